/*
 * Holds one FAQ question with its answer, images, alias, meta fields and language, plus an FAQ_ID
 * value that FAQHDR records also carry.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace TALDAREN.Model
{
	[Serializable()]
	public class FAQDETAIL 
	{
		public decimal ID { get; set; }
		public decimal FAQ_ID { get; set; }
		public int STATUS { get; set; }
		public string QUESTION_ID { get; set; }
		public string QUESTION { get; set; }
		/// <summary>
		/// QUESTION_NOSIGN is stored apart from QUESTION, and nothing here derives one from the
		/// other, so callers must keep them in step.
		/// </summary>
		public string QUESTION_NOSIGN { get; set; }
		public string ANSWER { get; set; }
		public string IMAGES { get; set; }
		public string ALIAS { get; set; }
		public string META_KEY { get; set; }
		public string META_DESC { get; set; }
		public string META_DATA { get; set; }
		public string LANGUAGE { get; set; }
		
		
		
		public override string ToString()
		{
			return "FAQDETAIL";
		}
	}
}

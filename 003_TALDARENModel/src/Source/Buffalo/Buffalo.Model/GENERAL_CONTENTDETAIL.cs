/*
 * Holds one detail block of a general content entry. It has its text and four image slots (top,
 * left, right, bottom), each with an image, a title, an item code and a position string. It also
 * carries audit fields, language, ORDERING and a template view name.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace TALDAREN.Model
{
	/// <summary>
	/// Serializable, so field-based formatters write each auto-property's backing field.
	/// </summary>
	[Serializable()]
	public class GENERAL_CONTENTDETAIL 
	{
		/// <summary>
		/// ID is a decimal while GENERAL_CONTENT_ID is a string, and the two are independent
		/// values.
		/// </summary>
		public decimal ID { get; set; }
        public string GENERAL_CONTENT_ID { get; set; }
        public string GENERAL_CONTENT_DETAIL_NAME { get; set; }
        public string CONTENT_TEXT { get; set; }
        public string IMAGE_TOP { get; set; }
        public string IMAGE_LEFT { get; set; }
        public string IMAGE_RIGHT { get; set; }
        public string IMAGE_BOTTOM { get; set; }
        public string IMAGE_TOP_TITLE { get; set; }
        public string IMAGE_LEFT_TITLE { get; set; }
        public string IMAGE_RIGHT_TITLE { get; set; }
        public string IMAGE_BOTTOM_TITLE { get; set; }
        public string ITEM_CODE_TOP { get; set; }
        public string ITEM_CODE_LEFT { get; set; }
        public string ITEM_CODE_RIGHT { get; set; }
        public string ITEM_CODE_BOTTOM { get; set; }
        public string CREATED_DATE { get; set; }
        public string UPDATED_DATE { get; set; }
        public string CREATED_BY { get; set; }
        public string UPDATED_BY { get; set; }
        public string LANGUAGE { get; set; }
        public string ITEM_TOP_POSITION { get; set; }
        public string ITEM_LEFT_POSITION { get; set; }
        public string ITEM_RIGHT_POSITION { get; set; }
        public string ITEM_BOTTOM_POSITION { get; set; }
        /// <summary>
        /// ORDERING is the only int here; apart from the decimal ID, every other field is a string.
        /// </summary>
        public int ORDERING { get; set; }
        public string TEMPLATE_VIEW { get; set; }
		
		public override string ToString()
		{
			return "GENERAL_CONTENTDETAIL";
		}
	}
}

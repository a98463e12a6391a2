/*
 * Holds a document group: a numeric ID, a string GROUP_ID, the name and its sign-free form, and an
 * int PORTAL_ID.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace TALDAREN.Model
{
	[Serializable()]
	public class GROUP_FOR_DOCUMENT 
	{
        public decimal ID { get; set; }
        public string GROUP_ID { get; set; }
        public string GROUP_NAME { get; set; }
        public string GROUP_NAME_NOSIGN { get; set; }
        public int PORTAL_ID { get; set; }
		
		public override string ToString()
		{
			return "GROUP_FOR_DOCUMENT";
		}
	}
}

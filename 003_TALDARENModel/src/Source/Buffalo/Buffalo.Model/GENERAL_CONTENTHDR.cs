/*
 * Holds the header of a general content entry: id, name and sign-free name, full content, audit
 * fields, STATUS, PUBLISH and language.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace TALDAREN.Model
{
	[Serializable()]
	public class GENERAL_CONTENTHDR 
	{
        public decimal ID { get; set; }
        public string GENERAL_CONTENT_ID { get; set; }
        public string GENERAL_CONTENT_NAME { get; set; }
        public string GENERAL_CONTENT_NAME_NOSIGN { get; set; }
        public string FULL_CONTENT { get; set; }
        public string CREATED_DATE { get; set; }
        public string UPDATED_DATE { get; set; }
        public string CREATED_BY { get; set; }
        public string UPDATED_BY { get; set; }
        /// <summary>
        /// STATUS and PUBLISH are ints that start at 0 on a new instance; the matching search
        /// condition uses -1 for both.
        /// </summary>
        public int STATUS { get; set; }
        public int PUBLISH { get; set; }
        public string LANGUAGE { get; set; }

        public override string ToString()
        {
            return "GENERAL_CONTENTHDR";
        }
	}
}

/*
 * Holds filters for general content header lookups, matching the header's fields plus operator,
 * comparison and ordering strings.
 */
namespace TALDAREN.Model
{
	public class GENERAL_CONTENTHDRSEARCHCONDITION 
	{
        public decimal ID { get; set; }
        public string GENERAL_CONTENT_ID { get; set; }
        public string GENERAL_CONTENT_NAME_NOSIGN { get; set; }
        public string CREATED_DATE { get; set; }
        public string UPDATED_DATE { get; set; }
        public string CREATED_BY { get; set; }
        public string UPDATED_BY { get; set; }
        public int STATUS { get; set; }
        public int PUBLISH { get; set; }
        public string LANGUAGE { get; set; }

        public string OPERATOR { get; set; }
        public string SEARCH_TYPE { get; set; }
        public string ORDER_BY { get; set; }
        public string ORDER_TYPE { get; set; }
        /// <summary>
        /// ID, PUBLISH and STATUS start at -1 rather than 0, so a filter left untouched differs
        /// from one set to 0. Strings start null.
        /// </summary>
        public GENERAL_CONTENTHDRSEARCHCONDITION()
        {
            ID = -1;
            PUBLISH = -1;
            STATUS = -1;
        }
	}
}

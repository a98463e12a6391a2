/*
 * Holds filters for document group lookups, with _OR and _IN strings beside the single-value ones.
 */
namespace TALDAREN.Model
{
	public class GROUP_FOR_DOCUMENTSEARCHCONDITION 
	{
        /// <summary>
        /// PORTAL_ID and ID start at -1, so an unset value differs from 0. The string filters and
        /// query options start null.
        /// </summary>
        public GROUP_FOR_DOCUMENTSEARCHCONDITION()
        {
            PORTAL_ID = -1;
            ID = -1;
        }
        public decimal ID { get; set; }
        public string GROUP_ID { get; set; }
        public string GROUP_NAME_NOSIGN { get; set; }
        public int PORTAL_ID { get; set; }
        public string GROUP_ID_OR { get; set; }
        public string GROUP_NAME_NOSIGN_OR { get; set; }
        public string GROUP_ID_IN { get; set; }
        public string OPERATOR { get; set; }
        public string SEARCH_TYPE { get; set; }
        public string ORDER_BY { get; set; }
        public string ORDER_TYPE { get; set; }
	}
}

/*
 * Collects filters for FAQ header lookups, with dates and user ids held as strings and _OR and _IN
 * variants for some fields.
 */
namespace TALDAREN.Model
{
	public class FAQHDRSEARCHCONDITION 
	{
        public decimal ID { get; set; }
        public decimal FAQ_ID { get; set; }
        public string TITLE_NOSIGN { get; set; }
        public int STATUS { get; set; }
        public string CREATED_DATE { get; set; }
        public string CREATER_ID { get; set; }
        public string UPDATED_DATE { get; set; }
        public string UPDATER_ID { get; set; }

        public string FAQ_ID_OR { get; set; }
        public string TITLE_NOSIGN_OR { get; set; }

        public string OPERATOR { get; set; }
        public string SEARCH_TYPE { get; set; }
        public string ORDER_BY { get; set; }
        public string ORDER_TYPE { get; set; }
        public string LANGUAGE { get; set; }
        public string FAQ_ID_IN { get; set; }

        /// <summary>
        /// ID, FAQ_ID and STATUS default to -1, so an untouched filter differs from an explicit 0.
        /// The string filters and query options default to null.
        /// </summary>
        public FAQHDRSEARCHCONDITION()
        {
            ID = -1;
            FAQ_ID = -1;
            STATUS = -1;
        }
	}
}

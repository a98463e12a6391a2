/*
 * Gathers filters for FAQ detail lookups, including extra _OR and _IN string fields beside the
 * single-value ones.
 */
namespace TALDAREN.Model
{
	public class FAQDETAILSEARCHCONDITION 
	{
        public decimal ID { get; set; }
        public decimal FAQ_ID { get; set; }
        public int STATUS { get; set; }
        public string QUESTION_ID { get; set; }
        public string QUESTION_NOSIGN { get; set; }

        public string QUESTION_ID_OR { get; set; }
        public string QUESTION_NOSIGN_OR { get; set; }

        public string OPERATOR { get; set; }
        public string SEARCH_TYPE { get; set; }
        public string ORDER_BY { get; set; }
        public string ORDER_TYPE { get; set; }
        public string LANGUAGE { get; set; }
        public string FAQ_ID_IN { get; set; }
		
        /// <summary>
        /// ID, FAQ_ID and STATUS start at -1, so unset numbers differ from 0. Every string,
        /// OPERATOR and SEARCH_TYPE included, starts null.
        /// </summary>
        public FAQDETAILSEARCHCONDITION()
        {
            ID = -1;
            FAQ_ID = -1;
            STATUS = -1;
        }
	}
}

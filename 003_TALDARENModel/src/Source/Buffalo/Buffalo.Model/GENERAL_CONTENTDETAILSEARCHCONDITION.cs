/*
 * Holds filters for general content detail lookups by id, parent content id, audit fields,
 * language and ORDERING, plus query options.
 */
namespace TALDAREN.Model
{
	public class GENERAL_CONTENTDETAILSEARCHCONDITION 
	{
        public decimal ID { get; set; }
        public string GENERAL_CONTENT_ID { get; set; }

        public string CREATED_DATE { get; set; }
        public string UPDATED_DATE { get; set; }
        public string CREATED_BY { get; set; }
        public string UPDATED_BY { get; set; }

        public string LANGUAGE { get; set; }

        public string OPERATOR { get; set; }
        public string SEARCH_TYPE { get; set; }
        public string ORDER_BY { get; set; }
        public string ORDER_TYPE { get; set; }

        public int ORDERING { get; set; }

        /// <summary>
        /// ID and ORDERING start at -1, so an unset value differs from 0, while all strings start
        /// null.
        /// </summary>
        public GENERAL_CONTENTDETAILSEARCHCONDITION()
        {
            ID = -1;
            ORDERING = -1;
        }
	}
}

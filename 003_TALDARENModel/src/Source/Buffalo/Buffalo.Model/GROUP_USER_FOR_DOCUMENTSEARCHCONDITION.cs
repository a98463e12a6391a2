/*
 * Holds filters for group membership lookups, including _OR, _IN, _NOT and _NOT_IN strings for
 * user ids.
 */
namespace TALDAREN.Model
{
	public class GROUP_USER_FOR_DOCUMENTSEARCHCONDITION 
	{
        /// <summary>
        /// STATUS and ID start at -1, so an unset value differs from 0. Every string filter starts
        /// null, so any of them may be left unset.
        /// </summary>
        public GROUP_USER_FOR_DOCUMENTSEARCHCONDITION()
        {
            STATUS = -1;
            ID = -1;
        }
        public decimal ID { get; set; }
        public string GROUP_ID { get; set; }
        public string USER_ID { get; set; }
        public string USER_NAME_NOSIGN { get; set; }
        public int STATUS { get; set; }
        public string USER_ID_OR { get; set; }
        public string USER_NAME_NOSIGN_OR { get; set; }
        public string OPERATOR { get; set; }
        public string SEARCH_TYPE { get; set; }
        public string ORDER_BY { get; set; }
        public string ORDER_TYPE { get; set; }

        public string USER_ID_NOT_IN { get; set; }
        public string USER_ID_NOT { get; set; }
        public string USER_ID_IN { get; set; }
	}
}

/*
 * Holds filter values for queries on document detail rows. The constructor sets every numeric
 * criterion to -1. Every string criterion stays null, including OPERATOR and SEARCH_TYPE, which
 * CONTENTSEARCHCONDITION instead defaults to padded " AND " and " = ".
 */
using TN.ComLib.Base;

namespace TALDAREN.Model
{
    public class DOCUMENTSADMINDETAIL_SEARCHCONDITION
    {
        /// <summary>
        /// Hàm khởi tạo
        /// </summary>
        public DOCUMENTSADMINDETAIL_SEARCHCONDITION() {
            ID = -1;
            STATUS = -1;
            PUBLISH = -1;
            DOC_TYPE_ID = -1;
            CATEGORY_ID = -1;
            DOC_KIND = -1;
            ISSUING_AGENCY_ID = -1;
            CONTROL_CODE = -1;
            DOC_ADMIN_ID = -1;
        }
        
        public decimal ID { get; set; }
        public int STATUS { get; set; }
        public int PUBLISH { get; set; }
        public string OPERATOR { get; set; }
        public string SEARCH_TYPE { get; set; }
        public string ORDER_BY { get; set; }
        public string ORDER_TYPE { get; set; }
        public int DOC_TYPE_ID { get; set; }
        public int CATEGORY_ID { get; set; }
        /// <summary>
        /// These are plain strings, so nothing here checks the date format or that the start comes
        /// before the end.
        /// </summary>
        public string DOC_DATE_FR0 { get; set; }
        public string DOC_DATE_TO0 { get; set; }
        public string DOC_ID { get; set; }
        public string CATEGORY_ID_IN { get; set; }
        /// <summary>
        /// This is a decimal here, while DOCUMENTSADMIN holds ISSUING_AGENCY_ID as a string.
        /// </summary>
        public decimal ISSUING_AGENCY_ID { get; set; }
        public string EFFECTIVE_DATE { get; set; }
        public int DOC_KIND { get; set; }
        public int CONTROL_CODE { get; set; }
        public decimal DOC_ADMIN_ID { get; set; }
        public string LANGUAGE { get; set; }
    }
}

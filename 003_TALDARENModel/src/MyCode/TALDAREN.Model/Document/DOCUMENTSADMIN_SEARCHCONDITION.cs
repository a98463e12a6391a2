/*
 * Collects the criteria for an administrative document search. The constructor puts -1 into every
 * numeric filter and plain "AND" and "=" into OPERATOR and SEARCH_TYPE, while every other string
 * criterion stays null until a caller sets it. Several criteria come in families named by suffix,
 * such as CATEGORY_ID with CATEGORY_ID_IN and CATEGORY_ID_MULTI_OR, or APPENDIX1 with APPENDIX1_IN
 * and APPENDIX1_MULTI_OR. Each member of a family is a separate property, and nothing in this
 * class ties them together or checks that only one is set.
 */
using SYS.Model.Parameter;

namespace TALDAREN.Model
{
    public class DOCUMENTSADMIN_SEARCHCONDITION
    {
        public DOCUMENTSADMIN_SEARCHCONDITION()
        {
            // decimal.MinusOne is -1m; ID, DOC_TYPE_ID and DOC_ADMIN_ID are decimal while STATUS,
            // PUBLISH, DOC_SPECIFICATION, CONTROL_CODE, APPROVED and EXPIRED are int, and all nine
            // start at the same value, -1.
            ID = decimal.MinusOne;
            STATUS = -1;
            PUBLISH = -1;
            DOC_TYPE_ID = decimal.MinusOne;
            DOC_SPECIFICATION = -1;
            CONTROL_CODE = -1;
            DOC_ADMIN_ID = decimal.MinusOne;
            OPERATOR = "AND";
            SEARCH_TYPE = "=";
            APPROVED = -1;
            EXPIRED = -1;
        }
        public decimal ID { get; set; }
        public int STATUS { get; set; }
        public int PUBLISH { get; set; }
        public string OPERATOR { get; set; }
        public string SEARCH_TYPE { get; set; }
        public string ORDER_BY { get; set; }
        public string ORDER_TYPE { get; set; }
        public string EXPIRED_DATE_LESS { get; set; }
        public string EXPIRED_DATE_NOT_EMPTY { get; set; }
        public decimal DOC_TYPE_ID { get; set; }
        public string DOC_TYPE_ID_OR { get; set; }
        public string DOC_TYPE_ID_IN { get; set; }
        public string CATEGORY_ID { get; set; }
        /// <summary>
        /// DOC_DATE_FR0 and DOC_DATE_TO0, like ISSUED_DATE_FR0 and ISSUED_DATE_TO0, are plain
        /// strings; this class neither parses them nor compares one with the other.
        /// </summary>
        public string DOC_DATE_FR0 { get; set; }
        public string DOC_DATE_TO0 { get; set; }
        public string DOC_ID { get; set; }
        public string TITLE { get; set; }
        public string TITLE_NOSIGN { get; set; }
        public string TITLE_NOSIGN_OR { get; set; }
        public string DOC_ID_NOSIGN_OR { get; set; }
        public string CATEGORY_ID_IN { get; set; }
        public string CATEGORY_ID_MULTI_OR { get; set; }
        public string ISSUING_AGENCY_ID { get; set; }
        public string ISSUING_AGENCY_ID_MULTI_OR { get; set; }
        public string EFFECTIVE_DATE { get; set; }
        public int DOC_SPECIFICATION { get; set; }
        public int CONTROL_CODE { get; set; }
        public string LANGUAGE { get; set; }
        public decimal DOC_ADMIN_ID { get; set; }
        public string DOC_ID_NOSIGN { get; set; }
        public string DESCRIPTION_NOSIGN { get; set; }
        public string DESCRIPTION_NOSIGN_OR { get; set; }
        public string DOC_ADMIN_ID_IN { get; set; }
        public string ISSUED_DATE_FR0 { get; set; }
        public string ISSUED_DATE_TO0 { get; set; }
        public string ISSUED_DATE { get; set; }
        /// <summary>
        /// EXPIRED is an int flag starting at -1, kept apart from the string criteria
        /// EXPIRED_DATE_LESS and EXPIRED_DATE_NOT_EMPTY, which start null.
        /// </summary>
        public int EXPIRED { get; set; }
        public int APPROVED { get; set; }
        public string APPENDIX1 { get; set; }
        public string APPENDIX1_IN { get; set; }
        public string APPENDIX2 { get; set; }
        public string APPENDIX2_IN { get; set; }
        public string APPENDIX2_MULTI_OR { get; set; }
        public string APPENDIX1_MULTI_OR { get; set; }
    }
}

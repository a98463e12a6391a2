/*
 * Carries the criteria for a subscriber search over email, name, phone, type, status, creation
 * date and code. The constructor sets the int filters ID, UNSUBSCRIBE, TYPE and STATUS to -1, most
 * strings to empty, and SEARCH_TYPE to "LIKE". The NOSIGN and _OR strings are left null.
 */
using System;

namespace TALDAREN.Model
{
    public class NEWSLETTERSEARCHCONDITION
    {
        private int m_nID;
        private String m_strEMAIL;
        private String m_strFULLNAME;
        private int m_nUNSUBSCRIBE;
        public int ID { get { return m_nID; } set { m_nID = value; } }
        public String EMAIL { get { return m_strEMAIL; } set { m_strEMAIL = value; } }
        public String FULLNAME { get { return m_strFULLNAME; } set { m_strFULLNAME = value; } }
        public int UNSUBSCRIBE { get { return m_nUNSUBSCRIBE; } set { m_nUNSUBSCRIBE = value; } }
        public NEWSLETTERSEARCHCONDITION()
        {
            m_nID = -1;
            m_strEMAIL = "";
            m_strFULLNAME = "";
            m_nUNSUBSCRIBE = -1;
            PHONE_NUMBER = "";
            TYPE = -1;
            STATUS = -1;
            CREATE_DATE = "";
            CODE = "";
            // "LIKE" is stored without padding, while DOCUMENTCATEGORIESSEARCHCONDITION pads its "
            // = " and DOCUMENTSADMIN_SEARCHCONDITION uses a bare "=".
            SEARCH_TYPE = "LIKE";
        }
        public String PHONE_NUMBER { get; set; }
        public int TYPE { get; set; }
        public int STATUS { get; set; }
        public String CREATE_DATE { get; set; }
        public String CODE { get; set; }
        public String SEARCH_TYPE { get; set; }
        /// <summary>
        /// These four properties are the only strings the constructor leaves null, so a reader
        /// cannot assume they are non-null the way it can for EMAIL, FULLNAME, PHONE_NUMBER,
        /// CREATE_DATE, CODE and SEARCH_TYPE on a new instance.
        /// </summary>
        public String FULLNAME_NOSIGN { get; set; }
        public String FULLNAME_NOSIGN_OR { get; set; }
        public String EMAIL_OR { get; set; }
        public String PHONE_NUMBER_OR { get; set; }
        public override string ToString()
        {
            return "NEWSLETTERSEARCHCONDITION";
        }

    }
}

/*
 * Holds one newsletter subscriber record. Its constructor picks non-zero starting values, and its
 * ToString returns a fixed name rather than the email or name.
 */
using TN.ComLib;

namespace TALDAREN.Model
{
    /// <summary>
    /// Lớp NEWSLETTER
    /// </summary>
    public class NEWSLETTER
    {
        // Construct
        public NEWSLETTER()
        {
            // A new instance starts with UNSUBSCRIBE 1, TYPE 1 and STATUS 10, not 0, so saving it
            // unchanged writes those values. EMAIL and FULLNAME start empty, while PHONE_NUMBER,
            // CREATE_DATE, CODE and FULLNAME_NOSIGN start null.
            m_nID = 0;
            m_strEMAIL = "";
            m_strFULLNAME = "";
            m_nUNSUBSCRIBE = 1;
            this.TYPE = 1;
            this.STATUS = 10;
        }

        // Data Members  
        private int m_nID;
        public int ID
        {
            get { return this.m_nID; }
            set { this.m_nID = value; }
        }
        private string m_strEMAIL;
        public string EMAIL
        {
            get { return this.m_strEMAIL; }
            set { this.m_strEMAIL = value; }
        }
        private string m_strFULLNAME;
        public string FULLNAME
        {
            get { return this.m_strFULLNAME; }
            set { this.m_strFULLNAME = value; }
        }
        private int m_nUNSUBSCRIBE;
        public int UNSUBSCRIBE
        {
            get { return this.m_nUNSUBSCRIBE; }
            set { this.m_nUNSUBSCRIBE = value; }
        }
        public string PHONE_NUMBER { get; set; }
        public int TYPE { get; set; }
        public int STATUS { get; set; }
        public string CREATE_DATE { get; set; }
        public string CODE { get; set; }
        public string FULLNAME_NOSIGN { get; set; }
        // Method
        public override string ToString()
        {
            return "NEWSLETTER";
        }
    }
}

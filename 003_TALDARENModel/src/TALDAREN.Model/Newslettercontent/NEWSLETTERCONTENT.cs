/*
 * Holds one newsletter content record. ID, TITLE and FULLTEXT sit over backing fields that the
 * constructor sets to 0 and empty strings, while STATUS and EMAILS are auto-properties that start
 * at 0 and null.
 */
using SYS.Model.Parameter;
using System;

namespace TALDAREN.Model
{
    public class NEWSLETTERCONTENT
    {
        private int m_nID;
        private String m_strTITLE;
        private String m_strFULLTEXT;
        public int ID
        {
            get { return m_nID; }
            set { m_nID = value; }
        }
        public String TITLE
        {
            get { return m_strTITLE; }
            set { m_strTITLE = value; }
        }
        public String FULLTEXT
        {
            get { return m_strFULLTEXT; }
            set { m_strFULLTEXT = value; }
        }
        public NEWSLETTERCONTENT()
        {
            m_nID = 0;
            m_strTITLE = "";
            m_strFULLTEXT = "";
        }
        public int STATUS { get; set; }
        /// <summary>
        /// EMAILS is a single string, so how several addresses are separated is left to the code
        /// that fills and reads it.
        /// </summary>
        public String EMAILS { get; set; }
        public override string ToString()
        {
            return "NEWSLETTERCONTENT";
        }
    }
}

/*
 * Carries the criteria for a newsletter content search; the constructor starts ID and STATUS at -1
 * and TITLE and FULLTEXT at empty strings.
 */
using System;

namespace TALDAREN.Model
{
    public class NEWSLETTERCONTENTSEARCHCONDITION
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
        public NEWSLETTERCONTENTSEARCHCONDITION()
        {
            // NEWSLETTERCONTENT starts ID and STATUS at 0, but this class starts both at -1, so a
            // fresh record and a fresh condition never hold the same values for them.
            m_nID = -1;
            m_strTITLE = "";
            m_strFULLTEXT = "";

            STATUS = -1;
        }
        public int STATUS { get; set; }
        public override string ToString()
        {
            return "NEWSLETTERCONTENTSEARCHCONDITION";
        }
    }
}

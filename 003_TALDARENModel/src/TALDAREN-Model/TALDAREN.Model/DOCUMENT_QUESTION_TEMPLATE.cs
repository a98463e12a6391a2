/*
 * Holds the text parts of one question template as private string fields behind plain get/set
 * properties: language, subject, five body parts, link, contact and note.
 */
using System;

namespace TALDAREN.Model
{
    [Serializable()]
    public class DOCUMENT_QUESTION_TEMPLATE
    {
        #region "Members"
        /// <summary>
        /// No constructor is declared, so a new template has every field null, and callers must set
        /// any value they later read.
        /// </summary>
        private string m_strLANGUAGE;
        private string m_strSUBJECT;
        private string m_strBODY;
        private string m_strCONTACT;
        /// <summary>
        /// LINK and BODY1 to BODY4 share one declaration, but each still has its own field and
        /// property.
        /// </summary>
        private string m_strLINK, m_strBODY1, m_strBODY2, m_strBODY3, m_strBODY4;
        private string m_strNOTE;

        #endregion
        #region "Public properties"
        public string LANGUAGE
        {
            get { return m_strLANGUAGE; }
            set { m_strLANGUAGE = value; }
        }
        public string SUBJECT
        {
            get { return m_strSUBJECT; }
            set { m_strSUBJECT = value; }
        }
        public string BODY
        {
            get { return m_strBODY; }
            set { m_strBODY = value; }
        }
        public string LINK
        {
            get { return m_strLINK; }
            set { m_strLINK = value; }
        }
        public string BODY1
        {
            get { return m_strBODY1; }
            set { m_strBODY1 = value; }
        }
        public string BODY2
        {
            get { return m_strBODY2; }
            set { m_strBODY2 = value; }
        }
        public string BODY3
        {
            get { return m_strBODY3; }
            set { m_strBODY3 = value; }
        }
        public string BODY4
        {
            get { return m_strBODY4; }
            set { m_strBODY4 = value; }
        }
        public string CONTACT
        {
            get { return m_strCONTACT; }
            set { m_strCONTACT = value; }
        }
        public string NOTE
        {
            get { return m_strNOTE; }
            set { m_strNOTE = value; }
        }
        /// <summary>
        /// Returns the fixed type name, not the subject or body, so logging an instance shows none
        /// of its content.
        /// </summary>
        public override string ToString()
        {
            return "DOCUMENT_QUESTION_TEMPLATE";
        }
        #endregion
    }
}

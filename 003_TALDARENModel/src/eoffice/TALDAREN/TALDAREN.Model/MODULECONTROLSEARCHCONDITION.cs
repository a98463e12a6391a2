using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// The MODULECONTROLSEARCHCONDITION is a class to get information of the searching condition of the table MODULECONTROL
    /// </summary>
    /// <create_date>1/1/2010</create_date>
    public class MODULECONTROLSEARCHCONDITION
    {
        #region SET - GET
        /// <summary>
        /// Get private value
        /// </summary>
        public int ID
        {
            get { return m_nID; }
            set { m_nID = value; }
        }
        /// <summary>
        /// The initializers below set 0 and "". The constructor runs after them and sets ID,
        /// ORDERING and STATUS to -1, so those three are never 0 on a new object unless assigned.
        /// </summary>
        private int m_nID = 0;
        /// <summary>
        /// Get private value
        /// </summary>
        public string TITLE
        {
            get { return m_strTITLE; }
            set { m_strTITLE = value; }
        }
        private string m_strTITLE = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string SOURCE
        {
            get { return m_strSOURCE; }
            set { m_strSOURCE = value; }
        }
        private string m_strSOURCE = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string ICON_FILE
        {
            get { return m_strICON_FILE; }
            set { m_strICON_FILE = value; }
        }
        private string m_strICON_FILE = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string CONTROL_TYPE
        {
            get { return m_strCONTROL_TYPE; }
            set { m_strCONTROL_TYPE = value; }
        }
        private string m_strCONTROL_TYPE = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public int ORDERING
        {
            get { return m_nORDERING; }
            set { m_nORDERING = value; }
        }
        private int m_nORDERING = 0;
        /// <summary>
        /// Get private value
        /// </summary>
        public string DATE_CREATE
        {
            get { return m_strDATE_CREATE; }
            set { m_strDATE_CREATE = value; }
        }
        private string m_strDATE_CREATE = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string LAST_UPDATED
        {
            get { return m_strLAST_UPDATED; }
            set { m_strLAST_UPDATED = value; }
        }
        private string m_strLAST_UPDATED = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string CREATE_BY
        {
            get { return m_strCREATE_BY; }
            set { m_strCREATE_BY = value; }
        }
        private string m_strCREATE_BY = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string LAST_UPDATED_BY
        {
            get { return m_strLAST_UPDATED_BY; }
            set { m_strLAST_UPDATED_BY = value; }
        }
        private string m_strLAST_UPDATED_BY = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public int STATUS
        {
            get { return m_nSTATUS; }
            set { m_nSTATUS = value; }
        }
        private int m_nSTATUS = 0;
        /// <summary>
        /// Get private value
        /// </summary>
        public string CONTROLLER_NAME
        {
            get { return m_strCONTROLLER_NAME; }
            set { m_strCONTROLLER_NAME = value; }
        }
        private string m_strCONTROLLER_NAME = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string ACTION_NAME
        {
            get { return m_strACTION_NAME; }
            set { m_strACTION_NAME = value; }
        }
        private string m_strACTION_NAME = "";
        /// <summary>
        /// Search in array MODULECONTROL_ID
        /// </summary>
        public int MODULECONTROL_ID
        {
            // Auto-property with no initializer: it holds 0 only until the constructor sets -1.
            // MODULECONTROL_ID_IN gets no default and stays null.
            get;
            set;
        }
        /// <summary>
        /// Search in array MODULECONTROL_ID
        /// </summary>
        public string MODULECONTROL_ID_IN
        {
            get;
            set;
        }        
        /// <summary>
        /// Get private value
        /// </summary>
        public string PARAMS
        {
            get { return m_strPARAMS; }
            set { m_strPARAMS = value; }
        }
        private string m_strPARAMS = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string OPERATOR
        {
            get { return m_strOperator; }
            // Stores exactly one space on each side: "LIKE" becomes " LIKE " and "  AND " becomes
            // " AND ". Only spaces are trimmed. An empty value gives two spaces, and null throws
            // NullReferenceException from Trim.
            set { m_strOperator = " " + value.Trim(' ') + " "; }
        }
        private string m_strOperator = " AND ";
        /// <summary>
        /// Get private value
        /// </summary>
        public string SEARCH_TYPE
        {
            get { return m_strSearchType; }
            // Same padding rule as OPERATOR: ">=" becomes " >= ".
            set { m_strSearchType = " " + value.Trim(' ') + " "; }
        }
        private string m_strSearchType = " = ";
        /// <summary>
        /// Get private value
        /// </summary>
        public string ORDER_BY
        {
            get { return m_strOrderBy; }
            // ORDER_BY and ORDER_TYPE are stored as given, with no trimming or padding.
            set { m_strOrderBy = value; }
        }
        private string m_strOrderBy = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string ORDER_TYPE
        {
            get { return m_strOrderType; }
            set { m_strOrderType = value; }
        }        
        private string m_strOrderType = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string LANGUAGE
        {
            get { return m_strLanguage; }
            set { m_strLanguage = value; }
        }
        private string m_strLanguage = "";
        #endregion
        /// <summary>
        /// Constructor Method
        /// </summary>
        public MODULECONTROLSEARCHCONDITION()
        {
            //private value

            m_nID = -1;
            // Writing the fields directly skips the OPERATOR and SEARCH_TYPE setters, so their
            // literals must already carry the surrounding spaces.
            m_strTITLE = "";
            m_strSOURCE = "";
            m_strICON_FILE = "";
            m_strCONTROL_TYPE = "";
            // ORDERING and STATUS take -1 here, overriding the 0 from their initializers.
            m_nORDERING = -1;
            m_strDATE_CREATE = "";
            m_strLAST_UPDATED = "";
            m_strCREATE_BY = "";
            m_strLAST_UPDATED_BY = "";
            m_nSTATUS = -1;
            m_strCONTROLLER_NAME = "";
            m_strACTION_NAME = "";
            m_strPARAMS = "";
            m_strOperator = " AND ";
            m_strSearchType = " = ";
            m_strOrderBy = "";
            m_strOrderType = "";
            m_strLanguage = "";
            // Set through the property, since this auto-property has no named backing field to
            // write.
            this.MODULECONTROL_ID = -1;
        }
        /// <summary>
        /// Convert to string.
        /// </summary>
        /// <returns>Return tablename MODULECONTROLSEARCHCONDITION.</returns>
        public override string ToString()
        {
            return "MODULECONTROLSEARCHCONDITION";
        }
    }
}

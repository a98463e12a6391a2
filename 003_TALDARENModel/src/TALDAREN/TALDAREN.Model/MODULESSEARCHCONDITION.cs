using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// The MODULESSEARCHCONDITION is a class to get information of the searching condition of the table MODULES
    /// </summary>
    /// <create_date>1/1/2010</create_date>
    public class MODULESSEARCHCONDITION : MODULES
    {
       
        #region SET - GET
     
        /// <summary>
        /// Get private value
        /// </summary>
        public string OPERATOR
        {
            get { return m_strOperator; }
            // Stores exactly one space on each side: "OR" and "  OR  " both become " OR ". Trim('
            // ') strips only spaces, so a tab stays in. An empty value gives two spaces, and null
            // throws NullReferenceException.
            set { m_strOperator = " " + value.Trim(' ') + " "; }
        }
        private string m_strOperator = " AND ";
        /// <summary>
        /// Get private value
        /// </summary>
        public string SEARCH_TYPE
        {
            get { return m_strSearchType; }
            set { m_strSearchType = " " + value.Trim(' ') + " "; }
        }
        private string m_strSearchType = " = ";
        /// <summary>
        /// Get private value
        /// </summary>
        public string ORDER_BY
        {
            get { return m_strOrderBy; }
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
        /// <summary>
        /// Seach Module ID In
        /// </summary>
        public string MODULE_ID_IN { get; set; }
        private string m_strOrderType = "";
        #endregion
        /// <summary>
        /// Constructor Method
        /// </summary>
        public MODULESSEARCHCONDITION()
        {
            // Overwrites the 0 that the MODULES field initializers already put in place, so -1
            // marks each numeric criterion as unset.
            ID = -1;
            SHOW_TITLE = -1;
            MENU_ID = -1;
            CONTROL_ID = -1;
            PORTAL_ID = -1;
            STATUS = -1;
            PUBLISHED = -1;
            ORDERING = -1;           
            CONTENT_ID = -1;
            // Writes the fields directly, bypassing the padding setters. The literals already
            // carry their spaces.
            m_strOperator = " AND ";
            m_strSearchType = " = ";
            m_strOrderBy = "";
            m_strOrderType = "";
            MODULE_ID = -1;
            REQUIRED_LOGIN=-1;
            COMMON_MOD = -1;
            DISPLAY_ENVIRONMENT = -1;
        }
        /// <summary>
        /// Convert to string.
        /// </summary>
        /// <returns>Return tablename MODULESSEARCHCONDITION.</returns>
        public override string ToString()
        {
            return "MODULESSEARCHCONDITION";
        }
    }
}

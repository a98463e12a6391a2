/*
 * Holds a menu type record and its search condition. The condition's constructor writes backing
 * fields directly: ID and PORTAL_ID get -1, the strings get empty text, and OPERATOR and
 * SEARCH_TYPE get space-padded literals. Later assignments to OPERATOR and SEARCH_TYPE go through
 * setters that trim spaces and pad again. The record starts with ID 0, empty strings and PORTAL_ID
 * 0, and both ToString overrides return a fixed class name.
 */
using System;
using TN.ComLib;

namespace TALDAREN.Model
{
    /// <summary>
    /// Lớp MENUTYPESEARCHCONDITION
    /// </summary>
    public class MENUTYPESEARCHCONDITION
    {
        // Construct
        public MENUTYPESEARCHCONDITION()
        {
            // Using -1 for ID and PORTAL_ID keeps an unassigned condition apart from one that asks
            // for 0, which is the record's own starting ID.
            m_nID = -1;
            m_strMENU_TYPE = "";
            m_strTITLE = "";
            m_strDESCRIPTION = "";
            m_strOperator = " AND ";
            m_strSearchType = " = ";
            m_strOrderBy = "";
            m_strOrderType = "";
            this.PORTAL_ID = -1;
        }

        // Data Members  
        private int m_nID;
        public int ID
        {
            get { return this.m_nID; }
            set { this.m_nID = value; }
        }
        private string m_strMENU_TYPE;
        public string MENU_TYPE
        {
            get { return this.m_strMENU_TYPE; }
            set { this.m_strMENU_TYPE = value; }
        }
        private string m_strTITLE;
        public string TITLE
        {
            get { return this.m_strTITLE; }
            set { this.m_strTITLE = value; }
        }
        private string m_strDESCRIPTION;
        public string DESCRIPTION
        {
            get { return this.m_strDESCRIPTION; }
            set { this.m_strDESCRIPTION = value; }
        }

        public int PORTAL_ID { get; set; }
        // Operator
        private string m_strOperator;
        public string OPERATOR
        {
            get { return this.m_strOperator; }
            // Trims spaces only and adds one on each side, keeping case: "and" becomes " and ". A
            // null value throws NullReferenceException from Trim.
            set { this.m_strOperator = " " + value.Trim(' ') + " "; }
        }

        // SearchType
        private string m_strSearchType;
        public string SEARCH_TYPE
        {
            get { return this.m_strSearchType; }
            // Padded like OPERATOR, so assigning " = " again stays " = " instead of gaining extra
            // spaces.
            set { this.m_strSearchType = " " + value.Trim(' ') + " "; }
        }

        // Orderby Field
        private string m_strOrderBy;
        public string ORDER_BY
        {
            get { return this.m_strOrderBy; }
            // Stored unchanged, null included, unlike the two padded properties above.
            set { this.m_strOrderBy = value; }
        }

        // OrderType
        private string m_strOrderType;
        public string ORDER_TYPE
        {
            get { return this.m_strOrderType; }
            set { this.m_strOrderType = value; }
        }

        // Method
        public override string ToString()
        {
            // Fixed class name, not the condition's values.
            return "MENUTYPESEARCHCONDITION";
        }
    }

    /// <summary>
    /// Lớp MENUTYPES
    /// </summary>
    public class MENUTYPES
    {
        // Construct
        public MENUTYPES()
        {
            // PORTAL_ID is not set here and so starts at 0, not the -1 the condition uses.
            m_nID = 0;
            m_strMENU_TYPE = "";
            m_strTITLE = "";
            m_strDESCRIPTION = "";
        }

        // Data Members  
        private int m_nID;
        public int ID
        {
            get { return this.m_nID; }
            set { this.m_nID = value; }
        }
        private string m_strMENU_TYPE;
        public string MENU_TYPE
        {
            get { return this.m_strMENU_TYPE; }
            set { this.m_strMENU_TYPE = value; }
        }
        private string m_strTITLE;
        public string TITLE
        {
            get { return this.m_strTITLE; }
            set { this.m_strTITLE = value; }
        }
        private string m_strDESCRIPTION;
        public string DESCRIPTION
        {
            get { return this.m_strDESCRIPTION; }
            set { this.m_strDESCRIPTION = value; }
        }
        public int PORTAL_ID { get; set; }
        // Method
        public override string ToString()
        {
            return "MENUTYPES";
        }
    }
}

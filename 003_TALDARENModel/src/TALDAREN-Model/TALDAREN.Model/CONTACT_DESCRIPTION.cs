/*
 * Holds one contact description row and a matching search condition, both marked serializable so
 * instances can pass through .NET serialization. CONTACT_DESCRIPTION keeps each value in a private
 * field behind a plain get/set property, while CONTACT_DESCRIPTIONSEARCHCONDITION uses
 * auto-properties and adds operator, search-type and ordering options.
 */
using System;

namespace TALDAREN.Model
{
    [Serializable()]
    public class CONTACT_DESCRIPTION
    {
        #region "Members"
        /// <summary>
        /// ID is a decimal while MENU_ID is an int, the same types the search condition uses for
        /// its two numeric filters.
        /// </summary>
        private decimal m_nID;
        private string m_strDESCRIPTION;
        private int m_nMENU_ID;
        private string m_strLANGUAGE;
        private string m_strMENU_TYPE;        

        #endregion
        #region "Public properties"
        public decimal ID
        {
            get { return m_nID; }
            set { m_nID = value; }
        }
        public string DESCRIPTION
        {
            get { return m_strDESCRIPTION; }
            set { m_strDESCRIPTION = value; }
        }
        public int MENU_ID
        {
            get { return m_nMENU_ID; }
            set { m_nMENU_ID = value; }
        }
        public string LANGUAGE
        {
            get { return m_strLANGUAGE; }
            set { m_strLANGUAGE = value; }
        }  
        public string MENU_TYPE
        {
            get { return m_strMENU_TYPE; }
            set { m_strMENU_TYPE = value; }
        }        
        /// <summary>
        /// Returns the fixed type name, not any field value, so two descriptions print the same.
        /// </summary>
        public override string ToString()
        {
            return "CONTACT_DESCRIPTION";
        }
        #endregion
    }
    #region "CONTACT_DESCRIPTIONSearchCondition"
    [Serializable()]
    public class CONTACT_DESCRIPTIONSEARCHCONDITION
    {
        #region "Contructors"

        /// <summary>
        /// ID and MENU_ID start at -1 instead of the type default 0. The string options LANGUAGE,
        /// MENU_TYPE, OPERATOR, SEARCH_TYPE, ORDER_BY and ORDER_TYPE get no default and stay null
        /// until set.
        /// </summary>
        public CONTACT_DESCRIPTIONSEARCHCONDITION()
        {
            this.ID = -1;
            this.MENU_ID = -1;
        }

        #endregion

        #region "Public properties"
        public decimal ID
        {
            get;
            set;
        }
        public int MENU_ID
        {
            get;
            set;
        }
        public string LANGUAGE
        {
            get;
            set;
        }
        public string MENU_TYPE
        {
            get;
            set;
        }
        public string OPERATOR
        {
            get;
            set;
        }
        public string SEARCH_TYPE
        {
            get;
            set;
        }
        public string ORDER_BY
        {
            get;
            set;
        }
        public string ORDER_TYPE
        {
            get;
            set;
        }
        #endregion
    }
    #endregion
}

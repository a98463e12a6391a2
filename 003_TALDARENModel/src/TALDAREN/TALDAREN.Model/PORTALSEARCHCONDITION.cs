namespace TALDAREN.Model
{
    /// <summary>
    /// The PORTALSEARCHCONDITION is a class to get information of the searching condition of the table PORTALS
    /// </summary>
    /// <create_date>1/1/2010</create_date>
    public class PORTALSEARCHCONDITION : PORTALS
    {
        /// <summary>
        /// OPERATOR
        /// </summary>
        public string OPERATOR { get; set; }
        /// <summary>
        /// SEARCH_TYPE
        /// </summary>
        public string SEARCH_TYPE { get; set; }
        /// <summary>
        /// ORDER_BY
        /// </summary>
        public string ORDER_BY { get; set; }
        /// <summary>
        /// ORDER_TYPE
        /// </summary>
        public string ORDER_TYPE { get; set; }
        /// <summary>
        /// PORTAL_ID_NOT
        /// </summary>
        public string PORTAL_ID_NOT { get; set; }
        /// <summary>
        /// Constructor Method
        /// </summary>
        public PORTALSEARCHCONDITION()
        {
            // Inherits every PORTALS column as a criterion but resets only ID, PORTAL_ID and
            // STATUS to -1. The string columns and PORTAL_ID_NOT stay null.
            ID = -1;
            PORTAL_ID = -1;
            // These are plain auto-properties, so a later assignment is stored without the space
            // padding that MODULESSEARCHCONDITION adds.
            OPERATOR = " AND ";
            SEARCH_TYPE = " = ";
            STATUS = -1;
        }
        /// <summary>
        /// Convert to string.
        /// </summary>
        /// <returns>Return tablename PORTALSEARCHCONDITION.</returns>
        public override string ToString()
        {
            return "PORTALSEARCHCONDITION";
        }
    }

    /// <summary>
    /// The TEMPLATESEARCHCONDITION is a class to get information of the searching condition of the table TEMPLATES
    /// </summary>
    /// <create_date>1/1/2010</create_date>
    public class TEMPLATESEARCHCONDITION : TEMPLATES
    {
        /// <summary>
        /// OPERATOR
        /// </summary>
        public string OPERATOR { get; set; }
        /// <summary>
        /// SEARCH_TYPE
        /// </summary>
        public string SEARCH_TYPE { get; set; }
        /// <summary>
        /// ORDER_BY
        /// </summary>
        public string ORDER_BY { get; set; }
        /// <summary>
        /// ORDER_TYPE
        /// </summary>
        public string ORDER_TYPE { get; set; }
        /// <summary>
        /// Constructor Method
        /// </summary>
        public TEMPLATESEARCHCONDITION()
        {
            // Sets -1 on each int column of TEMPLATES: ID, PORTAL_ID, DEFAULT, BACK_END, PUBLISH
            // and STATUS. TEMPLATE's string columns stay null.
            ID = -1;
            PORTAL_ID = -1;
            DEFAULT = -1;
            BACK_END = -1;
            OPERATOR = " AND ";
            SEARCH_TYPE = " = ";
            PUBLISH = -1;
            STATUS = -1;
        }
        /// <summary>
        /// Convert to string.
        /// </summary>
        /// <returns>Return tablename TEMPLATESEARCHCONDITION.</returns>
        public override string ToString()
        {
            return "TEMPLATESEARCHCONDITION";
        }
    }
}

namespace TALDAREN.Model
{
    /// <summary>
    /// The MODULEPATHSEARCHCONDITION is a class to get information of the searching condition of the table MODULEPATH
    /// </summary>
    /// <create_date>1/1/2010</create_date>
    public class MODULEPATHSEARCHCONDITION
    {
        #region SET - GET

        /// <summary>
        /// ID
        /// </summary>
        public decimal ID { get; set; }

        /// <summary>
        /// ORDERING
        /// </summary>
        public int ORDERING { get; set; }

        /// <summary>
        /// PATH_NAME
        /// </summary>
        public string PATH_NAME { get; set; }

        /// <summary>
        /// STATUS
        /// </summary>
        public int STATUS { get; set; }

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

        #endregion

        /// <summary>
        /// Constructor Method
        /// </summary>
        public MODULEPATHSEARCHCONDITION()
        {
            // ID is decimal; the int literal -1 converts implicitly. ID, ORDERING and STATUS start
            // at -1, so -1, not 0, marks an unset criterion.
            this.ID = -1;
            this.ORDERING = -1;
            this.STATUS = -1;
            // These literals carry a space on each side. The auto-property setters do not add
            // spaces, so a later value is stored as given. PATH_NAME, ORDER_BY and ORDER_TYPE
            // start null.
            this.OPERATOR = " AND ";
            this.SEARCH_TYPE = " = ";
        }

        /// <summary>
        /// Convert to string.
        /// </summary>
        /// <returns>Return tablename MODULEPATHSEARCHCONDITION.</returns>
        public override string ToString()
        {
            return "MODULEPATHSEARCHCONDITION";
        }
    }
}

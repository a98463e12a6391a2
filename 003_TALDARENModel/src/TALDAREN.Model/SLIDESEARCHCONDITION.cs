namespace TALDAREN.Model
{    
    /// <summary>
    /// The SLIDESEARCHCONDITION is a class to get information of the searching condition of the table SLIDES
    /// </summary>
    /// <create_date>8/5/2011</create_date>
    public class SLIDESEARCHCONDITION 
    {
        #region SET - GET
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// SLIDE_CATEGORY
        /// </summary>
        public string SLIDE_CATEGORY { get; set; }
        /// <summary>
        /// TITLE
        /// </summary>
        public string TITLE { get; set; }
        /// <summary>
        /// LINK
        /// </summary>
        public string LINK { get; set; }
        /// <summary>
        /// PUBLISH
        /// </summary>
        public int PUBLISH { get; set; }
        /// <summary>
        /// OPERATOR
        /// </summary>
        public string OPERATOR{ get; set; }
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
        /// MODULE_ID
        /// </summary>
        public int MODULE_ID { get; set; }
          /// <summary>
        /// Phong Ban ID
        /// </summary>
        public int PORTAL_ID { get; set; }
        #endregion
        /// <summary>
        /// Constructor Method
        /// </summary>
        public SLIDESEARCHCONDITION()
        {
            // Numeric criteria start at -1 instead of the int default 0, so -1, not 0, is the
            // value of a criterion nobody has set. A caller that searches for 0 must assign it.
            this.ID = -1;
            // These are plain auto-properties, so a value assigned later is stored exactly as
            // given: "AND" stays without spaces. SLIDE_CATEGORY, TITLE, LINK, ORDER_BY and
            // ORDER_TYPE start null.
            this.OPERATOR = " AND ";
            this.SEARCH_TYPE = " = ";
            this.MODULE_ID = -1;
            PUBLISH = -1;
            PORTAL_ID = -1;
        }
        /// <summary>
        /// Convert to string.
        /// </summary>
        /// <returns>Return tablename SLIDESEARCHCONDITION.</returns>
        public override string ToString()
        {
            return "SLIDESEARCHCONDITION";
        }
    }
}

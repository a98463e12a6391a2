namespace TALDAREN.Model
{
     /// <summary>
    /// The TRACKINGSEARCHCONDITION is a class to get information of the searching condition of the table TRACKING
    /// </summary>
    /// <create_date>1/1/2010</create_date>
    public class TRACKINGSEARCHCONDITION
    {
        #region SET - GET

        public decimal ID { get; set; }        public string USER_ID { get; set; }        public int DATA_LEVEL1 { get; set; }
        public int DATA_LEVEL2 { get; set; }
        public int DATA_LEVEL3 { get; set; }
        public int DATA_LEVEL4 { get; set; }
        public int DATA_LEVEL5 { get; set; }
        public string DATE_FR0 { get; set; }
        public string DATE_TO0 { get; set; }
        public string OPERATOR { get; set; }
        public string SEARCH_TYPE { get; set; }
        public string ORDER_BY { get; set; }
        public string ORDER_TYPE { get; set; }
        
        #endregion

        /// <summary>
        /// Constructor Method
        /// </summary>
        public TRACKINGSEARCHCONDITION()
        {
            // ID and the five DATA_LEVEL criteria start at -1 as the unset value. USER_ID,
            // DATE_FR0, DATE_TO0, OPERATOR and SEARCH_TYPE stay null, so no operator or comparison
            // text is preset.
            this.ID = -1;
            this.DATA_LEVEL1 = -1;
            this.DATA_LEVEL2 = -1;
            this.DATA_LEVEL3 = -1;
            this.DATA_LEVEL4 = -1;
            this.DATA_LEVEL5 = -1;
        }
    }
}

namespace TALDAREN.Model
{
     /// <summary>
    /// The TOPICSSEARCHCONDITION is a class to get information of the searching condition of the table TOPICS
    /// </summary>
    /// <create_date>1/1/2010</create_date>
    public class TOPICSSEARCHCONDITION
    {
        #region SET - GET

        public decimal ID { get; set; }        public string TOPIC_CODE { get; set; }
        public string OPERATOR { get; set; }
        public string SEARCH_TYPE { get; set; }
        public string ORDER_BY { get; set; }
        public string ORDER_TYPE { get; set; }
        
        #endregion

        /// <summary>
        /// Constructor Method
        /// </summary>
        public TOPICSSEARCHCONDITION()
        {
            // Only ID gets the -1 unset value. OPERATOR and SEARCH_TYPE stay null here, whereas
            // the other search conditions preset " AND " and " = ".
            this.ID = -1;
        }
    }
}

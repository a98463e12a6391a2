using System;

namespace TALDAREN.Model
{ 
    /// <summary>
    /// The SLIDESCATEGORIESSEARCHCONDITION is a class to get information of the searching condition of the table SLIDESCATEGORIES
    /// </summary>
    /// <create_date>8/7/2012</create_date>
    public class SLIDESCATEGORIESSEARCHCONDITION
    {
        #region "Constructor"

        /// <summary>
        /// Constructor Method
        /// </summary>
        public SLIDESCATEGORIESSEARCHCONDITION()
        {
            // Both constructors go through Init, so the defaults are set in one place.
            Init();
        }

        /// <summary>
        /// Constructor Method with language
        /// </summary>
        /// <param name="strLang"></param>
        public SLIDESCATEGORIESSEARCHCONDITION(string strLang)
        {
            // Init runs first and does not touch LANGUAGE, so strLang is kept. Passing null gives
            // the same result as the parameterless constructor, which leaves LANGUAGE null.
            Init();
            this.LANGUAGE = strLang;
        }

        private void Init()
        {
            // ID, CAT_ID and PORTAL_ID start at -1 as the unset value. ORDER_BY and ORDER_TYPE
            // stay null.
            this.ID = -1;
            CAT_ID = -1;
            this.OPERATOR = " AND ";
            this.SEARCH_TYPE = " = ";
            PORTAL_ID = -1;
        }
        #endregion
        #region SET - GET

        /// <summary>
        /// CAT_ID
        /// </summary>
        public int CAT_ID { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Portal ID
        /// </summary>
        public int PORTAL_ID { get; set; }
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
        /// LANGUAGE
        /// </summary>
        public string LANGUAGE { get; set; }
        #endregion
        /// <summary>
        /// Convert to string.
        /// </summary>
        /// <returns>Return tablename SLIDESCATEGORIESSEARCHCONDITION.</returns>
        public override string ToString()
        {
            return "SLIDESCATEGORIESSEARCHCONDITION";
        }
    }
   
}

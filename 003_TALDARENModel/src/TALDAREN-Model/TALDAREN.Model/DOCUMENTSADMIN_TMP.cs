/*
 * Turns DOCUMENTSADMIN_TMP into a search condition by adding operator, search-type and ordering
 * options.
 */
using System;

namespace TALDAREN.Model
{
    [Serializable()]
    public class DOCUMENTSADMIN_TMP_SEARCHCONDITION : DOCUMENTSADMIN_TMP
    {
        /// <summary>
        /// Sets the inherited ID and STATUS to -1 and defaults OPERATOR to "AND" and SEARCH_TYPE to
        /// "=". ORDER_BY and ORDER_TYPE stay null.
        /// </summary>
        public DOCUMENTSADMIN_TMP_SEARCHCONDITION()
        {
            this.ID = -1;
            this.STATUS = -1;
            this.OPERATOR = "AND";
            this.SEARCH_TYPE = "=";
        }       
        #region "Public properties"       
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
}

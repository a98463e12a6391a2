/*
 * Defines a header row and a set of search criteria for such rows. The row is linked to a result
 * through RESULT_ID and has a title, a creation date and a type. The criteria constructor starts
 * ID, CONTENT_ID, TYPE and RESULT_ID at -1 instead of 0; CONTENT_ID exists only on the criteria,
 * not on the header row.
 */
namespace TALDAREN.Model
{
    public partial class QUIZ_RESULT_MANAGEHDR
    {
        public decimal ID {get; set;}
        public decimal RESULT_ID {get; set;}
        public string TITLE {get; set;}
        public string CREATE_DATE {get; set;}
        public int TYPE {get; set;}


        /// <summary>
        /// Returns a constant type label, not the row's values.
        /// </summary>
        public override string ToString()
        {
            return "QUIZ_RESULT_MANAGEHDR";
        }
    } 

    public partial class QUIZ_RESULT_MANAGEHDRSEARCHCONDITION
    {
        public QUIZ_RESULT_MANAGEHDRSEARCHCONDITION()
        {
		ID = decimal.MinusOne;
		CONTENT_ID = decimal.MinusOne;
		TYPE = -1;
		RESULT_ID = decimal.MinusOne;
        }
        public decimal ID {get; set;}
        public decimal RESULT_ID {get; set;}
        public decimal CONTENT_ID {get; set;}
        public string CREATE_DATE_FR0 {get; set;}
        public string CREATE_DATE_TO0 {get; set;}
        public int TYPE {get; set;}
        public string OPERATOR {get; set;}
        public string SEARCH_TYPE {get; set;}
        public string ORDER_BY {get; set;}
        public string ORDER_TYPE {get; set;}
    } 
}

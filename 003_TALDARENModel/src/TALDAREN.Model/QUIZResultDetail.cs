/*
 * Defines a detail row and a set of search criteria for such rows. The row is tied to a result by
 * RESULT_ID and carries a title, a SCORE_FROM to SCORE_TO range, a linked content item and an
 * answer value. The criteria constructor starts ID, CONTENT_ID, RESULT_ID and TYPE at -1 rather
 * than 0, and leaves text criteria null.
 */
namespace TALDAREN.Model
{
    public partial class QUIZ_RESULT_MANAGEDETAIL
    {
        public decimal ID {get; set;}
        public decimal RESULT_ID {get; set;}
        public string TITLE {get; set;}
        /// <summary>
        /// The score bounds are float while the identifiers are decimal, so any comparison against
        /// these bounds has float precision.
        /// </summary>
        public float SCORE_FROM {get; set;}
        public float SCORE_TO {get; set;}
        public decimal CONTENT_ID {get; set;}
        public string CONTENT_TITLE {get; set;}
        public string CONTENT_LINK {get; set;}
        public string CREATE_DATE {get; set;}
        public int TYPE {get; set;}
        public string ANSWER {get; set;}


        public override string ToString()
        {
            return "QUIZ_RESULT_MANAGEDETAIL";
        }
    } 

    public partial class QUIZ_RESULT_MANAGEDETAILSEARCHCONSITION
    {
        public QUIZ_RESULT_MANAGEDETAILSEARCHCONSITION()
        {
		ID = decimal.MinusOne;
		CONTENT_ID = decimal.MinusOne;
		RESULT_ID = decimal.MinusOne;
		TYPE = -1;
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
        /// <summary>
        /// Unlike the float bounds on the detail row, the score criteria are strings, so a caller
        /// supplies them as text.
        /// </summary>
        public string SCORE_FROM_LESS_EQUAL {get; set;}
        public string SCORE_TO_MORE_EQUAL {get; set;}
        public string ANSWER {get; set;}
        public string ANSWER_MULTI_OR {get; set;}
    } 
}

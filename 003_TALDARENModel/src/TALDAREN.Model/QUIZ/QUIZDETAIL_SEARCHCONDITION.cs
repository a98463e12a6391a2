/*
 * Holds optional criteria for querying quiz details, with fewer fields than the detail: six answer
 * slots instead of fifty, plus OPERATOR, SEARCH_TYPE, ORDER_BY, ORDER_TYPE, LANGUAGE and
 * PAGE_LESS. The constructor sets ID, QUESTION_TYPE, SCORE and PAGE to -1, so an unset number
 * differs from an explicit 0. String fields start null.
 */
namespace TALDAREN.Model
{
	public class QUIZDETAIL_SEARCHCONDITION
	{
		public QUIZDETAIL_SEARCHCONDITION()
		{
			this.ID = -1;
			this.QUESTION_TYPE = -1;
			this.SCORE = decimal.MinusOne;
			this.PAGE = -1;
		}
		
		public int ID {get;set;}
		public string QUIZ_ID {get;set;}
		public string QUESTION_ID {get;set;}
		public string QUESTION_NAME{get;set;}
		public string ANSWER_NAME_1{get;set;}
		public string ANSWER_NAME_2{get;set;}
		public string ANSWER_NAME_3{get;set;}
		public string ANSWER_NAME_4{get;set;}
		public string ANSWER_NAME_5{get;set;}
		public string ANSWER_NAME_6{get;set;}
		public string ANSWER_CODE_1{get;set;}
		public string ANSWER_CODE_2{get;set;}
		public string ANSWER_CODE_3{get;set;}
		public string ANSWER_CODE_4{get;set;}
		public string ANSWER_CODE_5{get;set;}
		public string ANSWER_CODE_6{get;set;}
		public string ANSWER{get;set;}
		public int QUESTION_TYPE{get;set;}
		public decimal SCORE {get; set;}
		public string OPERATOR{get;set;}
		public string SEARCH_TYPE{get;set;}
		public string ORDER_BY{get;set;}
		public string ORDER_TYPE{get;set;}
		public int PAGE{get;set;}
		public string LANGUAGE {get; set;}
		/// <summary>
		/// PAGE_LESS is a string, unlike the int PAGE, and gets no default value.
		/// </summary>
		public string PAGE_LESS {get; set;}


		public override string ToString()
		{
			return "QUIZDETAIL_SEARCHCONDITION";
		}
	}
}

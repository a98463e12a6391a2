/*
 * Holds one quiz's header: identity, names, timing, scoring, publication, result and paging
 * settings. There is no logic beyond ToString returning the class name. CREATE_DATE,
 * TIME_USES_FROM and TIME_USES_TO are plain strings, and flag-like values such as PUBLISHED and
 * HAVE_OPEN_QUESTION are ints, so nothing here enforces their format or allowed values.
 */
namespace TALDAREN.Model
{
	public class QUIZHDR
	{
		public int ID {get;set;}
		public string QUIZ_ID {get;set;}
		public string QUIZ_NAME {get;set;}
		public string CREATE_DATE {get;set;}
		public int TIME_TEST {get;set;}
		public string TIME_USES_TO {get;set;}
		public string TIME_USES_FROM {get;set;}
		public int QUESTION_AMOUNT {get;set;}
		public decimal SCORE {get;set;}
		public int PUBLISHED {get;set;}
		public int HAVE_OPEN_QUESTION {get;set;}
		public int NUMBER_OF_PAGES {get;set;}
		public int TYPE {get;set;}
		//object type
		public int OBJECT_TYPE {get; set;}
		public int SUM_PEOPLE_PARTICIPATE {get; set;}
		
		/// <summary>
		/// mở rộng thêm
		/// </summary>
		public string QUIZ_NAME_NOSIGN {get;set;}
		/// <summary>
		/// There is one name property for each language suffix. They are kept separately from
		/// QUIZ_NAME and QUIZ_NAME_NOSIGN, and nothing here syncs them.
		/// </summary>
		public string QUIZ_NAME_VI {get; set;}
		public string QUIZ_NAME_EN {get; set;}
		public string QUIZ_NAME_JA {get; set;}
		public string QUIZ_NAME_ZH {get; set;}
		public string QUIZ_NAME_KO {get; set;}
		
		
		public int MINIMUM_ANSWER {get; set;}
		public int ASSESSMENT_TYPE {get; set;}
		
		public decimal QUIZ_RESULT_CODE {get; set;}
		public string QUIZ_RESULT_TITLE {get; set;}
		public int QUIZ_RESULT_TYPE {get; set;}
		
		public int QUIZ_PAGING_TYPE {get; set;}
		public int QUIZ_PAGING_NUMBER {get; set;}

		public override string ToString()
		{
			return "QUIZHDR";
		}

		public QUIZHDR()
		{
		}
	}
}

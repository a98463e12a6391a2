/*
 * Defines a stored answer record and its search criteria. QUIZ_ANSWER keeps one answer to one
 * question, along with its score, correct answer, page, type and group data; ID and SCORE are
 * decimal. QUIZ_ANSWERSEARCHCONDITION mirrors most of those fields. It starts ID at -1m and PAGE
 * and QUESTION_TYPE at -1, so unset filters differ from 0, and it adds GROUP_IN as one string.
 */
using System;

namespace TALDAREN.Model
{
	public class QUIZ_ANSWER
	{
		public Decimal ID{get;set;}
		public string ANSWER_DATE{get;set;}
		public string QUIZ_ID{get;set;}
		public string QUESTION_ID{get;set;}
		public string ANSWER{get;set;}
		public string OBJECT_CODE{get;set;}
		public string LANGUAGE{get;set;}
		public string CORRECT_ANSWER{get;set;}
		public Decimal SCORE {get;set;}
		public string PARTICIPANT{get;set;}
		public int PAGE { get; set; }
		public int QUESTION_TYPE {get; set; }
		public string GROUP {get; set; }
		public string GROUP_ANSWER {get; set; }
		
		public override string ToString()
		{
			return "QUIZ_ANSWER";
		}

		public QUIZ_ANSWER()
		{
		}
	}

	/// <summary>
	/// This class has no ToString override, so ToString returns the full type name, namespace
	/// included.
	/// </summary>
	public class QUIZ_ANSWERSEARCHCONDITION
	{
		public QUIZ_ANSWERSEARCHCONDITION()
		{
			this.ID = decimal.MinusOne;
			this.PAGE = -1;
			this.QUESTION_TYPE = -1;
		}
		
		public Decimal ID{get;set;}
		public string ANSWER_DATE{get;set;}
		public string QUIZ_ID{get;set;}
		public string QUESTION_ID{get;set;}
		public string ANSWER{get;set;}
		public string OBJECT_CODE{get;set;}
		public string LANGUAGE{get;set;}
		public string CORRECT_ANSWER{get;set;}
		public string PARTICIPANT{get;set;}
		public int PAGE{get;set;}
		public int QUESTION_TYPE{get;set;}
		public string GROUP {get; set; }
		public string GROUP_IN {get; set; }
		
	}
}

/*
 * Defines a stored answer record that also carries a customer id and contact fields (EMAIL,
 * FULLNAME, PHONE_NUMBER), together with its search criteria. Unlike QUIZ_ANSWER it has no SCORE,
 * CORRECT_ANSWER, QUESTION_TYPE or group fields. The search condition starts ID at -1m and CUS_ID
 * and PAGE at -1, so unset filters differ from 0. It also adds OPERATOR, SEARCH_TYPE, ORDER_BY and
 * ORDER_TYPE, and it has no ToString override.
 */
using System;

namespace TALDAREN.Model
{
	public class QUIZ_ANSWER_OPEN
	{
		public Decimal ID{get;set;}
		public string ANSWER_DATE{get;set;}
		public string QUIZ_ID{get;set;}
		public string QUESTION_ID{get;set;}
		public string ANSWER{get;set;}
		public int CUS_ID {get; set;}
		public string EMAIL {get;set;}
		public string FULLNAME{get;set;}
		public string PHONE_NUMBER{get;set;}
		public string OBJECT_CODE{get;set;}
		public string LANGUAGE{get;set;}
		public string PARTICIPANT{get;set;}
		public int PAGE{get;set;}
		
		public override string ToString()
		{
			return "QUIZ_ANSWER_OPEN";
		}

		public QUIZ_ANSWER_OPEN()
		{
		}
	}

	public class QUIZ_ANSWER_OPENSEARCHCONDITION
	{
		public QUIZ_ANSWER_OPENSEARCHCONDITION()
		{
			this.ID = decimal.MinusOne;
			this.CUS_ID = -1;
			this.PAGE = -1;
		}
		
		public Decimal ID{get;set;}
		public string ANSWER_DATE{get;set;}
		public string QUIZ_ID{get;set;}
		public string QUESTION_ID{get;set;}
		public string ANSWER{get;set;}
		public int CUS_ID{get;set;}
		public string OBJECT_CODE{get;set;}
		
		public string OPERATOR{get;set;}
		public string SEARCH_TYPE{get;set;}
		public string ORDER_BY{get;set;}
		public string ORDER_TYPE{get;set;}

		//mở rộng thêm
		public string LANGUAGE {get; set;}
		public string PARTICIPANT{get;set;}
		public int PAGE{get;set;}
	}
}

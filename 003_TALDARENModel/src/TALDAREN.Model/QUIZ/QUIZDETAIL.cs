/*
 * Holds one question as placed inside a quiz: the question text, fifty answer code and name pairs,
 * type and scoring settings, plus quiz-side values such as QUIZ_ID, SCORE, ORDERING, PAGE and
 * PAGE_TITLE. The second constructor fills it from a QUESTIONS object by copying the question's
 * fields one at a time, and the caller sets the quiz-side values afterwards. Apart from that
 * constructor the class only stores values. ToString returns just the class name, so printed or
 * logged instances show none of their fields.
 */
using System;
namespace TALDAREN.Model
{
	public class QUIZDETAIL
	{
		/// <summary>
		/// Leaves every property at its type default: strings null, ints 0, SCORE 0m.
		/// </summary>
		public QUIZDETAIL(){}
		
		/// <summary>
		/// Copies QUESTION_ID, QUESTION_NAME, all fifty ANSWER_CODE_n and ANSWER_NAME_n slots,
		/// QUESTION_TYPE, TOTAL_ANSWER, SHOW_POINT_TYPE, LANGUAGE, LANGUAGE_NAME, GROUP and
		/// GROUP_ANSWER from the question. It does not set ID, QUIZ_ID, ANSWER, SCORE, QUIZ_NAME,
		/// ORDERING, PAGE or PAGE_TITLE, so they stay 0 or null until the caller assigns them. A
		/// null question throws NullReferenceException at the first read. Values are read once
		/// here, so later changes to the question do not reach this detail.
		/// </summary>
		public QUIZDETAIL(QUESTIONS question)
		{
			this.QUESTION_ID = question.QUESTION_ID;
			this.QUESTION_NAME = question.QUESTION_NAME;
			// Codes are copied by index from 1 to 50, so slot n of the detail holds whatever slot
			// n of the question held at construction, null included.
			this.ANSWER_CODE_1 = question.ANSWER_CODE_1;
			this.ANSWER_CODE_2 = question.ANSWER_CODE_2;
			this.ANSWER_CODE_3 = question.ANSWER_CODE_3;
			this.ANSWER_CODE_4 = question.ANSWER_CODE_4;
			this.ANSWER_CODE_5 = question.ANSWER_CODE_5;
			this.ANSWER_CODE_6 = question.ANSWER_CODE_6;
			this.ANSWER_CODE_7 = question.ANSWER_CODE_7;
			this.ANSWER_CODE_8 = question.ANSWER_CODE_8;
			this.ANSWER_CODE_9 = question.ANSWER_CODE_9;
			this.ANSWER_CODE_10 = question.ANSWER_CODE_10;
			this.ANSWER_CODE_11 = question.ANSWER_CODE_11;
			this.ANSWER_CODE_12 = question.ANSWER_CODE_12;
			this.ANSWER_CODE_13 = question.ANSWER_CODE_13;
			this.ANSWER_CODE_14 = question.ANSWER_CODE_14;
			this.ANSWER_CODE_15 = question.ANSWER_CODE_15;
			this.ANSWER_CODE_16 = question.ANSWER_CODE_16;
			this.ANSWER_CODE_17 = question.ANSWER_CODE_17;
			this.ANSWER_CODE_18 = question.ANSWER_CODE_18;
			this.ANSWER_CODE_19 = question.ANSWER_CODE_19;
			this.ANSWER_CODE_20 = question.ANSWER_CODE_20;
			this.ANSWER_CODE_21 = question.ANSWER_CODE_21;
			this.ANSWER_CODE_22 = question.ANSWER_CODE_22;
			this.ANSWER_CODE_23 = question.ANSWER_CODE_23;
			this.ANSWER_CODE_24 = question.ANSWER_CODE_24;
			this.ANSWER_CODE_25 = question.ANSWER_CODE_25;
			this.ANSWER_CODE_26 = question.ANSWER_CODE_26;
			this.ANSWER_CODE_27 = question.ANSWER_CODE_27;
			this.ANSWER_CODE_28 = question.ANSWER_CODE_28;
			this.ANSWER_CODE_29 = question.ANSWER_CODE_29;
			this.ANSWER_CODE_30 = question.ANSWER_CODE_30;
			this.ANSWER_CODE_31 = question.ANSWER_CODE_31;
			this.ANSWER_CODE_32 = question.ANSWER_CODE_32;
			this.ANSWER_CODE_33 = question.ANSWER_CODE_33;
			this.ANSWER_CODE_34 = question.ANSWER_CODE_34;
			this.ANSWER_CODE_35 = question.ANSWER_CODE_35;
			this.ANSWER_CODE_36 = question.ANSWER_CODE_36;
			this.ANSWER_CODE_37 = question.ANSWER_CODE_37;
			this.ANSWER_CODE_38 = question.ANSWER_CODE_38;
			this.ANSWER_CODE_39 = question.ANSWER_CODE_39;
			this.ANSWER_CODE_40 = question.ANSWER_CODE_40;
			this.ANSWER_CODE_41 = question.ANSWER_CODE_41;
			this.ANSWER_CODE_42 = question.ANSWER_CODE_42;
			this.ANSWER_CODE_43 = question.ANSWER_CODE_43;
			this.ANSWER_CODE_44 = question.ANSWER_CODE_44;
			this.ANSWER_CODE_45 = question.ANSWER_CODE_45;
			this.ANSWER_CODE_46 = question.ANSWER_CODE_46;
			this.ANSWER_CODE_47 = question.ANSWER_CODE_47;
			this.ANSWER_CODE_48 = question.ANSWER_CODE_48;
			this.ANSWER_CODE_49 = question.ANSWER_CODE_49;
			this.ANSWER_CODE_50 = question.ANSWER_CODE_50;
			// Names use the same numbering as the codes. Copying both sets with the same index
			// keeps ANSWER_NAME_n lined up with ANSWER_CODE_n, as it is in the question.
			this.ANSWER_NAME_1 = question.ANSWER_NAME_1;
			this.ANSWER_NAME_2 = question.ANSWER_NAME_2;
			this.ANSWER_NAME_3 = question.ANSWER_NAME_3;
			this.ANSWER_NAME_4 = question.ANSWER_NAME_4;
			this.ANSWER_NAME_5 = question.ANSWER_NAME_5;
			this.ANSWER_NAME_6 = question.ANSWER_NAME_6;
			this.ANSWER_NAME_7 = question.ANSWER_NAME_7;
			this.ANSWER_NAME_8 = question.ANSWER_NAME_8;
			this.ANSWER_NAME_9 = question.ANSWER_NAME_9;
			this.ANSWER_NAME_10 = question.ANSWER_NAME_10;
			this.ANSWER_NAME_11 = question.ANSWER_NAME_11;
			this.ANSWER_NAME_12 = question.ANSWER_NAME_12;
			this.ANSWER_NAME_13 = question.ANSWER_NAME_13;
			this.ANSWER_NAME_14 = question.ANSWER_NAME_14;
			this.ANSWER_NAME_15 = question.ANSWER_NAME_15;
			this.ANSWER_NAME_16 = question.ANSWER_NAME_16;
			this.ANSWER_NAME_17 = question.ANSWER_NAME_17;
			this.ANSWER_NAME_18 = question.ANSWER_NAME_18;
			this.ANSWER_NAME_19 = question.ANSWER_NAME_19;
			this.ANSWER_NAME_20 = question.ANSWER_NAME_20;
			this.ANSWER_NAME_21 = question.ANSWER_NAME_21;
			this.ANSWER_NAME_22 = question.ANSWER_NAME_22;
			this.ANSWER_NAME_23 = question.ANSWER_NAME_23;
			this.ANSWER_NAME_24 = question.ANSWER_NAME_24;
			this.ANSWER_NAME_25 = question.ANSWER_NAME_25;
			this.ANSWER_NAME_26 = question.ANSWER_NAME_26;
			this.ANSWER_NAME_27 = question.ANSWER_NAME_27;
			this.ANSWER_NAME_28 = question.ANSWER_NAME_28;
			this.ANSWER_NAME_29 = question.ANSWER_NAME_29;
			this.ANSWER_NAME_30 = question.ANSWER_NAME_30;
			this.ANSWER_NAME_31 = question.ANSWER_NAME_31;
			this.ANSWER_NAME_32 = question.ANSWER_NAME_32;
			this.ANSWER_NAME_33 = question.ANSWER_NAME_33;
			this.ANSWER_NAME_34 = question.ANSWER_NAME_34;
			this.ANSWER_NAME_35 = question.ANSWER_NAME_35;
			this.ANSWER_NAME_36 = question.ANSWER_NAME_36;
			this.ANSWER_NAME_37 = question.ANSWER_NAME_37;
			this.ANSWER_NAME_38 = question.ANSWER_NAME_38;
			this.ANSWER_NAME_39 = question.ANSWER_NAME_39;
			this.ANSWER_NAME_40 = question.ANSWER_NAME_40;
			this.ANSWER_NAME_41 = question.ANSWER_NAME_41;
			this.ANSWER_NAME_42 = question.ANSWER_NAME_42;
			this.ANSWER_NAME_43 = question.ANSWER_NAME_43;
			this.ANSWER_NAME_44 = question.ANSWER_NAME_44;
			this.ANSWER_NAME_45 = question.ANSWER_NAME_45;
			this.ANSWER_NAME_46 = question.ANSWER_NAME_46;
			this.ANSWER_NAME_47 = question.ANSWER_NAME_47;
			this.ANSWER_NAME_48 = question.ANSWER_NAME_48;
			this.ANSWER_NAME_49 = question.ANSWER_NAME_49;
			this.ANSWER_NAME_50 = question.ANSWER_NAME_50;
			// These values are copied as plain ints with no range check. The class has exactly
			// fifty answer slots whatever TOTAL_ANSWER holds.
			this.QUESTION_TYPE = question.QUESTION_TYPE;
			this.TOTAL_ANSWER = question.TOTAL_ANSWER;
			this.SHOW_POINT_TYPE = question.SHOW_POINT_TYPE;
			
			
			// Language and group values also come from the question. GROUP_ANSWER is copied
			// together with GROUP, so both come from the same source.
			this.LANGUAGE = question.LANGUAGE;
			this.LANGUAGE_NAME = question.LANGUAGE_NAME;
			this.GROUP = question.GROUP;
			this.GROUP_ANSWER = question.GROUP_ANSWER;
			
			
		}
		
		/// <summary>
		/// Neither constructor sets ID, QUIZ_ID or QUESTION_ID except by copying QUESTION_ID. ID
		/// starts at 0 and QUIZ_ID at null.
		/// </summary>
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
		/// <summary>
		/// ANSWER is a single string, separate from the fifty answer slots, and neither constructor
		/// fills it.
		/// </summary>
		public string ANSWER{get;set;}
		public int QUESTION_TYPE{get;set;}
		/// <summary>
		/// SCORE is decimal and starts at 0m. It is never taken from the question, so scoring must
		/// be set separately.
		/// </summary>
		public Decimal SCORE {get;set;}
		public int TOTAL_ANSWER{get;set;}
		public string QUIZ_NAME {get;set;}
		public int SHOW_POINT_TYPE{get;set;}
		/// <summary>
		/// ORDERING, PAGE and PAGE_TITLE are not set by the QUESTIONS constructor and start at 0 or
		/// null.
		/// </summary>
		public int ORDERING{get;set;}
		/// <summary>
		/// Answer names 7 to 50 are declared here, away from slots 1 to 6 above. The constructor
		/// still copies all fifty in numeric order.
		/// </summary>
		public string ANSWER_NAME_7{get;set;}
		public string ANSWER_NAME_8{get;set;}
		public string ANSWER_NAME_9{get;set;}
		public string ANSWER_NAME_10{get;set;}
		public string ANSWER_NAME_11{get;set;}
		public string ANSWER_NAME_12{get;set;}
		public string ANSWER_NAME_13{get;set;}
		public string ANSWER_NAME_14{get;set;}
		public string ANSWER_NAME_15{get;set;}
		public string ANSWER_NAME_16{get;set;}
		public string ANSWER_NAME_17{get;set;}
		public string ANSWER_NAME_18{get;set;}
		public string ANSWER_NAME_19{get;set;}
		public string ANSWER_NAME_20{get;set;}
		public string ANSWER_NAME_21{get;set;}
		public string ANSWER_NAME_22{get;set;}
		public string ANSWER_NAME_23{get;set;}
		public string ANSWER_NAME_24{get;set;}
		public string ANSWER_NAME_25{get;set;}
		public string ANSWER_NAME_26{get;set;}
		public string ANSWER_NAME_27{get;set;}
		public string ANSWER_NAME_28{get;set;}
		public string ANSWER_NAME_29{get;set;}
		public string ANSWER_NAME_30{get;set;}
		public string ANSWER_NAME_31{get;set;}
		public string ANSWER_NAME_32{get;set;}
		public string ANSWER_NAME_33{get;set;}
		public string ANSWER_NAME_34{get;set;}
		public string ANSWER_NAME_35{get;set;}
		public string ANSWER_NAME_36{get;set;}
		public string ANSWER_NAME_37{get;set;}
		public string ANSWER_NAME_38{get;set;}
		public string ANSWER_NAME_39{get;set;}
		public string ANSWER_NAME_40{get;set;}
		public string ANSWER_NAME_41{get;set;}
		public string ANSWER_NAME_42{get;set;}
		public string ANSWER_NAME_43{get;set;}
		public string ANSWER_NAME_44{get;set;}
		public string ANSWER_NAME_45{get;set;}
		public string ANSWER_NAME_46{get;set;}
		public string ANSWER_NAME_47{get;set;}
		public string ANSWER_NAME_48{get;set;}
		public string ANSWER_NAME_49{get;set;}
		public string ANSWER_NAME_50{get;set;}
		/// <summary>
		/// Answer codes 7 to 50 likewise sit apart from codes 1 to 6. Any slot added here also
		/// needs a matching copy line in the QUESTIONS constructor, or it stays null.
		/// </summary>
		public string ANSWER_CODE_7{get;set;}
		public string ANSWER_CODE_8{get;set;}
		public string ANSWER_CODE_9{get;set;}
		public string ANSWER_CODE_10{get;set;}
		public string ANSWER_CODE_11{get;set;}
		public string ANSWER_CODE_12{get;set;}
		public string ANSWER_CODE_13{get;set;}
		public string ANSWER_CODE_14{get;set;}
		public string ANSWER_CODE_15{get;set;}
		public string ANSWER_CODE_16{get;set;}
		public string ANSWER_CODE_17{get;set;}
		public string ANSWER_CODE_18{get;set;}
		public string ANSWER_CODE_19{get;set;}
		public string ANSWER_CODE_20{get;set;}
		public string ANSWER_CODE_21{get;set;}
		public string ANSWER_CODE_22{get;set;}
		public string ANSWER_CODE_23{get;set;}
		public string ANSWER_CODE_24{get;set;}
		public string ANSWER_CODE_25{get;set;}
		public string ANSWER_CODE_26{get;set;}
		public string ANSWER_CODE_27{get;set;}
		public string ANSWER_CODE_28{get;set;}
		public string ANSWER_CODE_29{get;set;}
		public string ANSWER_CODE_30{get;set;}
		public string ANSWER_CODE_31{get;set;}
		public string ANSWER_CODE_32{get;set;}
		public string ANSWER_CODE_33{get;set;}
		public string ANSWER_CODE_34{get;set;}
		public string ANSWER_CODE_35{get;set;}
		public string ANSWER_CODE_36{get;set;}
		public string ANSWER_CODE_37{get;set;}
		public string ANSWER_CODE_38{get;set;}
		public string ANSWER_CODE_39{get;set;}
		public string ANSWER_CODE_40{get;set;}
		public string ANSWER_CODE_41{get;set;}
		public string ANSWER_CODE_42{get;set;}
		public string ANSWER_CODE_43{get;set;}
		public string ANSWER_CODE_44{get;set;}
		public string ANSWER_CODE_45{get;set;}
		public string ANSWER_CODE_46{get;set;}
		public string ANSWER_CODE_47{get;set;}
		public string ANSWER_CODE_48{get;set;}
		public string ANSWER_CODE_49{get;set;}
		public string ANSWER_CODE_50{get;set;}
		public int PAGE{get;set;}
		public string PAGE_TITLE{get;set;}
		
		
		public string LANGUAGE {get;set;}
		public string LANGUAGE_NAME {get;set;}
		public string GROUP {get;set;}
		public string GROUP_ANSWER {get;set;}

		/// <summary>
		/// Returns a fixed class name, not field values, so string output cannot tell two details
		/// apart.
		/// </summary>
		public override string ToString()
		{
			return "QUIZDETAIL";
		}
	}
}

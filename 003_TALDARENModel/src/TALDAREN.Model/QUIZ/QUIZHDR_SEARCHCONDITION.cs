/*
 * Holds optional criteria for querying quiz headers. The constructor sets ID, PUBLISHED,
 * HAVE_OPEN_QUESTION, TYPE, OBJECT_TYPE and QUIZ_RESULT_TYPE to -1, so an unset filter differs
 * from an explicit 0. The string criteria start null.
 */
namespace TALDAREN.Model
{
	public class QUIZHDR_SEARCHCONDITION
	{
		public QUIZHDR_SEARCHCONDITION()
		{
			this.ID = -1;
			this.PUBLISHED = -1;
			this.HAVE_OPEN_QUESTION = -1;
			this.TYPE = -1;
			this.OBJECT_TYPE = -1;
			this.QUIZ_RESULT_TYPE = -1;
		}
		
		public int ID { get; set; }
		public string QUIZ_ID { get; set; }
		public string TIME_USES_TO { get; set; }
		public string TIME_USES_FROM { get; set; }
		public int PUBLISHED { get; set; }
		public string OPERATOR { get; set; }
		public string SEARCH_TYPE { get; set; }
		public string ORDER_BY { get; set; }
		public string ORDER_TYPE { get; set; }

		public int HAVE_OPEN_QUESTION { get; set; }
		public int TYPE { get; set; }
		public int OBJECT_TYPE { get; set; }
		
		//mở rộng
		public string QUIZ_NAME_NOSIGN { get; set; }

		public string TIME_USES_TO_LESS_EQUAL {get; set;}
        public string TIME_USES_FROM_MORE_EQUAL {get; set;}
        
        public int QUIZ_RESULT_TYPE { get; set;}

		/// <summary>
		/// TYPE_IN and QUIZ_ID_IN each hold a whole set of values as a single string. This class
		/// neither parses nor checks them.
		/// </summary>
		public string TYPE_IN {get; set;}
		public string QUIZ_ID_IN {get; set;}

		public override string ToString()
		{
			return "QUIZHDR_SEARCHCONDITION";
		}
	}
}

/*
 * Defines a participant's quiz result record and a matching search-criteria object. The record
 * holds personal, school and location details alongside the quiz taken, its status and the result
 * text or link. The criteria constructor starts ID and STATUS at -1 instead of the numeric default
 * 0, while text criteria start as null.
 */
namespace TALDAREN.Model
{
    public partial class QUIZ_RESULT
    {
        public decimal ID {get; set;}
        public string FULLNAME {get; set;}
        /// <summary>
        /// The _NOSIGN fields sit beside their display counterparts, and they are the name and
        /// school fields the search condition exposes for matching.
        /// </summary>
        public string FULLNAME_NOSIGN {get; set;}
        public string BIRTHDAY {get; set;}
        public string HIGH_SCHOOL {get; set;}
        public string CLASS {get; set;}
        public string DISTRICT {get; set;}
        public string DISTRICT_NAME {get; set;}
        public string PROVINCE {get; set;}
        public string PROVINCE_NAME {get; set;}
        public string ADDRESS {get; set;}
        public string EMAIL {get; set;}
        public string PHONENUMBER {get; set;}
        public string GENDER {get; set;}
        public string PARTICIPANT {get; set;}
        public string QUIZ_ID {get; set;}
        public string QUIZ_NAME {get; set;}
        public string QUIZ_TIME {get; set;}
        public int STATUS {get; set;}
        public string RESULT {get; set;}
        public string RESULT_LINK {get; set;}
        public string HIGH_SCHOOL_NOSIGN {get; set;}
        public string RESULT_NAME {get; set;}


        /// <summary>
        /// Returns a fixed type label rather than any field values, so printing an instance shows
        /// no record data.
        /// </summary>
        public override string ToString()
        {
            return "QUIZ_RESULT";
        }
    } 

    public partial class QUIZ_RESULTSEARCHCONDITION
    {
        /// <summary>
        /// ID and STATUS begin at -1 so that 0 stays a value a caller can set on purpose; every
        /// string criterion is left null.
        /// </summary>
        public QUIZ_RESULTSEARCHCONDITION()
        {
		ID = decimal.MinusOne;
		STATUS = -1;
        }
        public decimal ID {get; set;}
        public string QUIZ_ID {get; set;}
        /// <summary>
        /// QUIZ_TIME is text on the result record, and this from/to pair is likewise text rather
        /// than DateTime.
        /// </summary>
        public string QUIZ_TIME_FR0 {get; set;}
        public string QUIZ_TIME_TO0 {get; set;}
        public string PARTICIPANT {get; set;}
        public int STATUS {get; set;}
        public string DISTRICT {get; set;}
        public string PROVINCE {get; set;}
        public string FULLNAME_NOSIGN {get; set;}
        public string OPERATOR {get; set;}
        public string SEARCH_TYPE {get; set;}
        public string ORDER_BY {get; set;}
        public string ORDER_TYPE {get; set;}
        public string HIGH_SCHOOL_NOSIGN {get; set;}
    } 
}

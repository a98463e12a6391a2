/*
 * Pairs a rating identifier with a decimal total. Its search criteria have a constructor that sets
 * ID, RATE_ID and TOTAL_RATE to -1, so that 0 remains a value a caller can choose; text criteria
 * start null.
 */
namespace TALDAREN.Model
{
    public partial class RATINGS
    {
        public decimal ID {get; set;}
        public int RATE_ID {get; set;}
        public decimal TOTAL_RATE {get; set;}


        public override string ToString()
        {
            return "RATINGS";
        }
    } 

    public partial class RATINGS_SEARCHCONDITION
    {
        public RATINGS_SEARCHCONDITION()
        {
		ID = decimal.MinusOne;
		RATE_ID = -1;
		TOTAL_RATE = decimal.MinusOne;
        }
        public decimal ID {get; set;}
        public int RATE_ID {get; set;}
        public decimal TOTAL_RATE {get; set;}
        public string OPERATOR {get; set;}
        public string SEARCH_TYPE {get; set;}
        public string ORDER_BY {get; set;}
        public string ORDER_TYPE {get; set;}
    } 
}

/*
 * Defines a national record whose ToString always gives the fixed string "NATIONALS", and a search
 * condition whose constructor presets its four int criteria to -1 while leaving NATIONAL_CODE
 * null.
 */
namespace TALDAREN.Model
{
    public class NATIONAL
    {
        public int ID { get; set; }

        public int NATIONAL_ID { get; set; }

        public string NATIONAL_NAME { get; set; }

        public int SHOW_STATE { get; set; }

        public int CITY_TYPE { get; set; }

        public string NATIONAL_CODE { get; set; }

        public string LANGUAGE { get; set; }

        public override string ToString()
        {
            return "NATIONALS";
        } 
    }

    public class NATIONALSEARCHCONDITION
    {       
        /// <summary>
        /// Unset numeric criteria read -1 rather than the int default of 0, so a value left alone
        /// can be told apart from a real 0.
        /// </summary>
        public NATIONALSEARCHCONDITION()
        {
            ID = -1;
            NATIONAL_ID = -1;
            SHOW_STATE = -1;
            CITY_TYPE = -1;
        }

        public int ID { get; set; }

        public int NATIONAL_ID { get; set; }

        public int SHOW_STATE { get; set; }

        public int CITY_TYPE { get; set; }

        public string NATIONAL_CODE { get; set; }
    }
}

/*
 * Holds one slide category as a bare property bag with no constructor, so its ints start at 0 and
 * its strings at null. ToString returns the fixed class name, not CAT_NAME or any other field.
 */
using TN.ComLib;

namespace TALDAREN.Model
{
    /// <summary>
    /// Table SLIDES_CATEGORIES
    /// </summary>
    public class SLIDESCATEGORIES
    {
        // Data Members       
        public int ID { get; set; }
        public int CAT_ID { get; set; }
        public string CAT_NAME { get; set; }
        public int PUBLISHED { get; set; }
        public string DESCRIPTION { get; set; }
        public string LANGUAGE { get; set; }
        public string CREATED_BY { get; set; }
        public string DATE_CREATED { get; set; }
        public int PORTAL_ID { get; set; }

        // Method
        public override string ToString()
	    {
            return "SLIDESCATEGORIES";
	    }
    }

}

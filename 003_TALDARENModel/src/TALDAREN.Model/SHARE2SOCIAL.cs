/*
 * Holds a sharing link record and its search condition, both plain property bags. Each class's
 * ToString returns a fixed class name. The condition sets ID and PUBLISHED to -1 and leaves every
 * string null, OPERATOR and SEARCH_TYPE included.
 */
using TN.ComLib;

namespace TALDAREN.Model
{
    /// <summary>
    /// Table SHARE2SOCIAL
    /// </summary>
    public class SHARE2SOCIAL
    {
        // Data Members       
        public int ID { get; set; }
        public string SOCIAL_ID { get; set; }
        public string LINK { get; set; }
        public int PUBLISHED { get; set; }
        /// <summary>
        /// ORDERING is typed string here, unlike the int ORDERING in the document and menu records.
        /// </summary>
        public string ORDERING { get; set; }
        public string TITLE { get; set; }
        public string DESCRIPTION { get; set; }
        // Method
        public override string ToString()
	    {
            return "SHARE2SOCIAL";
	    }
    }

    /// <summary>
    /// Lớp đối tượng SHARE2SOCIALSEARCHCONDITION
    /// </summary>
    public class SHARE2SOCIALSEARCHCONDITION
    {  
        // Construct
        public SHARE2SOCIALSEARCHCONDITION()
        {
            // Both ints start at -1, not 0. SOCIAL_ID_IN and the other strings start as null.
            this.ID = -1;
            this.PUBLISHED = -1;
        }
        
        // Data Members  
        public int ID             { get; set; }
        public string SOCIAL_ID   { get; set; }
        public string SOCIAL_ID_IN   { get; set; }
        public int PUBLISHED      { get; set; }
        public string OPERATOR          { get; set; }
        public string SEARCH_TYPE       { get; set; }
        public string ORDER_BY          { get; set; }
        public string ORDER_TYPE        { get; set; }

        // Method
        public override string ToString()
	    {
            return "SHARE2SOCIALSEARCHCONDITION";
	    }
    }
}

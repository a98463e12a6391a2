using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// The PORTALS is a class to get information of the table PORTALS
    /// </summary>
    /// <create_date>1/1/2010</create_date>
    public class PORTALS
    {
        /// <summary>
        /// ID
        /// </summary>
        public decimal ID { get; set; }
        /// <summary>
        /// PORTAL_ID
        /// </summary>
        public int PORTAL_ID { get; set; }
        /// <summary>
        /// PORTAL_NAM
        /// </summary>
        public string PORTAL_NAM { get; set; }
        /// <summary>
        /// URL
        /// </summary>
        public string URL { get; set; }
        /// <summary>
        /// IP
        /// </summary>
        public string IP { get; set; }
        /// <summary>
        /// CREATE_DATE
        /// </summary>
        public string CREATE_DATE { get; set; }
        /// <summary>
        /// UPDATE_DATE
        /// </summary>
        public string UPDATE_DATE { get; set; }
        /// <summary>
        /// CREATE_BY
        /// </summary>
        public string CREATE_BY { get; set; }
        /// <summary>
        /// TEMPLATE
        /// </summary>
        public string TEMPLATE { get; set; }
        /// <summary>
        /// LANGUAGE
        /// </summary>
        public string LANGUAGE { get; set; }
        /// <summary>
        /// STATUS
        /// </summary>
        public int STATUS { get; set; }
        /// <summary>
        /// DESCRIPTION
        /// </summary>
        public string DESCRIPTION { get; set; }      
        /// <summary>
        /// Constructor Method
        /// </summary>
        public PORTALS()
        {
        }
        /// <summary>
        /// Convert to string.
        /// </summary>
        /// <returns>Return tablename PORTALS.</returns>
        public override string ToString()
        {
            // PORTALS has two identifiers, the decimal ID and the int PORTAL_ID.
            // PORTALSEARCHCONDITION resets both to -1. CREATE_DATE and UPDATE_DATE are plain text
            // with no parsing.
            return "PORTALS";
        }
    }

    /// <summary>
    /// The TEMPLATES is a class to get information of the table TEMPLATES
    /// </summary>
    /// <create_date>1/1/2010</create_date>
    public class TEMPLATES
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// TITLE
        /// </summary>
        public string TITLE { get; set; }
        /// <summary>
        /// TEMP_NAME
        /// </summary>
        public string TEMP_NAME { get; set; }
        /// <summary>
        /// PARAMS
        /// </summary>
        public string PARAMS { get; set; }
        /// <summary>
        /// PORTAL_ID
        /// </summary>
        public int PORTAL_ID { get; set; }
        /// <summary>
        /// DEFAULT
        /// </summary>
        public int DEFAULT { get; set; }
        /// <summary>
        /// BACK_END
        /// </summary>
        public int BACK_END { get; set; }
        /// <summary>
        /// LANGUAGE
        /// </summary>
        public string LANGUAGE { get; set; }
        /// <summary>
        /// DESCRIPTION
        /// </summary>
        public string DESCRIPTION { get; set; }
        /// <summary>
        /// PUBLISH
        /// </summary>
        public int PUBLISH { get; set; }
        /// <summary>
        /// STATUS
        /// </summary>
        public int STATUS { get; set; }
        /// <summary>
        /// COLUMN_DEF
        /// </summary>
        public string COLUMN_DEF { get; set; }
        
        /// <summary>
        /// COLUMNS_NAME
        /// </summary>
        public string COLUMNS_NAME { get; set; }

        /// <summary>
        /// Phuong thuc nay dung de copy doi tuong
        /// </summary>
        public TEMPLATES Copy()
        {
            // MemberwiseClone makes a shallow copy of the runtime type. So Copy on a
            // TEMPLATESEARCHCONDITION returns a TEMPLATESEARCHCONDITION typed as TEMPLATES, with
            // OPERATOR and its other added values carried over. Every field here is an int or a
            // string, and strings are immutable, so assigning a property on the copy never changes
            // the original.
            return (TEMPLATES)MemberwiseClone();
        }
        /// <summary>
        /// Constructor Method
        /// </summary>
        public TEMPLATES()
        {
        }
        /// <summary>
        /// Convert to string.
        /// </summary>
        /// <returns>Return tablename TEMPLATES.</returns>
        public override string ToString()
        {
            // TEMPLATES has an empty constructor, so DEFAULT, BACK_END, PUBLISH and STATUS start
            // at 0 and the string columns start null.
            return "TEMPLATES";
        }
    }
}

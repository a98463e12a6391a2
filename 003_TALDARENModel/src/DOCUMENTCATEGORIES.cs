/*
 * Holds one document category row as plain settable properties with no constructor logic, so a new
 * instance has its ints at 0 and its strings at null.
 */
using SYS.Model.Parameter;
using System;

namespace TALDAREN.Model
{
    public class DOCUMENTCATEGORIES
    {
        public int ID { get; set; }
        public int CAT_ID { get; set; }
        public String CAT_NAME { get; set; }
        public int PUBLISHED { get; set; }
        public String DESCRIPTION { get; set; }
        public String LANGUAGE { get; set; }
        public String CREATED_BY { get; set; }
        public String DATE_CREATED { get; set; }
        public int PORTAL_ID { get; set; }
        /// <summary>
        /// Returns the fixed type name rather than any field value.
        /// </summary>
        public override string ToString()
        {
            return "DOCUMENTCATEGORIES";
        }
        public DOCUMENTCATEGORIES()
        {
        }
    }
}

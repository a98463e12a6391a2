/*
 * Holds one entry's action, controller, parameters, title, link, image URLs and CSS class as plain
 * string properties next to an int ID, with no defaults set.
 */
using SYS.Model.Parameter;
using System;

namespace TALDAREN.Model
{
    public class POSITION
    {
        public int ID { get; set; }
        public String ACTION_NAME { get; set; }
        public String CONTROLLER_NAME { get; set; }
        public String PARAMS { get; set; }
        public String TITLE { get; set; }
        /// <summary>
        /// ORDERING is a string, so two values compared as text put "10" before "9".
        /// </summary>
        public String ORDERING { get; set; }
        public String IMAGE_ACTIVE_URL { get; set; }
        public String IMAGE_URL { get; set; }
        public String TITLE_LINK { get; set; }
        public String CSS_NAME { get; set; }
        public override string ToString()
        {
            return "POSITION";
        }
        public POSITION()
        {
        }
    }
}

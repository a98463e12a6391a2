using System;

namespace TALDAREN.Model
{   
    /// <summary>
    /// The SLIDES is a class to get information of the table SLIDES
    /// </summary>
    /// <create_date>8/5/2011</create_date>
    public class SLIDES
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
        /// LINK
        /// </summary>
        public string LINK { get; set; }
        /// <summary>
        /// ORDERING
        /// </summary>
        public int ORDERING { get; set; }
        /// <summary>
        /// PATH
        /// </summary>
        public string PATH { get; set; }
        /// <summary>
        /// SLIDE_WIDTH
        /// </summary>
        public int SLIDE_WIDTH { get; set; }
        /// <summary>
        /// SLIDE_HEIGHT
        /// </summary>
        public int SLIDE_HEIGHT { get; set; }
        /// <summary>
        /// SLIDE_EFFECT
        /// </summary>
        public string SLIDE_EFFECT { get; set; }
        /// <summary>
        /// SLIDE_SOURCE
        /// </summary>
        public string SLIDE_SOURCE { get; set; }
        /// <summary>
        /// SLIDE_TYPE
        /// </summary>
        public int SLIDE_TYPE { get; set; }
        /// <summary>
        /// SLIDE_FOLDER
        /// </summary>
        public string SLIDE_FOLDER { get; set; }
        /// <summary>
        /// SLIDE_CATEGORY
        /// </summary>
        public string SLIDE_CATEGORY { get; set; }
        /// <summary>
        /// SLIDE_CATEGORY_NAME
        /// </summary>
        public string SLIDE_CATEGORY_NAME { get; set; }
        /// <summary>
        /// SHOW_TITLE
        /// </summary>
        public int SHOW_TITLE { get; set; }
        /// <summary>
        /// SHOW_DESCRIPTION
        /// </summary>
        public int SHOW_DESCRIPTION { get; set; }
        /// <summary>
        /// DESCRIPTION_LIMIT
        /// </summary>
        public int DESCRIPTION_LIMIT { get; set; }
        /// <summary>
        /// FIT_SIZE
        /// </summary>
        public int FIT_SIZE { get; set; }
        /// <summary>
        /// VISIBLE_IMAGE
        /// </summary>
        public int VISIBLE_IMAGE { get; set; }
        /// <summary>
        /// MAX_IMAGE
        /// </summary>
        public int MAX_IMAGE { get; set; }
        /// <summary>
        /// AUTOPLAY
        /// </summary>
        public int AUTOPLAY { get; set; }
        /// <summary>
        /// SHOW_PLAY
        /// </summary>
        public int SHOW_PLAY { get; set; }
        /// <summary>
        /// SHOW_NEXT
        /// </summary>
        public int SHOW_NEXT { get; set; }
        /// <summary>
        /// PUBLISH
        /// </summary>
        public int PUBLISH { get; set; }
        /// <summary>
        /// TARGET
        /// </summary>
        public string TARGET { get; set; }
        /// <summary>
        /// DESCRIPTION
        /// </summary>
        public string DESCRIPTION { get; set; }
        /// <summary>
        /// MODULE_ID
        /// </summary>
        public int MODULE_ID { get; set; }
        /// <summary>
        /// ID phong ban
        /// </summary>
        public int PORTAL_ID { get; set; }
        /// <summary>
        /// Mo ta full
        /// </summary>
        public string POSITION_DESCRIPTION { get; set; } 
        /// <summary>
        /// Constructor Method
        /// </summary>
        public SLIDES()
        {
        }
        /// <summary>
        /// Convert to string.
        /// </summary>
        /// <returns>Return tablename SLIDES.</returns>
        public override string ToString()
        {
            // Returns the fixed table name, not the row's data, so every instance prints the same
            // text whatever its fields hold.
            return "SLIDES";
        }
    }
}

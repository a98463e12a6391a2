/*
 * Defines a menu record and a matching search condition. MENUS is a bare property bag whose ints
 * start at 0 and strings at null, and its ToString returns a fixed name. Both MENUSEARCHCONDITION
 * constructors go through one private Init, which sets every int field to -1 and fills OPERATOR
 * and SEARCH_TYPE; the language-taking constructor then writes LANGUAGE after Init. The
 * condition's OPERATOR and SEARCH_TYPE are plain auto-properties, so later assignments are stored
 * exactly as given, with no space padding.
 */
using TN.ComLib;

namespace TALDAREN.Model
{
    /// <summary>
    /// Lớp MENUS
    /// </summary>
    public class MENUS
    {
        public int ID { get; set; }
        public int MENU_ID { get; set; }
        public string MENU_TYPE { get; set; }
        public string TITLE { get; set; }
        public string ALIAS { get; set; }
        public string PATH { get; set; }
        public string LINK { get; set; }
        public int PUBLISHED { get; set; }
        public int PARENT_ID { get; set; }
        public int LEVEL { get; set; }
        public int ORDERING { get; set; }
        public string LANGUAGE { get; set; }
        public int PORTAL_ID { get; set; }
        public int HOME { get; set; }
        public string CONTROL_TYPE { get; set; }
        public string PARAMS { get; set; }
        public string CONTROLLER_NAME { get; set; }
        public string ACTION_NAME { get; set; }
        public string DESCRIPTION { get; set; }
        public int HASCHILD { get; set; }
        public string CONTROL_NAME { get; set; }
        public int SHOW_TITLE { get; set; }
        public string META_DESC { get; set; }
        public string META_KEY { get; set; }
        public int PUBLIC { get; set; }
        public string CSS_NAME { get; set; }
        public string CONTENT { get; set; }
        public string IMAGE { get; set; }
        public int REQUIRED_LOGIN { get; set; }
        public string TARGET { get; set; }
        public string TEMP_NAME { get; set; }
        public string STYLE_NAME { get; set; }
        public int TOTAL_ITEM { get; set; }
        public string BAR_COLOR { get; set; }
        public string TITLE_COLOR { get; set; }
        public string TITLE_HEIGHT { get; set; }
        public string BACKGROUND_COLOR { get; set; }
        public string META_TITLE { get; set; }

        // Method
        public override string ToString()
        {
            // Returns the fixed class name, not the menu's TITLE or ID.
            return "MENUS";
        }
    }

    /// <summary>
    /// Lớp đối tượng MENUSEARCHCONDITION
    /// </summary>
    public class MENUSEARCHCONDITION
    {
        // Construct
        public MENUSEARCHCONDITION()
        {
            // With this constructor LANGUAGE stays null after Init.
            Init();
        }

        public MENUSEARCHCONDITION(string strLang)
        {
            Init();
            // Assigned after Init so the caller's language is kept; Init never touches LANGUAGE.
            // strLang is stored even when null or empty.
            this.LANGUAGE = strLang;
        }

        private void Init()
        {
            // Every int property of the condition is set to -1 here. LEVEL_FR0, LEVEL_TO0 and all
            // other strings except OPERATOR and SEARCH_TYPE are left null.
            this.ID = -1;
            this.MENU_ID = -1;
            this.LEVEL = -1;
            this.PARENT_ID = -1;
            // These literals are already padded, but a later assignment is stored unpadded: "OR"
            // stays "OR", so callers must supply the spaces themselves.
            this.OPERATOR = " AND ";
            this.SEARCH_TYPE = " = ";
            this.PUBLISHED = -1;
            this.SHOW_TITLE = -1;
            this.HASCHILD = -1;
            this.REQUIRED_LOGIN = -1;
            this.PORTAL_ID = -1;
        }

        public int ID { get; set; }
        public int MENU_ID { get; set; }
        public int LEVEL { get; set; }
        /// <summary>
        /// LEVEL_FR0 and LEVEL_TO0 are strings, not ints like LEVEL, so whatever reads them must
        /// parse them.
        /// </summary>
        public string LEVEL_FR0 { get; set; }
        public string LEVEL_TO0 { get; set; }
        public int PARENT_ID { get; set; }
        public string MENU_TYPE { get; set; }
        public string ALIAS { get; set; }
        public string OPERATOR { get; set; }
        public string SEARCH_TYPE { get; set; }
        public string ORDER_BY { get; set; }
        public string ORDER_TYPE { get; set; }
        public string LANGUAGE { get; set; }
        public int PUBLISHED { get; set; }
        public string PARAMS { get; set; }
        public string PARAMS_MULTI_OR { get; set; }
        public string CONTROL_TYPE { get; set; }
        public int SHOW_TITLE { get; set; }
        public int HASCHILD { get; set; }
        public string MENU_ID_IN { get; set; }
        public int REQUIRED_LOGIN { get; set; }
        public int PORTAL_ID { get; set; }
        public string LINK { get; set; }
        public string ID_IN { get; set; }
        public string PARENT_ID_IN { get; set; }
        public string MENU_TYPE_IN { get; set; }

        // Method
        public override string ToString()
        {
            // Fixed class name only, with no filter values.
            return "MENUSEARCHCONDITION";
        }
    }
}

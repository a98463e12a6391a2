/*
 * Holds filters for menu lookups. Both constructors run the same Init, and the second then sets
 * LANGUAGE, so the two differ only in that field.
 */
namespace TALDAREN.Model
{
	public class MENUS_ADSEARCHCONDITION 
	{		
		public MENUS_ADSEARCHCONDITION()
		{
			Init();
		}
		public MENUS_ADSEARCHCONDITION(string strLang)
		{
			Init();
            LANGUAGE = strLang;
		}

		/// <summary>
		/// Puts the int filters at -1, so an unset one differs from 0, and seeds OPERATOR with "
		/// AND " and SEARCH_TYPE with " = ", spaces included. These are plain auto-properties, so a
		/// later assignment such as "OR" is stored without the padding.
		/// </summary>
		private void Init()
		{
            ID = -1;
            MENU_ID = -1;
            LEVEL = -1;
            PARENT_ID = -1;
            OPERATOR = " AND ";
            SEARCH_TYPE = " = ";

            PUBLISHED = -1;
            SHOW_TITLE = -1;
            HASCHILD = -1;
            REQUIRED_LOGIN = -1;

            PORTAL_ID = -1;
		}

        public int ID { get; set; }
        public int MENU_ID { get; set; }
        public int LEVEL { get; set; }
        /// <summary>
        /// LEVEL_FR0 and LEVEL_TO0 are strings that Init does not touch, so they start null.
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

        public string CONTROL_TYPE { get; set; }

        public int SHOW_TITLE { get; set; }
        public int HASCHILD { get; set; }

        public string MENU_ID_IN { get; set; }

        public int REQUIRED_LOGIN { get; set; }
        public int PORTAL_ID { get; set; }

	}
}

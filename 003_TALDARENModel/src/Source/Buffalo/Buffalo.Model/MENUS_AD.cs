/*
 * Holds one menu entry: its type, title, alias, path and link, its parent, level and ordering, and
 * the controller, action and control it names. It also keeps page meta data and several int
 * settings such as PUBLISHED, HOME and REQUIRED_LOGIN.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace TALDAREN.Model
{
	[Serializable()]
	public class MENUS_AD 
	{
		/// <summary>
		/// ID and MENU_ID are ints here, not decimals as in most other models of this namespace.
		/// </summary>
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
        public int HOME { get; set; }
        public string CONTROL_TYPE { get; set; }
        public string PARAMS { get; set; }
        public string CONTROLLER_NAME { get; set; }
        public string ACTION_NAME { get; set; }
        public string DESCRIPTION { get; set; }
        /// <summary>
        /// HASCHILD and the other int settings start at 0 on a new instance, while
        /// MENUS_ADSEARCHCONDITION uses -1 for the same names.
        /// </summary>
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

        public int FEATURE_ID { get; set; }
		
		public override string ToString()
		{
			return "MENUS_AD";
		}
	}
}

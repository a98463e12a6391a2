/*
 * Extends MODULES_AD with operator, comparison and ordering settings, so one object carries both
 * module field filters and query options. The constructor sets the inherited numeric filters it
 * names to -1 and seeds a padded " AND " and " = ".
 */
using System;

namespace TALDAREN.Model
{
	public class MODULES_ADSEARCHCONDITION : MODULES_AD 
	{
		private string m_strOperator;
		private string m_strSearchType;
		private string m_strOrderBy;
		private string m_strOrderType;
		
		public MODULES_ADSEARCHCONDITION()
		{
			ID = -1;
			SHOW_TITLE = -1;
			MENU_ID = -1;
			CONTROL_ID = -1;
			PORTAL_ID = -1;
			STATUS = -1;
			PUBLISHED = -1;
			ORDERING = -1;
			CONTENT_ID = -1;
			m_strOperator = " AND ";
			m_strSearchType = " = ";
			m_strOrderBy = "";
			m_strOrderType = "";
			MODULE_ID = -1;
			REQUIRED_LOGIN = -1;
            COMMON_MOD = -1;
		}

		public string OPERATOR
		{
			get { return m_strOperator; }
			// Follows the same padding rule as the defaults: spaces are trimmed and one is added
			// on each side, so "OR" becomes " OR ". The value must not be null, since Trim is
			// called on it.
			set { m_strOperator = " " + value.Trim(' ') + " ";}
		}
		public string SEARCH_TYPE
		{
			get { return m_strSearchType; }
			set { m_strSearchType = " " + value.Trim(' ') + " ";}
		}
		public string ORDER_BY
		{
			get { return m_strOrderBy; }
			set { m_strOrderBy = value; }
		}
		public string ORDER_TYPE
		{
			get { return m_strOrderType; }
			set { m_strOrderType = value; }
		}

        public string MODULE_ID_IN { get; set; }
		
		public override string ToString()
		{
			return "MODULES_ADSEARCHCONDITION";
		}
}
}

/*
 * Holds filters for menu type lookups. Strings start empty and ID starts at -1. The OPERATOR and
 * SEARCH_TYPE setters pad what they store with one space on each side.
 */
using System;

namespace TALDAREN.Model
{
	
	public class MENUTYPE_ADSEARCHCONDITION 
	{		
		
		private int m_nID;
		private string m_strMENU_TYPE;
		private string m_strTITLE;
		private string m_strDESCRIPTION;

		private string m_strOperator;
		private string m_strSearchType;
		private string m_strOrderBy;
		private string m_strOrderType;
		
				
		public MENUTYPE_ADSEARCHCONDITION()
		{
			m_nID = -1;
			m_strMENU_TYPE = "";
			m_strTITLE = "";
			m_strDESCRIPTION = "";

			// The defaults already carry the same padding the setters add, so reads look alike
			// before and after assignment.
			m_strOperator = " AND ";
			m_strSearchType = " = ";
			m_strOrderBy = "";
			m_strOrderType = "";
		}

		public int ID
		{
			get { return m_nID; }
			set { m_nID = value; }
		}
		public string MENU_TYPE
		{
			get { return m_strMENU_TYPE; }
			set { m_strMENU_TYPE = value; }
		}
		public string TITLE
		{
			get { return m_strTITLE; }
			set { m_strTITLE = value; }
		}
		public string DESCRIPTION
		{
			get { return m_strDESCRIPTION; }
			set { m_strDESCRIPTION = value; }
		}

		public string OPERATOR
		{
			get { return m_strOperator; }
			// Trims spaces from both ends, then adds one space on each side, so "OR" and "  OR"
			// both become " OR ". Tabs are not trimmed, and the value must not be null because
			// Trim is called on it.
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
				
		public override string ToString()
		{
			return "MENUTYPE_ADSEARCHCONDITION";
		}
	}
}

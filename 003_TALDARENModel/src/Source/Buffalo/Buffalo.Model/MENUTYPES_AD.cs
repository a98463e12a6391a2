/*
 * Holds one menu type: an int id, the type string, a title and a description.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace TALDAREN.Model
{
	[Serializable()]
	public class MENUTYPES_AD 
	{
		
		private int m_nID;	
		private string m_strMENU_TYPE;	
		private string m_strTITLE;	
		private string m_strDESCRIPTION;	
		
		/// <summary>
		/// Sets every string to empty rather than null, so reading TITLE or DESCRIPTION on a new
		/// instance returns an empty string; ID stays 0.
		/// </summary>
		public MENUTYPES_AD()
		{
			m_nID = 0;
			m_strMENU_TYPE = "";
			m_strTITLE = "";
			m_strDESCRIPTION = "";
			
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
		
		public override string ToString()
		{
			return "MENUTYPES_AD";
		}
	}
}

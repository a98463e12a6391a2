/*
 * Holds lookup criteria for content images: an image id, a content id, a language, and the
 * operator, comparison and ordering strings.
 */
namespace TALDAREN.Model
{
	public class CONTENT_IMAGESSEARCHCONDITION 
	{		
		// Private variables 
		private decimal m_ID;
		private decimal m_CONTENT_ID;
		private string m_LANGUAGE;
		private string m_Operator;
		private string m_SearchType;
		private string m_OrderBy;
		private string m_OrderType;
		// Properties

		public decimal ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		public decimal CONTENT_ID
		{
			get { return m_CONTENT_ID; }
			set { m_CONTENT_ID = value; }
		}
		public string LANGUAGE
		{
			get { return m_LANGUAGE; }
			set { m_LANGUAGE = value; }
		}

		public string OPERATOR
		{
			get { return m_Operator; }
			set { m_Operator = value; }
		}
		public string SEARCH_TYPE
		{
			get { return m_SearchType; }
			set { m_SearchType = value; }
		}
		public string ORDER_BY
		{
			get { return m_OrderBy; }
			set { m_OrderBy = value; }
		}
		public string ORDER_TYPE
		{
			get { return m_OrderType; }
			set { m_OrderType = value; }
		}
		
		/// <summary>
		/// Only the two decimal ids are set to -1, so an unset id differs from 0. LANGUAGE and the
		/// four query strings stay null until assigned.
		/// </summary>
		public CONTENT_IMAGESSEARCHCONDITION()
		{
			m_ID = -1;
			m_CONTENT_ID = -1;
			
		}
	}
}

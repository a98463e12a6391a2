/*
 * Carries filter and sort settings for looking up bookmarks by user, type, document or content.
 * The constructor puts the numeric filters at -1 instead of 0, and the string fields start null.
 */
namespace TALDAREN.Model
{
	public class BOOKMARK_ORG_USER_SEARCHCONDITION 
	{		
		// Private variables 
		private decimal m_ID;
		private string m_USER_ID;
		private int m_TYPE;	
		private decimal m_DOCUMENT_ID;
		private decimal m_CONTENT_ID;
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
		public string USER_ID
		{
			get { return m_USER_ID; }
			set { m_USER_ID = value; }
		}
		public int TYPE
		{
			get { return m_TYPE; }
			set { m_TYPE = value; }
		}
		public decimal DOCUMENT_ID
		{
			get { return m_DOCUMENT_ID; }
			set { m_DOCUMENT_ID = value; }
		}
		public decimal CONTENT_ID
		{
			get { return m_CONTENT_ID; }
			set { m_CONTENT_ID = value; }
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
		/// TYPE starts at -1, which matches neither the 1 nor the 2 set by the BOOKMARK_ORG_USER
		/// constructors. The id filters also start at -1, so an untouched filter differs from an
		/// explicit 0.
		/// </summary>
		public BOOKMARK_ORG_USER_SEARCHCONDITION()
		{
			m_ID = -1;
			m_DOCUMENT_ID = -1;
			m_CONTENT_ID = -1;
			m_TYPE = -1;
		}
	}
}

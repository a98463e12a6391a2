/*
 * Holds one bookmark row that points at either an administered document or a content item, with
 * TYPE telling which. Each typed constructor copies only the fields of its own source and leaves
 * the rest at their defaults. A document bookmark therefore keeps CONTENT_ID at 0 and ALIAS,
 * INTROTEXT and IMAGE_URL null. A content bookmark keeps DOCUMENT_ID at 0 and DOC_ID and
 * EFFECTIVE_DATE null. Neither constructor sets ID, USER_ID or DATE_OF_VIEW, so the caller fills
 * them.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace TALDAREN.Model
{
	/// <summary>
	/// Marked serializable, so field-based formatters such as BinaryFormatter write every private
	/// field below.
	/// </summary>
	[Serializable()]
	public class BOOKMARK_ORG_USER 
	{
		
		private decimal m_ID;	
		private int m_TYPE;	
		/// <summary>
		/// Dates are kept as plain strings, and nothing here parses or checks their format.
		/// </summary>
		private string m_DATE_OF_VIEW;
		private string m_TITLE;
		private decimal m_CONTENT_ID;
		private string m_ALIAS;
		private string m_INTROTEXT;
		private string m_IMAGE_URL;
		private string m_DOC_ID;
		private string m_EFFECTIVE_DATE;
		private decimal m_DOCUMENT_ID;
		private string m_USER_ID;
		private string m_LANGUAGE;
		

		public decimal ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		public int TYPE
		{
			get { return m_TYPE; }
			set { m_TYPE = value; }
		}
		public string DATE_OF_VIEW
		{
			get { return m_DATE_OF_VIEW; }
			set { m_DATE_OF_VIEW = value; }
		}
		public string TITLE
		{
			get { return m_TITLE; }
			set { m_TITLE = value; }
		}
		public decimal CONTENT_ID
		{
			get { return m_CONTENT_ID; }
			set { m_CONTENT_ID = value; }
		}
		public string ALIAS
		{
			get { return m_ALIAS; }
			set { m_ALIAS = value; }
		}
		public string INTROTEXT
		{
			get { return m_INTROTEXT; }
			set { m_INTROTEXT = value; }
		}
		public string IMAGE_URL
		{
			get { return m_IMAGE_URL; }
			set { m_IMAGE_URL = value; }
		}
		public string DOC_ID
		{
			get { return m_DOC_ID; }
			set { m_DOC_ID = value; }
		}
		public string EFFECTIVE_DATE
		{
			get { return m_EFFECTIVE_DATE; }
			set { m_EFFECTIVE_DATE = value; }
		}
		public decimal DOCUMENT_ID
		{
			get { return m_DOCUMENT_ID; }
			set { m_DOCUMENT_ID = value; }
		}
		public string USER_ID
		{
			get { return m_USER_ID; }
			set { m_USER_ID = value; }
		}
		public string LANGUAGE
		{
			get { return m_LANGUAGE; }
			set { m_LANGUAGE = value; }
		}

		public BOOKMARK_ORG_USER()
		{
			
		}

		public BOOKMARK_ORG_USER(DOCUMENTSADMIN doc)
		{
			this.TYPE = 1;	//Type là văn bản.
			this.DOCUMENT_ID = doc.DOC_ADMIN_ID;
			this.DOC_ID = doc.DOC_ID;
			this.EFFECTIVE_DATE = doc.EFFECTIVE_DATE;
			this.TITLE = doc.TITLE;
			this.LANGUAGE = doc.LANGUAGE;
		}

		public BOOKMARK_ORG_USER(CONTENT content)
		{
			this.TYPE = 2;	//Type là bản tin.
			this.ALIAS = content.ALIAS;
			// The content's IMAGE_NAME goes into IMAGE_URL, assigned directly with nothing added
			// to it.
			this.IMAGE_URL = content.IMAGE_NAME;
			this.INTROTEXT = content.INTROTEXT;
			this.TITLE = content.TITLE;
			this.CONTENT_ID = content.CONTENT_ID;
			this.LANGUAGE = content.LANGUAGE;
		}		
		
		/// <summary>
		/// Returns the fixed type name rather than any field value, so every instance prints alike.
		/// </summary>
		public override string ToString()
		{
			return "BOOKMARK_ORG_USER";
		}
	}
}

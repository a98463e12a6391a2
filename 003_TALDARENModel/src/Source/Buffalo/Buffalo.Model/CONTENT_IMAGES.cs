/*
 * Describes one image attached to a content item in a given language: its stored name, plus its
 * size figures held as decimals.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace TALDAREN.Model
{
	/// <summary>
	/// Serializable, so field-based formatters write all seven private fields.
	/// </summary>
	[Serializable()]
	public class CONTENT_IMAGES 
	{
		
		private decimal m_ID;	
		private decimal m_CONTENT_ID;	
		private string m_LANGUAGE;	
		private string m_IMAGE;	
		private decimal m_IMAGE_WIDHT;	
		private decimal m_IMAGE_HEIGHT;	
		private decimal m_IMAGE_LENGHT;	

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
		public string IMAGE
		{
			get { return m_IMAGE; }
			set { m_IMAGE = value; }
		}
		public decimal IMAGE_WIDHT
		{
			get { return m_IMAGE_WIDHT; }
			set { m_IMAGE_WIDHT = value; }
		}
		public decimal IMAGE_HEIGHT
		{
			get { return m_IMAGE_HEIGHT; }
			set { m_IMAGE_HEIGHT = value; }
		}
		public decimal IMAGE_LENGHT
		{
			get { return m_IMAGE_LENGHT; }
			set { m_IMAGE_LENGHT = value; }
		}
		
		
		/// <summary>
		/// Gives the fixed type name rather than the image name or its size, so instances cannot be
		/// told apart by their printed form.
		/// </summary>
		public override string ToString()
		{
			return "CONTENT_IMAGES";
		}
	}
}

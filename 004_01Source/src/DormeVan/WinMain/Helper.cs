using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using DormeVan.WinMain.Resources;

namespace DormeVan.WinMain
{
	/// <summary>
	///		Helpers of the forms: messages, required fields, the system time and file compression.
	/// </summary>
	public class Helper
	{
		public static DateTime GetSysTime()
		{
			return DateTime.Now;
		}

		public static void MsgInformation(string message)
		{
			MessageBox.Show(message, Messages.InformationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		public static void MsgWarning(string message)
		{
			MessageBox.Show(message, Messages.WarningTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		///		True when the control holds no text: shows the message and puts the focus there.
		/// </summary>
		public static bool IsEmpty(Control control, string message)
		{
			if (control.Text.Trim() != "")
				return false;
			MsgWarning(message);
			control.Focus();
			return true;
		}

		/// <summary>
		///		The file's content, gzip-compressed.
		/// </summary>
		public static byte[] ZipFileToByte(string fileName)
		{
			byte[] content = File.ReadAllBytes(fileName);
			MemoryStream ms = new MemoryStream();
			using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress))
				zip.Write(content, 0, content.Length);
			return ms.ToArray();
		}

		/// <summary>
		///		Writes the content that ZipFileToByte compressed back to a file.
		/// </summary>
		public static void UpZipByteToFile(byte[] bytes, string fileName)
		{
			using (GZipStream zip = new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))
			using (FileStream file = File.Create(fileName))
				zip.CopyTo(file);
		}
	}
}

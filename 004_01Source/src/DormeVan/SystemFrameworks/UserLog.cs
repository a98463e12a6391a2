using System;
using System.IO;

namespace DormeVan.SystemFrameworks
{
	/// <summary>
	///		The operator's local log: one line per entry, in the user's application data folder.
	/// </summary>
	public class UserLog
	{
		public static string LogFile
		{
			get { return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DormeVan"), "UserLog.log"); }
		}

		public static void Write(string message)
		{
			try
			{
				Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
				File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
			}
			catch (IOException)
			{
			}
		}
	}
}

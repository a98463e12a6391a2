namespace DormeVan.WinMain.Resources
{
	/// <summary>
	///		The framework's message captions.
	/// </summary>
	public class Messages
	{
		public const string InformationTitle = "提示";
		public const string WarningTitle = "警告";
		public const string ServiceErrorText = "调用服务失败：";
	}
}

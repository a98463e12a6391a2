namespace TALDAREN.Common {
	using System;

	/// <summary>
	/// Reads database values: DBNull and null read as false and "".
	/// </summary>
	public static class GHelper {

		public static bool GetDBBool(object value) {
			if (value == null || value == DBNull.Value)
				return false;
			return Convert.ToBoolean(value);
		}

		public static string GetDBString(object value) {
			if (value == null || value == DBNull.Value)
				return "";
			return value.ToString();
		}
	}
}

// Stand-in for TN.ComLib (an outside utility library that no registry serves): the small utilities that
// 003's CMS models and 005's helpers call - ConfigReader, Log, FileUtil, DateTimeConvert, ModelUtil, NumberUtil.
using System;
using System.Configuration;
using System.Globalization;
using System.Reflection;

namespace TN.ComLib.Config
{
    /// <summary>Reads a setting from the config file's appSettings; an environment variable of the same name wins.</summary>
    public static class ConfigReader
    {
        public static string ReadString(string key, string defaultValue)
        {
            string value = Environment.GetEnvironmentVariable(key);
            if (string.IsNullOrEmpty(value))
            {
                value = ConfigurationManager.AppSettings[key];
            }
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }
    }
}

namespace TN.ComLib.File
{
    /// <summary>Error log: one line to standard error.</summary>
    public static class Log
    {
        public static void Write(string method, string source, string message, string stackTrace)
        {
            Console.Error.WriteLine("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}: {3}", System.DateTime.Now, method, source, message);
        }
    }

    public static class FileUtil
    {
        /// <summary>Reads a text file; null when it cannot be read.</summary>
        public static string Read(string path)
        {
            try
            {
                return System.IO.File.ReadAllText(path);
            }
            catch (Exception ex)
            {
                Log.Write("FileUtil.Read", ex.Source, ex.Message, ex.StackTrace);
                return null;
            }
        }
    }
}

namespace TN.ComLib.DateTime
{
    public static class DateTimeConvert
    {
        /// <summary>Formats a date held as a string; "" when it is empty or no date.</summary>
        public static string GetDate(string value, string format)
        {
            System.DateTime date;
            if (string.IsNullOrEmpty(value)
                || !System.DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return "";
            }
            return date.ToString(format, CultureInfo.InvariantCulture);
        }
    }
}

namespace TN.ComLib
{
    public static class ModelUtil
    {
        /// <summary>The value of a public property by name, or null.</summary>
        public static object GetValueAt(object obj, string propertyName)
        {
            if (obj == null) return null;
            PropertyInfo p = obj.GetType().GetProperty(propertyName);
            return p == null ? null : p.GetValue(obj, null);
        }
    }

    /// <summary>Numbers as shown to a user: "vi" writes 1.234,5, other languages 1,234.5.</summary>
    public static class NumberUtil
    {
        private static NumberFormatInfo Format(string lang)
        {
            NumberFormatInfo nfi = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            if (string.Equals(lang, "vi", StringComparison.OrdinalIgnoreCase))
            {
                nfi.NumberGroupSeparator = ".";
                nfi.NumberDecimalSeparator = ",";
            }
            return nfi;
        }

        public static decimal ToNumber(string value, string lang)
        {
            decimal d;
            if (string.IsNullOrEmpty(value)
                || !decimal.TryParse(value.Trim(), NumberStyles.Number, Format(lang), out d))
            {
                return 0;
            }
            return d;
        }

        /// <summary>Formats with up to <paramref name="digits"/> decimals, trailing zero decimals only when showZeroDigit.</summary>
        public static string ToString(decimal value, string lang, int digits, bool showZeroDigit)
        {
            digits = Math.Max(digits, 0);
            return value.ToString(showZeroDigit ? "N" + digits : "#,##0." + new string('#', digits), Format(lang));
        }

        public static string ToString(int value, string lang, int digits, bool showZeroDigit)
        {
            return ToString((decimal)value, lang, digits, showZeroDigit);
        }

        public static int TryParseInt(string value, int defaultValue)
        {
            int n;
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out n) ? n : defaultValue;
        }
    }
}

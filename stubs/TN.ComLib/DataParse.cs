// Stand-in for TN.ComLib.XML.DataParse<T> (outside library, not served by any registry): maps the rows of a
// DataSet, or of a DataSet written as XML, to objects by column name (any case); dates become strings.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace TN.ComLib.XML
{
    public static class DataParse<T>
    {
        internal static readonly Dictionary<string, PropertyInfo> Properties = ReadProperties();

        private static Dictionary<string, PropertyInfo> ReadProperties()
        {
            Dictionary<string, PropertyInfo> props = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
            foreach (PropertyInfo p in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0
                    && (t == typeof(string) || t.IsPrimitive || t == typeof(decimal)))
                {
                    props[p.Name] = p;
                }
            }
            return props;
        }

        public static List<T> FromDataSet2List(DataSet ds)
        {
            List<T> list = new List<T>();
            if (ds == null || ds.Tables.Count == 0) return list;
            DataTable table = ds.Tables[0];
            foreach (DataRow row in table.Rows)
            {
                T item = Activator.CreateInstance<T>();
                foreach (DataColumn col in table.Columns)
                {
                    PropertyInfo p;
                    object value = row[col];
                    if (value == DBNull.Value || !Properties.TryGetValue(col.ColumnName, out p)) continue;
                    p.SetValue(item, Convert(value, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType), null);
                }
                list.Add(item);
            }
            return list;
        }

        public static List<T> FromDataSetXml2List(string xml)
        {
            if (string.IsNullOrEmpty(xml)) return null;
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(xml));
            return FromDataSet2List(ds);
        }

        private static object Convert(object value, Type type)
        {
            if (type == typeof(string))
            {
                return value is System.DateTime
                    ? ((System.DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                    : System.Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            if (value is string && ((string)value).Trim().Length == 0)
            {
                return Activator.CreateInstance(type);
            }
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}

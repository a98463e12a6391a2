// Stand-in for TN.ComLib.CommonHelper<T> (outside library, not served by any registry): list, read, insert, update,
// delete and count rows of the table named by new T().ToString(), on PostgreSQL. A search condition is any object:
// its properties that name a column of T filter (-1, null and "" mean no filter), joined by OPERATOR and compared by
// SEARCH_TYPE; X_IN ("a,b" or "a;b") filters X by a list, X_FR0 / X_TO0 by a range, X_MORE, X_NOT, X_OR and the other
// suffixes as Suffixes says; ORDER_BY / ORDER_TYPE sort.
// Paged lists go through the database function the caller names (proGetList, proGetModuleEx in the CMS schema).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using TN.ComLib.DB;
using TN.ComLib.File;
using TN.ComLib.XML;

namespace TN.ComLib
{
    public class CommonHelper<T>
    {
        private static string Table
        {
            get { return Activator.CreateInstance<T>().ToString(); }
        }

        private static Dictionary<string, PropertyInfo> Columns
        {
            get { return DataParse<T>.Properties; }
        }

        #region SQL builders
        private static string Quote(object value)
        {
            if (value == null) return "NULL";
            return "'" + System.Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
        }

        /// <summary>A column as a quoted lower-case identifier (so DEFAULT, GROUP or USER are columns too).</summary>
        private static string Col(string name)
        {
            return "\"" + name.Trim().ToLowerInvariant() + "\"";
        }

        private static bool IsEmpty(object value)
        {
            if (value == null) return true;
            string s = value as string;
            if (s != null) return s.Length == 0;
            return value is int || value is long || value is decimal || value is float || value is double
                ? System.Convert.ToDecimal(value, CultureInfo.InvariantCulture) == -1
                : false;
        }

        /// <summary>X + suffix in a search condition, X a column: the test of X it stands for ({0} X, {1} the value, {2} its
        /// list "a,b" or "a;b"); null: X's own test, joined by OR (_OR, _OR_SEARCH) or AND (_AND) instead of OPERATOR, or
        /// for any value of the list, joined by OR (_MULTI_OR).</summary>
        private static readonly Dictionary<string, string> Suffixes = new Dictionary<string, string>
        {
            { "_IN", "{0} IN ({2})" }, { "_NOT_IN", "{0} NOT IN ({2})" }, { "_FR0", "{0} >= {1}" }, { "_TO0", "{0} <= {1}" },
            { "_MORE", "{0} > {1}" }, { "_LESS", "{0} < {1}" }, { "_MORE_EQUAL", "{0} >= {1}" }, { "_LESS_EQUAL", "{0} <= {1}" },
            { "_NOT", "{0} <> {1}" }, { "_NOT_EMPTY", "{0} <> ''" }, { "_OR", null }, { "_OR_SEARCH", null }, { "_AND", null },
            { "_MULTI_OR", null }
        };

        /// <summary>A column's own test: by SEARCH_TYPE for text (LIKE '%value%' when it is a LIKE), = for the rest.</summary>
        private static string Test(string name, object value, string searchType, bool like)
        {
            if (Columns[name].PropertyType != typeof(string)) return Col(name) + " = " + Quote(value);
            return Col(name) + " " + searchType + " " + Quote(like ? "%" + value + "%" : value);
        }

        private static string Text(object condition, string name)
        {
            PropertyInfo p = condition.GetType().GetProperty(name);
            return p == null ? null : p.GetValue(condition, null) as string;
        }

        /// <summary>The " WHERE ..." clause of a search condition ("" when nothing filters).</summary>
        internal static string Where(object condition)
        {
            if (condition == null) return "";
            string op = (Text(condition, "OPERATOR") ?? "").Trim();
            string searchType = (Text(condition, "SEARCH_TYPE") ?? "").Trim();
            if (op.Length == 0) op = "AND";
            if (searchType.Length == 0) searchType = "=";
            bool like = searchType.ToUpperInvariant().Contains("LIKE");
            StringBuilder where = new StringBuilder();
            foreach (PropertyInfo p in condition.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                string name = p.Name;
                if (!p.CanRead || p.GetIndexParameters().Length > 0 || name == "OPERATOR" || name == "SEARCH_TYPE"
                    || name == "ORDER_BY" || name == "ORDER_TYPE") continue;
                object value = p.GetValue(condition, null);
                if (IsEmpty(value)) continue;
                string suffix = Suffixes.Keys.FirstOrDefault(s => name.EndsWith(s) && Columns.ContainsKey(name.Substring(0, name.Length - s.Length)));
                string column = suffix == null ? name : name.Substring(0, name.Length - suffix.Length);
                if (!Columns.ContainsKey(column)) continue;
                IEnumerable<string> items = value.ToString().Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(i => i.Trim());
                if (where.Length > 0) where.Append(" " + (suffix == "_AND" ? "AND" : suffix == "_OR" || suffix == "_OR_SEARCH" ? "OR" : op) + " ");
                if (suffix == "_MULTI_OR") where.Append("(" + string.Join(" OR ", items.Select(i => Test(column, i, searchType, like))) + ")");
                else if (suffix == null || Suffixes[suffix] == null) where.Append(Test(column, value, searchType, like));
                else where.AppendFormat(Suffixes[suffix], Col(column), Quote(value), string.Join(",", items.Select(Quote)));
            }
            return where.Length == 0 ? "" : " WHERE " + where;
        }

        internal static string OrderBy(object condition)
        {
            string orderBy = condition == null ? null : Text(condition, "ORDER_BY");
            if (string.IsNullOrEmpty(orderBy)) return "";
            return " ORDER BY " + orderBy + " " + (Text(condition, "ORDER_TYPE") ?? "");
        }

        private static string CallProc(string storedProc, object condition, string order, int nCurPage, int nItemPerPage)
        {
            return string.Format(CultureInfo.InvariantCulture, "SELECT * FROM {0}(NULL::{1}, {2}, {3}, {4}, {5})",
                storedProc, Table, Quote(Where(condition)), Quote(order), nCurPage, nItemPerPage);
        }

        private static List<string> Fields(string[] fields, bool isExclude)
        {
            return Columns.Keys.Where(c => c != "ID" && (fields == null || fields.Contains(c, StringComparer.OrdinalIgnoreCase) != isExclude)).ToList();
        }
        #endregion

        #region List, one, count
        public static List<T> GetList(string sql)
        {
            try
            {
                return DataParse<T>.FromDataSet2List(DBAccess.Select(sql));
            }
            catch (Exception ex)
            {
                Log.Write("CommonHelper.GetList", ex.Source, ex.Message, ex.StackTrace);
                return null;
            }
        }

        public static List<T> GetList(object condition, string storedProc)
        {
            return GetList(condition, storedProc, 0, 0);
        }

        /// <summary>One page of rows (all rows when nItemPerPage is 0), through the stored function storedProc.</summary>
        public static List<T> GetList(object condition, string storedProc, int nCurPage, int nItemPerPage)
        {
            return GetList(CallProc(storedProc, condition, OrderBy(condition), nCurPage, nItemPerPage));
        }

        /// <summary>The first nTop rows.</summary>
        public static List<T> GetList(object condition, int nTop)
        {
            return GetList("SELECT * FROM " + Table + Where(condition) + OrderBy(condition) + (nTop > 0 ? " LIMIT " + nTop : ""));
        }

        public static T GetOne(object condition)
        {
            List<T> list = GetList(condition, 1);
            return list == null || list.Count == 0 ? default(T) : list[0];
        }

        /// <summary>The count that a SELECT COUNT query gives; 0 when it fails.</summary>
        private static int SelectCount(string method, string sql)
        {
            try
            {
                return System.Convert.ToInt32(DBAccess.Select(sql).Tables[0].Rows[0][0]);
            }
            catch (Exception ex)
            {
                Log.Write("CommonHelper." + method, ex.Source, ex.Message, ex.StackTrace);
                return 0;
            }
        }

        public static int Count(string column, object condition)
        {
            return SelectCount("Count", "SELECT COUNT(" + (string.IsNullOrEmpty(column) || column == "*" ? "*" : Col(column)) + ") FROM " + Table + Where(condition));
        }

        public static int GetTotalPages(object condition, string storedProc, int nItemsPerPage, ref int nTotalItems)
        {
            nTotalItems = SelectCount("GetTotalPages", "SELECT COUNT(*) FROM (" + CallProc(storedProc, condition, "", 0, 0) + ") AS R");
            if (nItemsPerPage <= 0) return nTotalItems > 0 ? 1 : 0;
            return (nTotalItems + nItemsPerPage - 1) / nItemsPerPage;
        }

        public static int GetTotalPagesEx(object condition, string storedProc, int nItemsPerPage, ref int nTotalItems)
        {
            return GetTotalPages(condition, storedProc, nItemsPerPage, ref nTotalItems);
        }

        /// <summary>Page links; link holds {0} for the page number, or the number is appended.</summary>
        public static string Pagination(int nCurPage, int nTotalPages, string link)
        {
            if (nTotalPages <= 1) return "";
            Func<int, string> href = n => link != null && link.Contains("{0}") ? string.Format(link, n) : link + n;
            StringBuilder sb = new StringBuilder("<div class=\"pagination\">");
            if (nCurPage > 1) sb.AppendFormat("<a href=\"{0}\">&laquo;</a>", href(nCurPage - 1));
            for (int i = 1; i <= nTotalPages; i++)
            {
                if (i == nCurPage) sb.AppendFormat("<span class=\"current\">{0}</span>", i);
                else sb.AppendFormat("<a href=\"{0}\">{1}</a>", href(i), i);
            }
            if (nCurPage < nTotalPages) sb.AppendFormat("<a href=\"{0}\">&raquo;</a>", href(nCurPage + 1));
            return sb.Append("</div>").ToString();
        }
        #endregion

        #region Insert, update, delete
        private static int Execute(string method, string sql)
        {
            try
            {
                return DBAccess.ExecuteNonQuery(sql);
            }
            catch (Exception ex)
            {
                Log.Write("CommonHelper." + method, ex.Source, ex.Message, ex.StackTrace);
                return -1;
            }
        }

        public static int Insert(T obj)
        {
            return Insert(obj, null);
        }

        /// <summary>Inserts all columns but excludeFields; an ID of 0 is left to the table's identity.</summary>
        public static int Insert(T obj, string[] excludeFields)
        {
            List<string> cols = Columns.Keys.Where(c => excludeFields == null || !excludeFields.Contains(c, StringComparer.OrdinalIgnoreCase)).ToList();
            PropertyInfo id;
            if (Columns.TryGetValue("ID", out id) && id.PropertyType != typeof(string)
                && System.Convert.ToDecimal(id.GetValue(obj, null)) == 0) cols.Remove("ID");
            return Execute("Insert", "INSERT INTO " + Table + " (" + string.Join(",", cols.Select(Col)) + ") VALUES ("
                + string.Join(",", cols.Select(c => Quote(Columns[c].GetValue(obj, null)))) + ")");
        }

        private static int Update(T obj, List<string> cols, string whereClause)
        {
            return Execute("Update", "UPDATE " + Table + " SET "
                + string.Join(",", cols.Select(c => Col(c) + "=" + Quote(Columns[c].GetValue(obj, null)))) + " " + whereClause);
        }

        public static int Update(T obj, string conditionField, string conditionValue)
        {
            return Update(obj, null, true, conditionField, conditionValue);
        }

        /// <summary>Sets only these fields (isExclude false) or all but these (true); the ID is never set.</summary>
        public static int Update(T obj, string[] fields, bool isExclude, string conditionField, string conditionValue)
        {
            return Update(obj, Fields(fields, isExclude), " WHERE " + Col(conditionField) + " = " + Quote(conditionValue));
        }

        public static int Update(T obj, string whereClause)
        {
            return Update(obj, Fields(null, true), whereClause);
        }

        public static int Delete(string field, string value)
        {
            return Delete(new[] { field }, new[] { value });
        }

        public static int Delete(string[] fields, string[] values)
        {
            if (fields == null || fields.Length == 0) return 0;
            return Execute("Delete", "DELETE FROM " + Table + " WHERE "
                + string.Join(" AND ", fields.Select((f, i) => Col(f) + " = " + Quote(values[i]))));
        }

        public static int Delete(T obj, decimal id)
        {
            return Execute("Delete", "DELETE FROM " + obj + " WHERE ID = " + Quote(id));
        }
        #endregion
    }
}

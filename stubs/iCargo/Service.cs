// Stand-in for the iCargo web service (the server is not in the repo): the web methods that the 004 client calls,
// doing their work on the PostgreSQL database icargo. The schema and starting rows (icargo.sql) are loaded on first use.
// A call whose session guid the server does not know raises the SoapException (Actor "Security") a real server sends.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Text;
using System.Web.Services.Protocols;
using Npgsql;
using TALDAREN.Common.Data;

namespace iCargo
{
    public class Service
    {
        public const string DefaultConnectionString = "Host=127.0.0.1;Port=5432;Database=icargo;Username=taldaren;Password=taldaren";
        private static readonly object gate = new object();
        private static bool schemaLoaded;
        private static Dictionary<string, string> columnNames;
        private readonly string guid;

        public Service(string guid) { this.guid = guid; }

        /// <summary>ICARGO_CONNECTION in the environment, else the connectionStrings entry "iCargo", else the local database.</summary>
        public static string ConnectionString
        {
            get
            {
                string cs = Environment.GetEnvironmentVariable("ICARGO_CONNECTION");
                ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["iCargo"];
                return !string.IsNullOrEmpty(cs) ? cs : setting != null ? setting.ConnectionString : DefaultConnectionString;
            }
        }

        private static NpgsqlConnection Open()
        {
            NpgsqlConnection conn = new NpgsqlConnection(ConnectionString);
            conn.Open();
            lock (gate)
            {
                if (!schemaLoaded)
                {
                    using (StreamReader r = new StreamReader(typeof(Service).Assembly.GetManifestResourceStream("iCargo.icargo.sql"), Encoding.UTF8))
                    using (NpgsqlTransaction tx = conn.BeginTransaction())
                    {
                        new NpgsqlCommand(r.ReadToEnd(), conn, tx).ExecuteNonQuery();
                        tx.Commit();
                    }
                    schemaLoaded = true;
                }
            }
            return conn;
        }

        private static NpgsqlCommand Command(NpgsqlConnection conn, string sql, object[] args)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>The operator of the caller's session; a guid the server does not know is refused.</summary>
        private string Authenticate(NpgsqlConnection conn)
        {
            object op = Command(conn, "SELECT operatorid FROM websession WHERE guid = @p0", new object[] { guid ?? "" }).ExecuteScalar();
            if (op == null)
                throw new SoapException("Session " + guid + " is not signed in.", SoapException.ClientFaultCode, "Security");
            return (string)op;
        }

        private DataSet Query(string sql, string tableName, params object[] args)
        {
            using (NpgsqlConnection conn = Open())
            {
                Authenticate(conn);
                DataSet ds = new DataSet();
                DataTable t = new DataTable(tableName);
                ds.Tables.Add(t);
                new NpgsqlDataAdapter(Command(conn, sql, args)).Fill(t);
                foreach (DataColumn c in t.Columns)
                {
                    string name;
                    if (ColumnNames.TryGetValue(c.ColumnName, out name)) c.ColumnName = name;
                }
                return ds;
            }
        }

        /// <summary>The column names as the typed DataSets of TALDAREN.Common.Data spell them, by lower-case name.</summary>
        private static Dictionary<string, string> ColumnNames
        {
            get
            {
                if (columnNames == null)
                {
                    Dictionary<string, string> names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    DataSet[] sets = { new CustomerAdviceData(), new IntroduceCustomerData(), new OperatorData(), new SecuObjData(), new SysParmData(), new CodeTableData() };
                    foreach (DataSet set in sets)
                        foreach (DataTable t in set.Tables)
                            foreach (DataColumn c in t.Columns)
                                names[c.ColumnName] = c.ColumnName;
                    columnNames = names;
                }
                return columnNames;
            }
        }

        /// <summary>Writes the rows of a table: a row without key gets the next number of the sequence, then insert or update.</summary>
        private bool Save(DataTable t, string table, string sequence, string prefix)
        {
            string key = t.Columns[0].ColumnName;
            using (NpgsqlConnection conn = Open())
            {
                Authenticate(conn);
                using (NpgsqlTransaction tx = conn.BeginTransaction())
                {
                    foreach (DataRow row in t.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted)
                        {
                            Command(conn, "DELETE FROM " + table + " WHERE " + key + " = @p0", new object[] { row[key, DataRowVersion.Original] }).ExecuteNonQuery();
                            continue;
                        }
                        if (row[key] == DBNull.Value || row[key].ToString() == "")
                        {
                            if (sequence == null) throw new SoapException(key + " is empty.", SoapException.ClientFaultCode, "Logic");
                            row[key] = prefix + Convert.ToInt64(new NpgsqlCommand("SELECT nextval('" + sequence + "')", conn).ExecuteScalar()).ToString("00000000");
                        }
                        StringBuilder cols = new StringBuilder(), vals = new StringBuilder(), sets = new StringBuilder();
                        object[] args = new object[t.Columns.Count];
                        for (int i = 0; i < t.Columns.Count; i++)
                        {
                            string c = t.Columns[i].ColumnName.ToLowerInvariant();
                            cols.Append(i == 0 ? "" : ", ").Append(c);
                            vals.Append(i == 0 ? "" : ", ").Append("@p").Append(i);
                            if (i > 0) sets.Append(i == 1 ? "" : ", ").Append(c).Append(" = EXCLUDED.").Append(c);
                            args[i] = row[i];
                        }
                        NpgsqlCommand cmd = Command(conn, "INSERT INTO " + table + " (" + cols + ") VALUES (" + vals + ") ON CONFLICT (" + key + ") DO UPDATE SET " + sets, args);
                        cmd.Transaction = tx;
                        cmd.ExecuteNonQuery();
                    }
                    tx.Commit();
                }
            }
            t.AcceptChanges();
            return true;
        }

        /// <summary>Stand-in for the sign-in, which is outside the client: opens a session for an operator.</summary>
        public string Logon(string operatorID)
        {
            using (NpgsqlConnection conn = Open())
            {
                if (Command(conn, "SELECT 1 FROM operator WHERE operatorid = @p0", new object[] { operatorID }).ExecuteScalar() == null)
                    throw new SoapException("Unknown operator " + operatorID + ".", SoapException.ClientFaultCode, "Logon");
                string g = Guid.NewGuid().ToString();
                Command(conn, "INSERT INTO websession (guid, operatorid) VALUES (@p0, @p1)", new object[] { g, operatorID }).ExecuteNonQuery();
                return g;
            }
        }

        public string GetSysParmValueBySysParmID(string id)
        {
            DataSet ds = Query("SELECT sysparmvalue FROM sysparm WHERE sysparmid = @p0", "SysParm", id);
            return ds.Tables[0].Rows.Count == 0 ? null : Convert.ToString(ds.Tables[0].Rows[0][0]);
        }

        public DataSet GetSecuObjByOperatorID(string operatorID)
        {
            return Query("SELECT s.* FROM secuobj s JOIN operatorsecuobj o ON o.secuobjid = s.secuobjid WHERE o.operatorid = @p0 ORDER BY s.parentid NULLS FIRST, s.sn", "SecuObj", operatorID);
        }

        public DataSet GetOperatorByOperatorID(string id) { return Query("SELECT * FROM operator WHERE operatorid = @p0", "Operator", id); }
        public DataSet GetOperatorByCondition(string condition) { return Query("SELECT * FROM operator " + condition, "Operator"); }
        public DataSet GetCustomerAdviceByCustomerAdviceID(string id) { return Query("SELECT * FROM customeradvice WHERE customeradviceid = @p0", "CustomerAdvice", id); }
        public DataSet GetCustomerAdviceByCondition(string condition) { return Query("SELECT * FROM customeradvice " + condition, "CustomerAdvice"); }
        public bool SaveCustomerAdvice(ref DataSet ds) { return Save(ds.Tables[0], "customeradvice", "customeradvice_seq", "CA"); }
        public DataSet GetDataSetBySQLCmd(string sqlCmd) { return Query(sqlCmd, "Table"); }
        public DataSet GetDataSetBySPCondition(string condition, string spName) { return Query("SELECT * FROM " + spName + "(@p0)", spName, condition); }
        public DataSet GetCodeTableByTableName(string tableName) { return Query("SELECT id, defcn, defen, defbig, memo FROM codetable WHERE tablename = @p0 ORDER BY id", "CodeTable", tableName); }
        public DataSet GetIntroduceCustomerByIntroduceCustomerID(string id) { return Query("SELECT * FROM introducecustomer WHERE introducecustomerid = @p0", "IntroduceCustomer", id); }
        public DataSet GetIntroduceCustomerByCondition(string condition) { return Query("SELECT * FROM introducecustomer " + condition, "IntroduceCustomer"); }
        public bool SaveIntroduceCustomer(DataSet ds) { return Save(ds.Tables[0], "introducecustomer", "introducecustomer_seq", "IC"); }

        public bool UpdateDs2DB(DataSet ds)
        {
            foreach (DataTable t in ds.Tables)
                Save(t, t.TableName.ToLowerInvariant(), null, null);
            return true;
        }

        public int ExecSqlCommand(string sqlCmd)
        {
            using (NpgsqlConnection conn = Open())
            {
                Authenticate(conn);
                return new NpgsqlCommand(sqlCmd, conn).ExecuteNonQuery();
            }
        }
    }
}

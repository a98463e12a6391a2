// Stand-in for TN.ComLib.DB.DBAccess (outside library, not served by any registry): runs SQL against the CMS
// database. The database is PostgreSQL through Npgsql; the connection string is the setting CMS_CONNECTION.
using System.Data;
using Npgsql;
using TN.ComLib.Config;

namespace TN.ComLib.DB
{
    public static class DBAccess
    {
        public const string DefaultConnection = "Host=127.0.0.1;Port=5432;Database=cms;Username=taldaren;Password=taldaren";

        public static string ConnectionString
        {
            get { return ConfigReader.ReadString("CMS_CONNECTION", DefaultConnection); }
        }

        public static DataSet Select(string sql)
        {
            DataSet ds = new DataSet();
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(sql, conn))
            {
                da.Fill(ds);
            }
            return ds;
        }

        public static int Update(string sql)
        {
            return ExecuteNonQuery(sql);
        }

        /// <summary>Runs one or more statements; returns the rows they affected.</summary>
        public static int ExecuteNonQuery(string sql)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}

using System;
using System.Data;
using System.IO;
using TN.ComLib.DB;
using Xunit;

namespace TALDAREN.Business.Tests
{
    /// <summary>Loads the CMS schema into the database cms and empties its tables once; each test writes its rows.</summary>
    public sealed class CmsDatabase
    {
        /// <summary>
        /// Runs once for the whole collection; the schema script must create at least one public
        /// table, or the joined name list is null and the TRUNCATE fails.
        /// </summary>
        public CmsDatabase()
        {
            DBAccess.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cms.sql")));
            DataSet tables = DBAccess.Select("SELECT string_agg(tablename, ',') FROM pg_tables WHERE schemaname = 'public'");
            // One statement across all tables keeps foreign keys satisfied, and RESTART IDENTITY
            // starts generated IDs over.
            DBAccess.ExecuteNonQuery("TRUNCATE " + tables.Tables[0].Rows[0][0] + " RESTART IDENTITY");
        }
    }

    [CollectionDefinition("cms")]
    public sealed class CmsCollection : ICollectionFixture<CmsDatabase>
    {
    }
}

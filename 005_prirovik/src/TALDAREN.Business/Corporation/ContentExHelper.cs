/*
 * Adds a hit-counter update for CONTENTEX rows on top of the shared CommonHelper operations.
 */
using System;
using TALDAREN.Model;
using TN.ComLib;
using TN.ComLib.DB;
using TN.ComLib.File;

namespace TALDAREN.Business
{
    public class ContentExHelper : CommonHelper<CONTENTEX>
    {
        private const string SQL_UPDATE_HIT = "UPDATE CONTENTEX SET HITS = COALESCE(HITS,0) + 1 WHERE CONTENT_ID = '{0}'";
        /// <summary>
        /// Adds one to HITS, counting null as 0, for rows with the given CONTENT_ID. A non-empty
        /// language narrows the match, and CONTENT_TYPE -1 leaves the type unfiltered.
        /// </summary>
        public static int UpdateHit(CONTENTEXSEARCHCONDITION condition)
        {
            string sql = string.Format(SQL_UPDATE_HIT, condition.CONTENT_ID);
            if (!string.IsNullOrEmpty(condition.LANGUAGE))
            {
                sql += " AND LANGUAGE = '" + condition.LANGUAGE.Replace("'", "''") + "'";
            }
            if (condition.CONTENT_TYPE != -1)
            {
                sql += " AND CONTENT_TYPE = " + condition.CONTENT_TYPE;
            }
           return DBAccess.ExecuteNonQuery(sql);
        }
    }
}

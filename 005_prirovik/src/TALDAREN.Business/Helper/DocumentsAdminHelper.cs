/*
 * Extends the generic helper for DOCUMENTSADMIN with document type codes and a hit counter.
 */
using System;
using TN.ComLib;
using TALDAREN.Model;
using TN.ComLib.DB;
using TN.ComLib.XML;

namespace TALDAREN.Business
{
    public class DocumentsAdminHelper : CommonHelper<DOCUMENTSADMIN>
    {
        #region Constants

        /// <summary>
        /// Type codes 1 to 5 match those in DocumentsAdminTmpHelper; the notes codes jump to 100
        /// and 101.
        /// </summary>
        public const int LEGALDOC = 1;
        public const int ADMIN_PROCEDURE = 2;
        public const int NOTIFY = 3; 
        public const int NEWSLETTER = 4;
        public const int DOCFILE = 5;
        public const int NOTES = 100;
        public const int NOTES_TECHNICAL = 101;
        private const string SQL_UPDATE_HIT = "UPDATE DOCUMENTSADMIN SET HITS = COALESCE(HITS,0) + 1 WHERE DOC_ADMIN_ID = {0}";
        #endregion
        /// <summary>
        /// Adds one to HITS, treating NULL as 0, for the given id and, when set, the given
        /// language. Returns DBAccess.ExecuteNonQuery's result.
        /// </summary>
        public static int UpdateHit(DOCUMENTSADMIN_SEARCHCONDITION condition)
        {
            var strSql = string.Format(SQL_UPDATE_HIT, condition.DOC_ADMIN_ID);
            if (!string.IsNullOrEmpty(condition.LANGUAGE))
            {
                strSql += " AND LANGUAGE = '" + condition.LANGUAGE.Replace("'", "''") + "'";
            }
            return DBAccess.ExecuteNonQuery(strSql);
        }
    }
}

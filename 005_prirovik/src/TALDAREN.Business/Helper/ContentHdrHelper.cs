/*
 * Adds content-header queries to the generic helper. One loads the headers for a list of tagged
 * ids in one language. The other bumps a header's hit count and copies the new count to the
 * matching CONTENT row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using TN.ComLib;
using TALDAREN.Model;
using TN.ComLib.DB;
using TN.ComLib.XML;

namespace TALDAREN.Business
{
    /// <summary>
    /// Summary description for ContentHdrHelper
    /// </summary>
    public class ContentHdrHelper : CommonHelper<CONTENTHDR>
    {
        #region Constants
        private const string SQL_UPDATE_HIT = "UPDATE CONTENTHDR SET HITS = COALESCE(HITS,0) + 1 WHERE CONTENT_ID = {0}";
        #endregion
        /// <summary>
        /// Returns null for a null or empty id list. Otherwise each semicolon-separated entry keeps
        /// only the text before its first underscore, so "12_a;34_b;" gives IN ('12','34'). A null
        /// language matches LANGUAGE=''.
        /// </summary>
        public static List<CONTENTHDR> GetSpecial(string strContentId, string strLang)
        {
            if (string.IsNullOrEmpty(strContentId)) return null;
            string[] strContents = strContentId.Trim(';').Split(';');
            string strAllContent = "";
            for (int i = 0; i < strContents.Length; i++)
            {
                strAllContent += strContents[i].Split('_')[0].Replace("'", "''") + ";";
            }
            
            string[] strContentsId = strAllContent.Trim(';').Split(';');
            return GetList("SELECT * FROM CONTENTHDR WHERE CONTENT_ID IN ('"+ string.Join("','",strContentsId) +"') AND LANGUAGE='"+(strLang ?? "").Replace("'", "''")+"'");
        }
         #region Embedded Methods
        public static int UpdateHit(CONTENTHDRSEARCHCONDITION condition)
        {
            var strSql = string.Format(SQL_UPDATE_HIT, condition.CONTENT_ID);
            if (!string.IsNullOrEmpty(condition.LANGUAGE))
            {
                strSql += " AND LANGUAGE = '" + condition.LANGUAGE.Replace("'", "''") + "'";
            }
            var rows = DBAccess.ExecuteNonQuery(strSql);
            // Rereads the row after the increment, so the HITS copied into CONTENT already
            // includes it. The returned count comes from the CONTENTHDR update only.
            var contenthdr = GetOne(condition);
            if (contenthdr!=null)
            {
                CommonHelper<CONTENT>.Update(new CONTENT() {CONTENT_ID = contenthdr.CONTENT_ID,HITS = contenthdr.HITS}, new[] {"HITS"},false, "CONTENT_ID", contenthdr.CONTENT_ID + "");
            }
            return rows;
        }
        #endregion
    }
}

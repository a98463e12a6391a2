/*
 * Binds the generic helper to NEWSLETTER and wraps its list, fetch, update, delete and count calls
 * for newsletter rows.
 */
using System;
using System.Collections.Generic;
using TN.ComLib;
using TALDAREN.Model;
using TN.ComLib.DB;
using TN.ComLib.XML;

namespace TALDAREN.Business
{
    public class NewsletterHelper : CommonHelper<NEWSLETTER>
    {
        #region Methods

        public static List<NEWSLETTER> GetList(NEWSLETTERSEARCHCONDITION condition)
        {
            return CommonHelper<NEWSLETTER>.GetList(condition, Constants.STORED_PROC_GETLIST);
        }
        public static NEWSLETTER GetOne(NEWSLETTERSEARCHCONDITION condition)
        {
            return CommonHelper<NEWSLETTER>.GetOne(condition);
        }
        public static int Update(NEWSLETTER newsletter)
        {
            // Names UNSUBSCRIBE as the sole column to update, for the row whose ID matches.
            return CommonHelper<NEWSLETTER>.Update(newsletter, new[]{"UNSUBSCRIBE"},false, "ID", newsletter.ID + "");
        }

        public static int Delete(Int32 nId)
        {
            return CommonHelper<NEWSLETTER>.Delete("ID", nId + "");
        }

        public static int Count()
        {
            // Counts on the EMAIL column with an empty search condition, so no filter fields are
            // set.
            return CommonHelper<NEWSLETTER>.Count("EMAIL", new NEWSLETTERSEARCHCONDITION());
        }
        #endregion
    }
}

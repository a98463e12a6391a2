/*
 * Static facade over CommonHelper<NEWSLETTERCONTENT> for listing, fetching one row, inserting and
 * deleting; each call forwards to the generic helper.
 */
using System;
using System.Collections.Generic;
using TN.ComLib;
using TALDAREN.Model;
using TN.ComLib.DB;
using TN.ComLib.XML;

namespace TALDAREN.Business
{
    public class NewsletterContentHelper 
    {
        #region Methods

        public static List<NEWSLETTERCONTENT> GetList(NEWSLETTERCONTENTSEARCHCONDITION condition)
        {
            return CommonHelper<NEWSLETTERCONTENT>.GetList(condition, Constants.STORED_PROC_GETLIST);
        }
        public static NEWSLETTERCONTENT GetOne(NEWSLETTERCONTENTSEARCHCONDITION condition)
        {
            return CommonHelper<NEWSLETTERCONTENT>.GetOne(condition);
        }
        public static int Insert(NEWSLETTERCONTENT newsletter)
        {
            // A one-element field list naming ID is handed to the generic insert along with the
            // entity.
            var fields = new string[1] { "ID" };
            return CommonHelper<NEWSLETTERCONTENT>.Insert(newsletter, fields);
        }
        

        public static int Delete(Int32 nId)
        {
           
                // Matches on the ID column, with the integer converted to its decimal string, so
                // 42 becomes "42".
                return CommonHelper<NEWSLETTERCONTENT>.Delete("ID", nId + "");
          
        }
        #endregion
    }
}

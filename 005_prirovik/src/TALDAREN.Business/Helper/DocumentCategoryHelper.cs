/*
 * Static facade over CommonHelper<DOCUMENTCATEGORIES> for document categories; every method
 * forwards straight to it and adds no logic. The list and page-count calls pass
 * Constants.STORED_PROC_GETLIST. The exception is the top-N overload, which passes only the
 * condition and the count.
 */
using System.Collections.Generic;
using TN.ComLib;
using TALDAREN.Model;
using TN.ComLib.DB;
using TN.ComLib.XML;

namespace TALDAREN.Business
{
    public class DocumentCategoryHelper 
    {
        #region Methods

        public static List<DOCUMENTCATEGORIES> GetList(DOCUMENTCATEGORIESSEARCHCONDITION condition)
        {
            return CommonHelper<DOCUMENTCATEGORIES>.GetList(condition, Constants.STORED_PROC_GETLIST);
        }
        public static List<DOCUMENTCATEGORIES> GetList(DOCUMENTCATEGORIESSEARCHCONDITION condition, int nCurPage, int nItemPerPage)
        {
            return CommonHelper<DOCUMENTCATEGORIES>.GetList(condition, Constants.STORED_PROC_GETLIST, nCurPage, nItemPerPage);
        }
        public static List<DOCUMENTCATEGORIES> GetList(DOCUMENTCATEGORIESSEARCHCONDITION condition, int nTop)
        {
            return CommonHelper<DOCUMENTCATEGORIES>.GetList(condition, nTop);
        }
        public static DOCUMENTCATEGORIES GetOne(DOCUMENTCATEGORIESSEARCHCONDITION condition)
        {
            return CommonHelper<DOCUMENTCATEGORIES>.GetOne(condition);
        }
        public static int Insert(DOCUMENTCATEGORIES category)
        {
            return CommonHelper<DOCUMENTCATEGORIES>.Insert(category);
        }
        public static int Update(DOCUMENTCATEGORIES category)
        {
           
                // Updates match on the ID column, whereas Delete below matches on CAT_ID.
                return CommonHelper<DOCUMENTCATEGORIES>.Update(category, "ID", category.ID + "");
           

        }

        public static int Delete(string catId)
        {
            return CommonHelper<DOCUMENTCATEGORIES>.Delete( "CAT_ID",catId);
        }
        /// <summary>
        /// nTotalItems is forwarded by ref, so whatever the generic helper writes to it reaches the
        /// caller.
        /// </summary>
        public static int GetTotalPages(DOCUMENTCATEGORIESSEARCHCONDITION condition, int nItemsPerPage, ref int nTotalItems)
        {
            return CommonHelper<DOCUMENTCATEGORIES>.GetTotalPages(condition, Constants.STORED_PROC_GETLIST, nItemsPerPage, ref nTotalItems);
        }
        public static string Pagination(int nCurPage, int nTotalPages, string link)
        {
            return CommonHelper<DOCUMENTCATEGORIES>.Pagination(nCurPage, nTotalPages, link);
        }
        /// <summary>
        /// Makes the same call as the first GetList overload, so both return the same list for the
        /// same condition.
        /// </summary>
        public static List<DOCUMENTCATEGORIES> GetCategoryItem(DOCUMENTCATEGORIESSEARCHCONDITION condition)
        {
            return CommonHelper<DOCUMENTCATEGORIES>.GetList(condition, Constants.STORED_PROC_GETLIST);
        }
        #endregion
    }
}

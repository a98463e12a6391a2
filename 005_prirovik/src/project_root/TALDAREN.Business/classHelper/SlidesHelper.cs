/*
 * Wraps CommonHelper<SLIDES> in static methods for slide search, paging, insert, update and
 * delete. Each method forwards its arguments, adding only the "proGetList" name, the "ID" key or
 * an empty entity. Paging takes GetTotalPages first, then the paged GetList and Pagination.
 */
using System;
using System.Collections.Generic;
using TN.ComLib;

namespace TALDAREN.Business
{
    #region SlidesHelper
    /// <summary>
    /// The type parameter is named SLIDES, so inside this class that name means the caller's type
    /// argument, not TALDAREN.Model.SLIDES.
    /// </summary>
    public class SlidesHelper<SLIDES> : CommonHelper<SLIDES>
    {

    }
    #endregion

    #region SlidesHelper
    public class SlidesHelper
    {
        public static List<TALDAREN.Model.SLIDES> GetList(TALDAREN.Model.SLIDESEARCHCONDITION condition)
        {
            // Passes the name "proGetList" with the condition, the same name the paged overload
            // and GetTotalPages use.
            return CommonHelper<TALDAREN.Model.SLIDES>.GetList(condition, "proGetList");
        }

        public static List<TALDAREN.Model.SLIDES> GetList(TALDAREN.Model.SLIDESEARCHCONDITION condition, int nCurPage, int nItemPerPage)
        {
            return CommonHelper<TALDAREN.Model.SLIDES>.GetList(condition, "proGetList", nCurPage, nItemPerPage);
        }

        public static List<TALDAREN.Model.SLIDES> GetList(TALDAREN.Model.SLIDESEARCHCONDITION condition, int nTop)
        {
            // Passes no "proGetList" name here, only the top-n limit.
            return CommonHelper<TALDAREN.Model.SLIDES>.GetList(condition, nTop);
        }

        public static TALDAREN.Model.SLIDES GetOne(TALDAREN.Model.SLIDESEARCHCONDITION condition)
        {
            return CommonHelper<TALDAREN.Model.SLIDES>.GetOne(condition);
        }

        public static int Insert(TALDAREN.Model.SLIDES slide)
        {
            return CommonHelper<TALDAREN.Model.SLIDES>.Insert(slide);
        }

        public static int Update(TALDAREN.Model.SLIDES slide)
        {
            // Keys the update on the "ID" column, using the slide's own ID.
            return CommonHelper<TALDAREN.Model.SLIDES>.Update(slide, "ID", slide.ID.ToString());
        }

        public static int Delete(int nID)
        {
            // Passes a fresh empty SLIDES only to give its type, with the integer id as the key to
            // delete.
            return CommonHelper<TALDAREN.Model.SLIDES>.Delete(new TALDAREN.Model.SLIDES(), nID);
        }

        /// <summary>
        /// nTotalItems is passed by ref and receives the item count alongside the returned page
        /// count.
        /// </summary>
        public static int GetTotalPages(TALDAREN.Model.SLIDESEARCHCONDITION condition, int nItemsPerPage, ref int nTotalItems)
        {
            return CommonHelper<TALDAREN.Model.SLIDES>.GetTotalPages(condition, "proGetList", nItemsPerPage, ref nTotalItems);
        }

        public static String Pagination(int nCurPage, int nTotalPages, String link)
        {
            return CommonHelper<TALDAREN.Model.SLIDES>.Pagination(nCurPage, nTotalPages, link);
        }
    }
    #endregion
}

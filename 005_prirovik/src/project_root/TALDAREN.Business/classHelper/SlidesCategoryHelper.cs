/*
 * Wraps CommonHelper<SLIDESCATEGORIES> in static methods that take slide-category search
 * conditions and entities. Each method passes its arguments straight through, adding only the
 * fixed "proGetList" name or the key column. Paging uses GetTotalPages to count pages and total
 * items, then GetList with a page number and Pagination to build the page links. A generic class
 * of the same name sits beside it and can coexist because the two differ in arity.
 */
using System;
using System.Collections.Generic;
using TN.ComLib;

namespace TALDAREN.Business
{
    #region SlidesCategoryHelper
    public class SlidesCategoryHelper<T> : CommonHelper<T>
    {

    }
    #endregion

    #region SlidesCategoryHelper
    public class SlidesCategoryHelper
    {

        /// <summary>
        /// Passes the name "proGetList" together with the condition.
        /// </summary>
        public static List<TALDAREN.Model.SLIDESCATEGORIES> GetList(TALDAREN.Model.SLIDESCATEGORIESSEARCHCONDITION condition)
        {
            return CommonHelper<TALDAREN.Model.SLIDESCATEGORIES>.GetList(condition, "proGetList");
        }

        /// <summary>
        /// Uses the same "proGetList" name as GetTotalPages, so the page counts and page contents
        /// come from the same query.
        /// </summary>
        public static List<TALDAREN.Model.SLIDESCATEGORIES> GetList(TALDAREN.Model.SLIDESCATEGORIESSEARCHCONDITION condition, int nCurPage, int nItemPerPage)
        {
            return CommonHelper<TALDAREN.Model.SLIDESCATEGORIES>.GetList(condition, "proGetList", nCurPage, nItemPerPage);
        }

        /// <summary>
        /// Unlike the other two overloads, this one passes no "proGetList" name, only the top-n
        /// limit.
        /// </summary>
        public static List<TALDAREN.Model.SLIDESCATEGORIES> GetList(TALDAREN.Model.SLIDESCATEGORIESSEARCHCONDITION condition, int nTop)
        {
            return CommonHelper<TALDAREN.Model.SLIDESCATEGORIES>.GetList(condition, nTop);
        }

        public static TALDAREN.Model.SLIDESCATEGORIES GetOne(TALDAREN.Model.SLIDESCATEGORIESSEARCHCONDITION condition)
        {
            return CommonHelper<TALDAREN.Model.SLIDESCATEGORIES>.GetOne(condition);
        }

        public static int Insert(TALDAREN.Model.SLIDESCATEGORIES category)
        {
            return CommonHelper<TALDAREN.Model.SLIDESCATEGORIES>.Insert(category);
        }

        public static int Update(TALDAREN.Model.SLIDESCATEGORIES category)
        {
            // Keys the update on the "ID" column, using the entity's own ID.
            return CommonHelper<TALDAREN.Model.SLIDESCATEGORIES>.Update(category, "ID", category.ID.ToString());
        }

        public static int Delete(String catId)
        {
            // Deletes by the "CAT_ID" column, not "ID", taking the value as a string.
            return CommonHelper<TALDAREN.Model.SLIDESCATEGORIES>.Delete("CAT_ID", catId);
        }

        /// <summary>
        /// nTotalItems is passed by ref, so the caller receives the item count as well as the
        /// returned page count.
        /// </summary>
        public static int GetTotalPages(TALDAREN.Model.SLIDESCATEGORIESSEARCHCONDITION condition, int nItemsPerPage, ref int nTotalItems)
        {
            return CommonHelper<TALDAREN.Model.SLIDESCATEGORIES>.GetTotalPages(condition, "proGetList", nItemsPerPage, ref nTotalItems);
        }

        public static String Pagination(int nCurPage, int nTotalPages, String link)
        {
            return CommonHelper<TALDAREN.Model.SLIDESCATEGORIES>.Pagination(nCurPage, nTotalPages, link);
        }

        /// <summary>
        /// Delegates to GetList(condition) and returns the same result.
        /// </summary>
        public static List<TALDAREN.Model.SLIDESCATEGORIES> GetCategoryItem(TALDAREN.Model.SLIDESCATEGORIESSEARCHCONDITION condition)
        {
            return GetList(condition);
        }
    }
    #endregion
}

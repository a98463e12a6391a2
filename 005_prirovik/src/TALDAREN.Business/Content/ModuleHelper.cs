using System;
using System.Collections.Generic;
using TN.ComLib.DB;
using TALDAREN.Model;
using TN.ComLib;

namespace TALDAREN.Business
{
    /// <summary>
    /// A generic subclass of CommonHelper&lt;T&gt; that adds no members.
    /// </summary>
    public class ModuleHelper<T> : CommonHelper<T>
    {
    }
    /// <summary>
    /// Module queries keyed by user, menu, position and portal.
    /// </summary>
    public class ModuleHelper
    {
        #region << CONST >>
        private const string SQL_DELETE_MODULE = "DELETE FROM MODULES WHERE MODULE_ID = {0}";
        /// <summary>
        /// {1} is the menu id and is used both in the subquery and in the outer filter. Results are
        /// sorted by ORDERING, then POSITION, and rows in LANGUAGE 'all' match any language.
        /// </summary>
        private const string SQL_SELECT_MODULE_BY_USER = "SELECT * FROM MODULES AS M1 INNER JOIN (SELECT DISTINCT M.MODULE_ID FROM USERSGROUP AS U INNER JOIN MODULESGROUP AS G ON U.GROUP_ID=G.GROUP_ID INNER JOIN MODULES AS M ON M.MODULE_ID=G.MODULE_ID WHERE U.USER_ID='{0}' AND M.PUBLISHED=1 AND M.MENU_ID={1}) AS S ON M1.MODULE_ID=S.MODULE_ID WHERE PUBLISHED=1 AND MENU_ID={1} AND (LANGUAGE = 'all' OR LANGUAGE = '{2}') ORDER BY ORDERING, POSITION ";
        #endregion
        #region METHODS █
        #region < EXTENDS METHODS >
        /// <summary>
        /// Lấy ra danh sách các module phù hợp với user
        /// </summary>
        /// <param name="userId">Mã user</param>
        /// <param name="menuId">Mã menu</param>
        /// <param name="strLanguage">Ngôn ngữ</param>
        /// <returns>Trả null hoặc kết quả</returns>
        public static List<MODULES> GetList(string userId, string menuId, string strLanguage)
        {
            // Returns null when the user or the menu is missing.
            if (string.IsNullOrEmpty(userId) || string.IsNullOrEmpty(menuId))
            {
                return null;
            }
            long nMenuId;
            // A menuId that does not parse as long returns null, so only a number is placed into
            // {1}.
            if (!long.TryParse(menuId, out nMenuId))
            {
                return null;
            }
            // A null language is formatted as an empty string instead of failing on Replace.
            string sql = string.Format(SQL_SELECT_MODULE_BY_USER, userId.Replace("'", "''"), nMenuId, (strLanguage ?? "").Replace("'", "''"));
            return CommonHelper<MODULES>.GetList(sql);
        }

        /// <summary>
        /// Delete module with module id and portal id
        /// </summary>
        /// <param name="nModId">Module identifier</param>
        /// <returns>Row effected</returns>
        public static int DeleteEx(int nModId, int portalId)
        {
            // Matches MODULE_ID and PORTAL_ID. Delete below matches MODULE_ID alone, across every
            // portal.
            return CommonHelper<MODULES>.Delete(new string[] { "MODULE_ID", "PORTAL_ID" }, new string[] { nModId + "", portalId + "" });
        }

        /// <summary>
        /// Get list with condition, current page and number items per page
        /// </summary>
        /// <param name="condition">Object condition search</param>
        /// <param name="nCurPage">Current page</param>
        /// <param name="nItemPerPage">Item per page</param>
        /// <returns>List item</returns>
        public static List<MODULES> AdGetList(MODULESSEARCHCONDITION condition, int nCurPage, int nItemPerPage)
        {
            // Uses proGetModuleEx, the same procedure GetTotalPages counts with, so page totals
            // line up with this list.
            return CommonHelper<MODULES>.GetList(condition, "proGetModuleEx", nCurPage, nItemPerPage);
        }

        /// <summary>
        /// Get list with condition, current page and number items per page
        /// </summary>
        /// <param name="condition">Object condition search</param>
        /// <returns>List item</returns>
        public static List<MODULES> GetList(MODULESSEARCHCONDITION condition)
        {
            return CommonHelper<MODULES>.GetList(condition, "proGetList");
        }

        /// <summary>
        /// Get list with condition, current page and number items per page
        /// </summary>
        /// <param name="condition">Object condition search</param>
        /// <param name="nTop">TOP OF ITEM</param>
        /// <returns>List item</returns>
        public static List<MODULES> GetList(MODULESSEARCHCONDITION condition, int nTop)
        {
            return CommonHelper<MODULES>.GetList(condition, nTop);
        }
        #endregion

        #region < GET ONE >

        /// <summary>
        /// Get one item
        /// </summary>
        /// <param name="condition">Object condition search</param>        
        /// <returns>List item</returns>
        public static MODULES GetOne(MODULESSEARCHCONDITION condition, string strLang)
        {
            // TITLE and TITLE_LINK are replaced by the pair for strLang. When no language matches,
            // both become empty.
            MODULES module = CommonHelper<MODULES>.GetOne(condition);
            if (module != null)
            {
                string titleLink = "";
                module.TITLE = GetTitle(module, strLang, out titleLink);
                module.TITLE_LINK = titleLink;
            }
            return module;
        }
        #endregion

        #region < INSERT >

        /// <summary>
        /// Get list module with position
        /// </summary>
        /// <param name="strPosition">Position (separated by ';') Ex: above;below;mid</param>
        /// <returns>List MODULES or null</returns>
        public static List<MODULES> GetListModule(string strPosition, int portalId)
        {
            MODULESSEARCHCONDITION condition = new MODULESSEARCHCONDITION();
            // An empty strPosition leaves POSITION unset, so modules in every position are
            // returned.
            if (!string.IsNullOrEmpty(strPosition))
            {
                condition.POSITION = strPosition;
            }
            condition.PORTAL_ID = portalId;
            // At most 99999 rows.
            return CommonHelper<MODULES>.GetList(condition, 99999);
        }

        /// <summary>
        /// Insert page item
        /// </summary>
        /// <param name="module">The object MODULES</param>
        /// <returns>Number item or -1</returns>
        public static int Insert(MODULES module)
        {
            return CommonHelper<MODULES>.Insert(module, new string[] { "ID" });
        }
        #endregion

        #region < UPDATE >

        /// <summary>
        /// Update page item
        /// </summary>
        /// <param name="user">The object MODULES</param>
        /// <returns>Number item or -1</returns>
        public static int Update(MODULES module)
        {
            // Keyed on ID. UpdateEx keys on MODULE_ID instead.
            return CommonHelper<MODULES>.Update(module, "ID", module.ID + "");
        }

        /// <summary>
        /// Update page item
        /// </summary>
        /// <param name="user">The object MODULES</param>
        /// <returns>Number item or -1</returns>
        public static int UpdateEx(MODULES module)
        {
            return CommonHelper<MODULES>.Update(module, "MODULE_ID", module.MODULE_ID + "");
        }

        /// <summary>
        /// Function update page information with field want update
        /// </summary>
        /// <param name="user">Object page</param>
        /// <param name="strFieldUpdate">Field want update</param>
        /// <param name="conditionField">Condition field</param>
        /// <param name="conditionValue">Condition value</param>
        /// <returns>Number row identifier or failed return -1</returns>
        public static int Update(MODULES module, string[] strFieldUpdate, string conditionField, string conditionValue)
        {
            return CommonHelper<MODULES>.Update(module, strFieldUpdate, false, conditionField, conditionValue);
        }
        #endregion

        #region < DELETE >

        /// <summary>
        /// Delete module
        /// </summary>
        /// <param name="nModId">Module identifier</param>
        /// <returns>Row effected</returns>
        public static int Delete(int nModId)
        {
            return CommonHelper<MODULES>.Delete("MODULE_ID", nModId + "");
        }
        #endregion

        #region < PAGINATION METHODS >

        /// <summary>
        /// Get total number of pages
        /// </summary>
        /// <param name="condition">Object search condition</param>
        /// <param name="nItemsPerPage">Total number of items per page</param>
        /// <param name="nTotalItems">Total number of items return</param>
        /// <returns>Total number of pages</returns>
        public static int GetTotalPages(MODULESSEARCHCONDITION condition, int nItemsPerPage, ref int nTotalItems)
        {
            return CommonHelper<MODULES>.GetTotalPagesEx(condition, "proGetModuleEx", nItemsPerPage, ref nTotalItems);
        }

        /// <summary>
        /// Generate the pagination link html
        /// </summary>
        /// <param name="nCurPage">Current page number</param>
        /// <param name="nTotalPages">Total number of pages</param>
        /// <param name="link">Link url</param>
        /// <returns>Html string</returns>
        public static string Pagination(int nCurPage, int nTotalPages, string link)
        {
            return CommonHelper<MODULES>.Pagination(nCurPage, nTotalPages, link);
        }
        #endregion

        #region < PRIVATE METHODS >
        /// <summary>
        /// TITLE_CODE lists language codes split by separation. The 1-based position of strLang
        /// selects the properties TITLE_n and TITLE_LINK_n, e.g. "vi|en" with "en" gives 2, so
        /// TITLE_2 and TITLE_LINK_2. Null values come back as "".
        /// </summary>
        public static string GetTitle(MODULES module, string strLang, out string titleLink, char separation = '|')
        {
            titleLink = "";
            if (!string.IsNullOrEmpty(module.TITLE_CODE))
            {
                string[] arrLng = module.TITLE_CODE.Split(separation);
                // IndexOf returns -1 when the language is missing, so the +1 makes it 0 and the
                // check below fails. The match is exact and case-sensitive.
                int nIndexOf = Array.IndexOf(arrLng, strLang) + 1;
                if (nIndexOf > 0)
                {
                    titleLink = ModelUtil.GetValueAt(module, "TITLE_LINK_" + nIndexOf) + "";
                    return ModelUtil.GetValueAt(module, "TITLE_" + nIndexOf) + "";
                }
            }
            return "";
        }
        #endregion

        #endregion
    }
}

/*
 * Reads and writes MENUS rows, mostly by forwarding to CommonHelper<MENUS> and DBAccess, and turns
 * flat menu lists into display order. GetMenuItem and GetListMenuByUserID fetch a flat list and
 * pass it, with a parent id, to SortMenus or an inline copy of its logic. That logic walks the
 * list through the recursive GetMenus, so each child follows its parent and each parent gets
 * HASCHILD = 1. User-specific queries join USERSGROUP and MENUSGROUP, so a user sees only menus
 * granted to one of their groups, and GetPermission answers 1 or 0 from the same join. Hand-built
 * SELECT statements pass their text values through EscapeSql.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Security.Principal;
using TN.ComLib;
using TN.ComLib.File;
using TN.ComLib.DB;
using TN.ComLib.XML;
using TN.ComLib.Config;
using TALDAREN.Model;

namespace TALDAREN.Business
{
    using Log = TN.ComLib.File.Log;
    public class MenuHelper
    {
        #region METHODS █
        #region < COMMON METHODS >

        // UPDATE MENUS SET [<Fielname>]=[<NewValue>]
        private const string SQL_UPDATE_ALL = "UPDATE MENUS SET {0} = {1} ";
        /// <summary>
        /// One UPDATE per row, matched on the ID column. {0} is the column, {1} the new value and
        /// {2} the row ID, and {1} goes in unquoted, so a text value must already carry its own
        /// quotes.
        /// </summary>
        private const string SQL_UPDATE_BATH = "UPDATE MENUS SET {0} = {1} WHERE ID = {2} ";
        /// <summary>
        /// Used by Update(MENUS, MENUSEARCHCONDITION). With MENU_ID 5 and language en it becomes "
        /// WHERE MENU_ID=5 AND LANGUAGE='en' ", so only the en row of menu 5 is changed.
        /// </summary>
        private const string SQL_CONDITION_UPDATE = " WHERE MENU_ID={0} AND LANGUAGE='{1}' ";
        /// <summary>
        /// Selects menus granted to user {0} through any group that are published, of type {1} and
        /// under parent {2}. The outer query keeps rows in language {3} or 'all' and portal {4},
        /// ordered by ORDERING.
        /// </summary>
        private const string SQL_GET_MENU_BY_USERID = "SELECT * FROM MENUS WHERE MENU_ID IN( SELECT DISTINCT L.MENU_ID FROM USERSGROUP AS U INNER JOIN MENUSGROUP AS G ON U.GROUP_ID=G.GROUP_ID INNER JOIN MENUS AS L ON G.MENU_ID=L.MENU_ID WHERE U.USER_ID='{0}' AND L.PUBLISHED=1 AND L.MENU_TYPE='{1}' AND L.PARENT_ID={2} ) AND (LANGUAGE='{3}' OR LANGUAGE='all') AND PORTAL_ID={4} ORDER BY ORDERING";
        /// <summary>
        /// Same grant check with no parent filter. {1} is used twice, so the menu type is applied
        /// both inside the grant subquery and to the outer rows, and language and portal move to
        /// {2} and {3}.
        /// </summary>
        private const string SQL_GET_MENU_BY_USERID_NOT_PARENT = "SELECT * FROM MENUS AS M1 INNER JOIN (SELECT DISTINCT L.MENU_ID FROM USERSGROUP AS U INNER JOIN MENUSGROUP AS G ON U.GROUP_ID=G.GROUP_ID INNER JOIN MENUS AS L ON G.MENU_ID=L.MENU_ID WHERE U.USER_ID='{0}' AND L.PUBLISHED=1 AND L.MENU_TYPE='{1}') AS S ON M1.MENU_ID=S.MENU_ID WHERE PUBLISHED=1 AND MENU_TYPE='{1}' AND (LANGUAGE='{2}' OR LANGUAGE='all') AND PORTAL_ID={3} ORDER BY ORDERING";
        /// <summary>
        /// Every menu row reachable from user {0} through USERSGROUP and MENUSGROUP. There is no
        /// DISTINCT, so a menu granted by two of the user's groups comes back twice.
        /// </summary>
        private const string SQL_GET_PERMISSION = "SELECT L.* FROM USERSGROUP AS U INNER JOIN MENUSGROUP AS G ON U.GROUP_ID=G.GROUP_ID INNER JOIN MENUS AS L ON G.MENU_ID=L.MENU_ID WHERE U.USER_ID='{0}'  ORDER BY ORDERING";
        public const string SQL_GETPERMISSION = "SELECT L.* FROM USERSGROUP AS U INNER JOIN MENUSGROUP AS G ON U.GROUP_ID=G.GROUP_ID INNER JOIN MENUS AS L ON G.MENU_ID=L.MENU_ID WHERE U.USER_ID='{0}'";
        /// <summary>
        /// Recursive query. The anchor takes menu {0} filtered by {1}, and each pass adds rows
        /// whose PARENT_ID is a MENU_ID already found, filtered by {2} on alias c. If the start
        /// menu fails {1}, nothing is returned, and a child that fails {2} cuts off its whole
        /// subtree.
        /// </summary>
        public const string SQL_MENUINHERITANCE = @"WITH t AS(SELECT * FROM [MENUS]  where MENU_ID = {0} {1}
          UNION ALL
          SELECT c.* FROM t p JOIN [MENUS] c ON c.PARENT_ID = p.MENU_ID {2})
            SELECT* FROM t";

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s. Null comes back as null, which string.Format and concatenation render as
        /// empty.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// PHƯƠNG THỨC UPDATE GIÁ TRỊ CHO TẤT CẢ CÁC THÀNH PHẦN CỦA FIELD
        /// </summary>
        /// <param name="strFieldName">TÊN FIELD</param>
        /// <param name="strNewValue">GIÁ TRỊ CẦN THAY ĐỔI</param>
        /// <returns>SỐ DÒNG ĐƯỢC UPDATE</returns>
        public static int Update(string strFieldName, string strNewValue)
        {
            string strSQL = "";
            try
            {
                // An empty or null column name returns 0 before any SQL is built.
                if (string.IsNullOrEmpty(strFieldName))
                {
                    return 0;
                }
                // There is no WHERE clause, so the value is written to every row of MENUS.
                // strNewValue is inserted as-is, so text needs its own quotes.
                strSQL = string.Format(SQL_UPDATE_ALL, strFieldName, strNewValue);
                return DBAccess.Update(strSQL);
            }
            catch (Exception ex)
            {
                // Any failure, including a database error, is logged and reported as 0 rows, the
                // same result as an empty name.
                Log.Write("Update", ex.Source, ex.Message, ex.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// Builds one statement per index from three parallel arrays and sends them as one
        /// semicolon-joined batch. A strNewValue or wh shorter than strFieldName throws inside the
        /// try, which is logged and returns 0 without running anything.
        /// </summary>
        public static int Update(string[] strFieldName, string[] strNewValue, string[] wh)
        {
            string strSQL = "";
            try
            {
                for (int i = 0; i < strFieldName.Length; i++)
                {
                    // With fields {"ORDERING","PUBLISHED"}, values {"3","1"} and ids {"10","11"},
                    // the batch is "UPDATE MENUS SET ORDERING = 3 WHERE ID = 10 ;UPDATE MENUS SET
                    // PUBLISHED = 1 WHERE ID = 11 ;".
                    strSQL += string.Format(SQL_UPDATE_BATH, strFieldName[i], strNewValue[i], wh[i]) + ";";
                }
                return DBAccess.Update(strSQL);
            }
            catch (Exception ex)
            {
                Log.Write("Update", ex.Source, ex.Message, ex.StackTrace);
                return 0;
            }
        }
        #endregion
        #region < LIST >

        /// <summary>
        /// Get list with condition, current page and number items per page
        /// </summary>
        /// <param name="condition">Object condition search</param>
        /// <param name="nCurPage">Current page</param>
        /// <param name="nItemPerPage">Item per page</param>
        /// <returns>List item</returns>
        public static List<MENUS> GetList(MENUSEARCHCONDITION condition, int nCurPage, int nItemPerPage)
        {
            return CommonHelper<MENUS>.GetList(condition, "proGetList", nCurPage, nItemPerPage);
        }

        /// <summary>
        /// Get list with condition, current page and number items per page
        /// </summary>
        /// <param name="condition">Object condition search</param>
        /// <returns>List item</returns>
        public static List<MENUS> GetList(MENUSEARCHCONDITION condition)
        {
            return CommonHelper<MENUS>.GetList(condition, "proGetList");
        }

        /// <summary>
        /// Get list with condition, current page and number items per page
        /// </summary>
        /// <param name="condition">Object condition search</param>
        /// <param name="nTop">TOP OF ITEM</param>
        /// <returns>List item</returns>
        public static List<MENUS> GetList(MENUSEARCHCONDITION condition, int nTop)
        {
            return CommonHelper<MENUS>.GetList(condition, nTop);
        }
        #endregion

        #region < GET ONE >

        /// <summary>
        /// Get one item
        /// </summary>
        /// <param name="condition">Object condition search</param>        
        /// <returns>List item</returns>
        public static MENUS GetOne(MENUSEARCHCONDITION condition)
        {
            return CommonHelper<MENUS>.GetOne(condition);
        }
        #endregion

        #region < INSERT >

        /// <summary>
        /// Insert item
        /// </summary>
        /// <param name="menu">The object MENUS</param>
        /// <returns>Number items or -1</returns>
        public static int Insert(MENUS menu)
        {
            return CommonHelper<MENUS>.Insert(menu);
        }
        #endregion

        #region < UPDATE >

        /// <summary>
        /// Update item
        /// </summary>
        /// <param name="menu">The object MENUS</param>
        /// <returns>Number items or -1</returns>
        public static int Update(MENUS menu)
        {
            return CommonHelper<MENUS>.Update(menu, "ID", menu.ID.ToString());
        }

        public static int Update(MENUS menu, string[] fieldUpdate)
        {
            // Matches on MENU_ID rather than ID. The flag passed is false here and true in the
            // overload below.
            return CommonHelper<MENUS>.Update(menu, fieldUpdate, false, "MENU_ID", menu.MENU_ID.ToString());
        }

        public static int Update(MENUS menu, string[] excludeFieldUpdate, string strFieldName, string strFieldValue)
        {
            return CommonHelper<MENUS>.Update(menu, excludeFieldUpdate, true, strFieldName, strFieldValue);
        }

        public static int Update(MENUS menu, MENUSEARCHCONDITION condition)
        {
            // Without a positive MENU_ID and a language, the method returns 0 and writes nothing,
            // so this overload never runs an update without both filters.
            if (condition != null && condition.MENU_ID > 0 && !string.IsNullOrEmpty(condition.LANGUAGE))
            {
                string wh = string.Format(SQL_CONDITION_UPDATE, condition.MENU_ID, EscapeSql(condition.LANGUAGE));
                return CommonHelper<MENUS>.Update(menu, wh);
            }
            else
                return 0;
        }
        #endregion

        #region < DELETE >

        /// <summary>
        /// Delete menu item
        /// </summary>
        /// <param name="nID">Identifier row of menu</param>
        /// <returns>Number row deleted</returns>
        public static int Delete(int nID, int portalId)
        {
            return CommonHelper<MENUS>.Delete(new string[] { "MENU_ID", "PORTAL_ID" }, new string[] { nID + "", portalId + "" });
        }

        #endregion

        #region < OTHER METHODS >
        /// <summary>
        /// Depth-first walk over the flat list. Each row whose PARENT_ID equals mnu.MENU_ID sets
        /// HASCHILD = 1 on mnu, is appended, and is expanded at once, so descendants come before
        /// the next sibling; mnu itself is not added. With A(1, parent 0), B(2, parent 1), C(3,
        /// parent 2) and D(4, parent 1), GetMenus(A) yields B, C, D and flags A and B.
        /// </summary>
        private static void GetMenus(MENUS mnu, List<MENUS> mnus, ref List<MENUS> mnuView)
        {
            foreach (MENUS menu in mnus)
            {
                // A child is added before recursing, so the Contains check also ends a PARENT_ID
                // cycle instead of recursing forever.
                if (menu.PARENT_ID == mnu.MENU_ID && !mnuView.Contains(menu))
                {
                    mnu.HASCHILD = 1;
                    mnuView.Add(menu);
                    GetMenus(menu, mnus, ref mnuView);
                }
            }
        }

        /// <summary>
        /// Get Sort LIST MENU
        /// </summary>
        /// <param name="condition">Object condition search</param>
        /// <param name="nCurPage">Current page</param>
        /// <returns></returns>
        public static List<MENUS> GetMenuItem(MENUSEARCHCONDITION condition, int nCurPage, int nItemPerPage)
        {
            List<MENUS> mnuView = new List<MENUS>();
            // The caller's PARENT_ID is saved and set to -1 so rows under every parent are
            // fetched. The condition object keeps -1 after the call.
            int nParentId = condition.PARENT_ID;
            condition.PARENT_ID = -1;
            // The tree is built only from the rows of the requested page.
            List<MENUS> mnus = GetList(condition, nCurPage, nItemPerPage);
            if (mnus != null)
            {
                if (nParentId > 0)
                {
                    foreach (MENUS mnu in mnus)
                    {
                        // A row that is its own parent is skipped, since GetMenus would add it as
                        // its own child. Only the first match is expanded.
                        if (mnu.MENU_ID == nParentId && mnu.MENU_ID != mnu.PARENT_ID)
                        {
                            GetMenus(mnu, mnus, ref mnuView);
                            break;
                        }
                    }
                }
                else
                {
                    foreach (MENUS mnu in mnus)
                    {
                        if (mnu.LEVEL == 1)
                        {
                            mnuView.Add(mnu);
                            GetMenus(mnu, mnus, ref mnuView);
                        }
                    }
                }
            }
            return mnuView;
        }

        public static List<MENUS> GetMenuItem(MENUSEARCHCONDITION condition)
        {
            List<MENUS> mnuView = new List<MENUS>();
            int nParentId = condition.PARENT_ID;
            condition.PARENT_ID = -1;
            List<MENUS> mnus = GetList(condition);
            mnuView = SortMenus(mnus, nParentId);
            return mnuView;
        }

        public static List<MENUS> GetMenuItem(MENUSEARCHCONDITION condition, List<int> lstRoleMenu)
        {
            List<MENUS> mnuView = new List<MENUS>();
            int nParentId = condition.PARENT_ID;
            condition.PARENT_ID = -1;
            // Passes 9999 as the top count.
            var mnus = GetList(condition, 9999);
            if (mnus == null)
            {
                mnus = new List<MENUS>();
            }
            // A null role list becomes empty, which lets through only menus with REQUIRED_LOGIN 0.
            if (lstRoleMenu == null)//all page
            {
                lstRoleMenu = new List<int>();               
            }
            // Left outer join of menus with role ids, where r is 0 for a menu with no matching id.
            // A menu passes if it needs no login or its MENU_ID is in lstRoleMenu. An id listed
            // twice in lstRoleMenu yields that menu twice.
            var mnus_role = from m in mnus
                            join r in lstRoleMenu on m.MENU_ID equals r into rs
                            from r in rs.DefaultIfEmpty()
                            where (m.REQUIRED_LOGIN == 0 || r > 0)//all page or page that role has permission
                            select m;
            mnuView = SortMenus(mnus_role.ToList<MENUS>(), nParentId);            
            return mnuView;
        }

        /// <summary>
        /// Fetches up to 9999 menus. For a user who is not authenticated, it keeps only those with
        /// REQUIRED_LOGIN 0; otherwise it returns the full list. If there is no HTTP context or
        /// user, the access throws, and the error is logged before the unfiltered list is returned.
        /// </summary>
        private List<MENUS> GetMenuRoleRequiredLogin(MENUSEARCHCONDITION condition)
        {
            var mnus = GetList(condition, 9999);
            if (mnus == null)
            {
                return null;
            }
            try
            {
                IPrincipal usr = HttpContext.Current.User;
                if (usr.Identity.IsAuthenticated)
                {
                    if (!string.IsNullOrEmpty(usr.Identity.Name.Split('|')[0]))
                    {
                    }
                }
                else
                {
                    return mnus.Where(x => x.REQUIRED_LOGIN == 0).ToList<MENUS>();
                }
            }
            catch (Exception ex)
            {
                Log.Write("MenuHelper.GetMenuRoleRequiredLogin", ex.Source, ex.Message, ex.StackTrace);
            }
            return mnus;
        }


        /// <summary>
        /// Get total number of pages
        /// </summary>
        /// <param name="condition">Object search condition</param>
        /// <param name="nItemsPerPage">Total number of items per page</param>
        /// <param name="nTotalItems">Total number of items return</param>
        /// <returns>Total number of pages</returns>
        public static int GetTotalPages(MENUSEARCHCONDITION condition, int nItemsPerPage, ref int nTotalItems)
        {
            return CommonHelper<MENUS>.GetTotalPages(condition, "proGetList", nItemsPerPage, ref nTotalItems);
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
            return CommonHelper<MENUS>.Pagination(nCurPage, nTotalPages, link);
        }

        /// <summary>
        /// FUNCTION Get number items with condition
        /// </summary>
        /// <param name="condition">Object condition search</param>
        /// <returns>Row counted by condition search</returns>
        public static int CheckExist(MENUSEARCHCONDITION condition)
        {
            // Differs from Count only in the first argument: "" here, "*" there.
            return CommonHelper<MENUS>.Count("", condition);
        }

        /// <summary>
        /// FUNCTION Get number items with condition
        /// </summary>
        /// <param name="condition">Object condition search</param>
        /// <returns>Row counted by condition search</returns>
        public static int Count(MENUSEARCHCONDITION condition)
        {
            return CommonHelper<MENUS>.Count("*", condition);
        }
        #endregion

        #region < SPECIAL METHODS >

        /// <summary>
        /// Get list menu special
        /// Format: [menuid];[menuid];
        /// </summary>
        /// <param name="strMenuId">Sep list menus</param>
        /// <param name="strLang">The lanugage sysbol</param>
        /// <param name="portalId">The port identifier</param>
        /// <returns>List MENUS or null</returns>
        public static List<MENUS> GetSpecial(string strMenuId, string strLang, int portalId)
        {
            if (string.IsNullOrEmpty(strMenuId))
            {
                return null;
            }
            // Input such as "12_a;15;" is trimmed of outer semicolons and split into
            // {"12_a","15"}. Only the text before the first underscore of each entry is kept,
            // giving {"12","15"}.
            string[] tmp = strMenuId.Trim(';').Split(';');
            string strMenuIdH = "";
            for (int i = 0; i < tmp.Length; i++)
            {
                strMenuIdH += EscapeSql(tmp[i].Split('_')[0]) + ";";
            }
            string[] menuIds = strMenuIdH.Trim(';').Split(';');
            // The ids become IN ('12','15'), and rows must also match the escaped language and the
            // portal. An empty segment, as in "12;;15", adds '' to the list.
            string strSQL = "SELECT * FROM MENUS WHERE MENU_ID IN ('" + string.Join("','", menuIds) + "') AND LANGUAGE='" + EscapeSql(strLang) + "' AND PORTAL_ID=" + portalId;
            return CommonHelper<MENUS>.GetList(strSQL);
        }
        #endregion

        #region < User Profile >

        public static List<MENUS> GetListMenuByUserID(string userID, string strMenuType, string strLang, int portalId, int nParentId = -1)
        {
            if (string.IsNullOrEmpty(strLang))
            {
                // An empty language falls back to the def_language setting, with "vi" as the
                // second argument.
                strLang = ConfigReader.ReadString("def_language", "vi");
            }
            List<MENUS> mnuView = new List<MENUS>();
            List<MENUS> mnus = new List<MENUS>();
            // -1 selects every granted menu of the type regardless of parent. Any other value asks
            // the database only for direct children of nParentId.
            if (nParentId == -1)
            {
                mnus = CommonHelper<MENUS>.GetList(string.Format(SQL_GET_MENU_BY_USERID_NOT_PARENT, EscapeSql(userID), EscapeSql(strMenuType), EscapeSql(strLang), portalId));
            }
            else
            {
                mnus = CommonHelper<MENUS>.GetList(string.Format(SQL_GET_MENU_BY_USERID, EscapeSql(userID), EscapeSql(strMenuType), nParentId, EscapeSql(strLang), portalId));
            }

            // With -1, SortMenus lists each LEVEL 1 granted menu followed by its granted
            // descendants. A granted child under an ungranted parent is not reached.
            return SortMenus(mnus, nParentId);
        }

        /// <summary>
        /// A null source gives an empty list. For nParentId &gt; 0, the first row with that MENU_ID
        /// that is not its own parent is expanded, returning its descendants without the row
        /// itself; an id that is not found gives an empty list. Otherwise, each LEVEL 1 row is
        /// added in source order and followed by its descendants, and rows outside such a tree are
        /// dropped. For example, A(level 1), B(child of A) and E(level 1) give A, B, E.
        /// </summary>
        public static List<MENUS> SortMenus(List<MENUS> mnuSrc, int nParentId)
        {
            List<MENUS> mnuView = new List<MENUS>();
            if (mnuSrc != null)
            {
                if (nParentId > 0)
                {
                    foreach (MENUS mnu in mnuSrc)
                    {
                        if (mnu.MENU_ID == nParentId && mnu.MENU_ID != mnu.PARENT_ID)
                        {
                            GetMenus(mnu, mnuSrc, ref mnuView);
                            break;
                        }
                    }
                }
                else
                {
                    foreach (MENUS mnu in mnuSrc)
                    {
                        if (mnu.LEVEL == 1)
                        {
                            mnuView.Add(mnu);
                            GetMenus(mnu, mnuSrc, ref mnuView);
                        }
                    }
                }
            }
            return mnuView;
        }

        #region << GetPermission >>
        /// <summary>
        /// Returns 1 when menuID is among the menus granted to userID through any group. It returns
        /// 0 otherwise, including when the query gives null.
        /// </summary>
        public static int GetPermission(int menuID, string userID)
        {
            int i = 0;
            List<MENUS> mnus = CommonHelper<MENUS>.GetList(string.Format(SQL_GET_PERMISSION, EscapeSql(userID)));
            if (mnus != null)
            {
                foreach (MENUS mnu in mnus)
                {
                    if (mnu.MENU_ID == menuID)
                    {
                        i = 1;
                        break;
                    }
                }
            }
            return i;
        }

        public static int GetPermission(string param, string userID)
        {
            int i = 0;
            // An empty param returns 1 without a database call. A null or empty userID gets null
            // back from GetPermission, so the answer is 0.
            if (string.IsNullOrEmpty(param))
            {
                return 1;
            }
            List<MENUS> mnus = GetPermission(userID);
            if (mnus == null)
            {
                return 0;
            }
            bool f = false;
            foreach (MENUS mnu in mnus)
            {
                // Compares text, so "7" matches MENU_ID 7 but "07" does not.
                if (mnu.MENU_ID.ToString() == param)
                {
                    f = true;
                    break;
                }
            }
            if (f)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
#endregion

        /// <summary>
        /// Returns the granted menu rows, unordered. It returns null for an empty user id, for a
        /// result with no tables, or after a logged database error.
        /// </summary>
        public static List<MENUS> GetPermission(string userID)
        {
            try
            {
                if (string.IsNullOrEmpty(userID))
                {
                    return null;
                }

                DataSet ds = DBAccess.Select(string.Format(SQL_GETPERMISSION, EscapeSql(userID)));
                if (ds != null && ds.Tables.Count > 0)
                {
                    return DataParse<MENUS>.FromDataSet2List(ds);
                }
                return null;
            }
            catch (Exception ex)
            {
                Log.Write("GetPermission", ex.Source, ex.Message, ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Builds two copies of each optional filter: a bare one for the anchor row and one
        /// prefixed with c. for the recursive join, so the start menu and every descendant pass the
        /// same tests. With type top, PUBLISHED 1 and language en, the bare copy is "AND MENU_TYPE
        /// = N'top' AND PUBLISHED =1 AND (LANGUAGE = N'en' OR LANGUAGE = 'all')".
        /// </summary>
        public static List<MENUS> GetListMenuInheritance(MENUSEARCHCONDITION condition, int menuId)
        {
            string published = string.Empty;
            string publishedAlias = string.Empty;
            if (!string.IsNullOrEmpty(condition.MENU_TYPE))
            {
                published = string.Format("AND MENU_TYPE = N'{0}'", EscapeSql(condition.MENU_TYPE));
                publishedAlias = string.Format("AND c.MENU_TYPE = N'{0}'", EscapeSql(condition.MENU_TYPE));
            }

            // -1 means no publish filter. Any other value is matched exactly.
            if (condition.PUBLISHED != -1)
            {
                published += " AND PUBLISHED =" + condition.PUBLISHED;
                publishedAlias += " AND c.PUBLISHED =" + condition.PUBLISHED;
            }

            if (!string.IsNullOrEmpty(condition.LANGUAGE))
            {
                published += string.Format(" AND (LANGUAGE = N'{0}' OR LANGUAGE = 'all')", EscapeSql(condition.LANGUAGE));
                publishedAlias += string.Format(" AND (c.LANGUAGE = N'{0}' OR c.LANGUAGE = 'all')", EscapeSql(condition.LANGUAGE));
            }

            return CommonHelper<MENUS>.GetList(string.Format(SQL_MENUINHERITANCE, menuId, published, publishedAlias));
        }
        #endregion
        #endregion
    }
}

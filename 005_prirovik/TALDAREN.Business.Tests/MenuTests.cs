/*
 * Exercises menu storage and queries in the shared cms database: paging, filter conditions, tree
 * ordering, grants through user groups and updates through several overloads. Each test puts its
 * menus into its own portal (11 to 15) through AddMenu, and most conditions carry that PORTAL_ID,
 * so menu IDs can repeat between tests without crossing. Grants are set up with raw SQL rows in
 * USERSGROUP and MENUSGROUP. The paging checks rely on GetTotalPages, GetList and Pagination
 * working from the same condition and page size.
 */
using System.Collections.Generic;
using System.Linq;
using TALDAREN.Model;
using TN.ComLib.DB;
using Xunit;

namespace TALDAREN.Business.Tests
{
    [Collection("cms")]
    public class MenuTests
    {
        /// <summary>
        /// MENU_TYPE is fixed to "top", the language defaults to vi and the published flag to 1,
        /// and every insert must report one row.
        /// </summary>
        private static void AddMenu(int portal, int menuId, string title, int level, int parent, int ordering, string lang = "vi", int published = 1)
        {
            Assert.Equal(1, MenuHelper.Insert(new MENUS { MENU_ID = menuId, TITLE = title, LEVEL = level, PARENT_ID = parent, ORDERING = ordering, LANGUAGE = lang, PUBLISHED = published, MENU_TYPE = "top", PORTAL_ID = portal }));
        }

        [Fact]
        public void ListsMenusOfAConditionPageByPage()
        {
            // ORDERING is 6 - i, so M1 gets 5 and M5 gets 1, and ascending order reads M5, M4, M3,
            // M2, M1.
            for (int i = 1; i <= 5; i++) AddMenu(11, i, "M" + i, 1, 0, 6 - i);
            // An en menu in the same portal that the vi condition must skip.
            AddMenu(11, 9, "other language", 1, 0, 9, "en");
            MENUSEARCHCONDITION condition = new MENUSEARCHCONDITION("vi") { PORTAL_ID = 11, ORDER_BY = "ORDERING", ORDER_TYPE = "ASC" };

            int total = 0;
            // Five matching rows at two per page make three pages, and total receives the row
            // count, 5.
            Assert.Equal(3, MenuHelper.GetTotalPages(condition, 2, ref total));
            Assert.Equal(5, total);
            // Page 2 holds the third and fourth rows, M3 and M2, and page 3 holds only M1.
            Assert.Equal(new[] { "M3", "M2" }, MenuHelper.GetList(condition, 2, 2).Select(m => m.TITLE));
            Assert.Equal(new[] { "M1" }, MenuHelper.GetList(condition, 3, 2).Select(m => m.TITLE));
            // Without paging the list has all five rows; with a single number it is capped at that
            // many.
            Assert.Equal(5, MenuHelper.GetList(condition).Count);
            Assert.Equal(2, MenuHelper.GetList(condition, 2).Count);
            Assert.Equal(5, MenuHelper.Count(condition));

            // Pagination marks page 2 as current in a span and builds the link to page 3 by
            // filling the format string with the page number.
            string links = MenuHelper.Pagination(2, 3, "/menu?page={0}");
            Assert.Contains("<span class=\"current\">2</span>", links);
            Assert.Contains("href=\"/menu?page=3\"", links);
            // With a single page there are no links at all, only an empty string.
            Assert.Equal("", MenuHelper.Pagination(1, 1, "/menu?page={0}"));
        }

        [Fact]
        public void ConditionFiltersByListsRangesAndOperator()
        {
            // Menus F1 to F4 have LEVEL and ORDERING equal to their number.
            for (int i = 1; i <= 4; i++) AddMenu(12, i, "F" + i, i, 0, i);

            Assert.Equal(new[] { "F1", "F3" }, MenuHelper.GetList(new MENUSEARCHCONDITION { PORTAL_ID = 12, MENU_ID_IN = "1,3", ORDER_BY = "ORDERING" }).Select(m => m.TITLE));
            // LEVEL_FR0 and LEVEL_TO0 include both ends, so 2 to 3 keeps F2 and F3.
            Assert.Equal(new[] { "F2", "F3" }, MenuHelper.GetList(new MENUSEARCHCONDITION { PORTAL_ID = 12, LEVEL_FR0 = "2", LEVEL_TO0 = "3", ORDER_BY = "ORDERING" }).Select(m => m.TITLE));
            // -1 and "" leave a property out; OPERATOR joins the rest
            Assert.Equal(4, MenuHelper.CheckExist(new MENUSEARCHCONDITION { PORTAL_ID = 12, LANGUAGE = "", MENU_ID = -1 }));
            // One menu has only an ALIAS and the other only a LINK, so no row matches both.
            MenuHelper.Insert(new MENUS { MENU_ID = 5, ALIAS = "or-a", PORTAL_ID = 12 });
            MenuHelper.Insert(new MENUS { MENU_ID = 6, LINK = "or-b", PORTAL_ID = 12 });
            // With OPERATOR " OR " a row that matches either property counts, giving 2; with the
            // default join both must match, and none do.
            Assert.Equal(2, MenuHelper.Count(new MENUSEARCHCONDITION { ALIAS = "or-a", LINK = "or-b", OPERATOR = " OR " }));
            Assert.Equal(0, MenuHelper.Count(new MENUSEARCHCONDITION { ALIAS = "or-a", LINK = "or-b" }));
        }

        [Fact]
        public void SortsMenusIntoATree()
        {
            // A tree: Home and News at the root, Sport under News, and Football under Sport.
            AddMenu(13, 1, "Home", 1, 0, 1);
            AddMenu(13, 2, "News", 1, 0, 2);
            AddMenu(13, 3, "Sport", 2, 2, 3);
            AddMenu(13, 4, "Football", 3, 3, 4);
            MENUSEARCHCONDITION condition = new MENUSEARCHCONDITION("vi") { PORTAL_ID = 13, ORDER_BY = "ORDERING" };

            Assert.Equal(new[] { "Home", "News", "Sport", "Football" }, MenuHelper.GetMenuItem(condition).Select(m => m.TITLE));
            // Setting PARENT_ID returns the whole branch below News, grandchild Football included,
            // but not News itself.
            condition.PARENT_ID = 2;
            Assert.Equal(new[] { "Sport", "Football" }, MenuHelper.GetMenuItem(condition).Select(m => m.TITLE));
            // The paged overload returns the same branch on page 1 of size 10.
            Assert.Equal(new[] { "Sport", "Football" }, MenuHelper.GetMenuItem(new MENUSEARCHCONDITION("vi") { PORTAL_ID = 13, PARENT_ID = 2, ORDER_BY = "ORDERING" }, 1, 10).Select(m => m.TITLE));
            // This GetSpecial overload also takes the portal; the ID 3 before the underscore
            // selects Sport.
            Assert.Equal(new[] { "Sport" }, MenuHelper.GetSpecial("3_sport;", "vi", 13).Select(m => m.TITLE));
            // a menu that is its own parent is listed once
            AddMenu(13, 5, "Self", 1, 5, 5);
            // Self comes last, in line with its ORDERING of 5.
            Assert.Equal(new[] { "Home", "News", "Sport", "Football", "Self" }, MenuHelper.GetMenuItem(new MENUSEARCHCONDITION("vi") { PORTAL_ID = 13, ORDER_BY = "ORDERING" }).Select(m => m.TITLE));
        }

        [Fact]
        public void GrantsMenusToAUserThroughGroups()
        {
            AddMenu(14, 21, "Granted", 1, 0, 1);
            AddMenu(14, 22, "Granted child", 2, 21, 2);
            AddMenu(14, 23, "Not granted", 1, 0, 3);
            AddMenu(14, 24, "Unpublished", 1, 0, 4, "vi", 0);
            // Group 140 is granted menus 21, 22 and the unpublished 24, but not 23.
            DBAccess.ExecuteNonQuery("INSERT INTO USERSGROUP (USER_ID, GROUP_ID) VALUES ('anna', 140);"
                + "INSERT INTO MENUSGROUP (GROUP_ID, MENU_ID) VALUES (140, 21), (140, 22), (140, 24);");

            // GetPermission gives 1 for a granted menu and 0 otherwise, and the string overload
            // gives the same results.
            Assert.Equal(1, MenuHelper.GetPermission(21, "anna"));
            Assert.Equal(0, MenuHelper.GetPermission(23, "anna"));
            Assert.Equal(0, MenuHelper.GetPermission("23", "anna"));
            // An empty menu ID gives 1, and an empty user ID gives 0.
            Assert.Equal(1, MenuHelper.GetPermission("", "anna"));
            Assert.Equal(0, MenuHelper.GetPermission("21", ""));
            // Only granted, published menus of the portal, type and language come back: 24 is
            // granted but unpublished, and 23 is not granted.
            Assert.Equal(new[] { "Granted", "Granted child" }, MenuHelper.GetListMenuByUserID("anna", "top", "vi", 14).Select(m => m.TITLE));
            // A user in no group gets an empty list, not null.
            Assert.Empty(MenuHelper.GetListMenuByUserID("bob", "top", "vi", 14));
            // Only REQUIRED_LOGIN is written, so menu 23 keeps its other columns.
            MenuHelper.Update(new MENUS { MENU_ID = 23, REQUIRED_LOGIN = 1 }, new[] { "REQUIRED_LOGIN" });
            MENUSEARCHCONDITION condition = new MENUSEARCHCONDITION("vi") { PORTAL_ID = 14, ORDER_BY = "ORDERING" };
            // The test expects a menu that requires login to be left out unless its ID is in the
            // passed list.
            Assert.DoesNotContain("Not granted", MenuHelper.GetMenuItem(condition, new List<int> { 21 }).Select(m => m.TITLE));
            Assert.Contains("Not granted", MenuHelper.GetMenuItem(condition, new List<int> { 23 }).Select(m => m.TITLE));
        }

        [Fact]
        public void InsertsUpdatesAndDeletesAMenu()
        {
            AddMenu(15, 31, "Draft", 1, 0, 1);
            MENUS menu = MenuHelper.GetOne(new MENUSEARCHCONDITION("vi") { PORTAL_ID = 15, MENU_ID = 31 });
            // ID is a key separate from MENU_ID that is not set by the test, and the array update
            // further down targets rows by it.
            Assert.True(menu.ID > 0);

            menu.TITLE = "Published";
            menu.LINK = "/published";
            // A full update writes every column, so both the title and the link change.
            Assert.Equal(1, MenuHelper.Update(menu));
            menu.TITLE = "only the link";
            menu.LINK = "/link";
            // With a column list only LINK is written, so the read below still shows the title
            // "Published".
            Assert.Equal(1, MenuHelper.Update(menu, new[] { "LINK" }));
            MENUS read = MenuHelper.GetOne(new MENUSEARCHCONDITION("vi") { PORTAL_ID = 15, MENU_ID = 31 });
            Assert.Equal("Published", read.TITLE);
            Assert.Equal("/link", read.LINK);

            read.TITLE = "By menu and language";
            // Update by condition reaches menu 31 in vi, one row.
            Assert.Equal(1, MenuHelper.Update(read, new MENUSEARCHCONDITION("vi") { MENU_ID = 31 }));
            // An empty condition matches nothing and updates no row, rather than every row.
            Assert.Equal(0, MenuHelper.Update(read, new MENUSEARCHCONDITION()));
            // Columns, values and IDs are parallel arrays: ORDERING gets 7 and PUBLISHED gets 0 on
            // the same menu, and the call reports 2.
            Assert.Equal(2, MenuHelper.Update(new[] { "ORDERING", "PUBLISHED" }, new[] { "7", "0" }, new[] { read.ID + "", read.ID + "" }));
            read = MenuHelper.GetOne(new MENUSEARCHCONDITION { MENU_ID = 31 });
            Assert.Equal("By menu and language", read.TITLE);
            Assert.Equal(7, read.ORDERING);
            Assert.Equal(0, read.PUBLISHED);

            // Delete needs both the menu ID and the portal; afterwards GetOne gives null.
            Assert.Equal(1, MenuHelper.Delete(31, 15));
            Assert.Null(MenuHelper.GetOne(new MENUSEARCHCONDITION { MENU_ID = 31 }));
        }

        [Fact]
        public void ConditionThatMatchesNothingGivesAnEmptyListAndNoPages()
        {
            // Language xx and portal 404 match no menu.
            MENUSEARCHCONDITION condition = new MENUSEARCHCONDITION("xx") { PORTAL_ID = 404 };
            // Starting at -1 shows that GetTotalPages overwrites total with 0.
            int total = -1;
            Assert.Empty(MenuHelper.GetList(condition, 1, 10));
            Assert.Equal(0, MenuHelper.GetTotalPages(condition, 10, ref total));
            Assert.Equal(0, total);
            Assert.Null(MenuHelper.GetOne(condition));
            // Zero pages give an empty string, as a single page does.
            Assert.Equal("", MenuHelper.Pagination(1, 0, "?p="));
        }
    }
}

// Example of the CMS library: loads the CMS schema (cms.sql), writes a small menu, reads it back through
// MenuHelper (list by condition, paging, pagination links, count, permission through a user group) and removes it.
// Run: mono TALDAREN.Business.Example.exe  (connection: setting CMS_CONNECTION, default the local database cms)
using System;
using System.IO;
using TALDAREN.Business;
using TALDAREN.Model;
using TN.ComLib.DB;

namespace TALDAREN.Business.Example
{
    internal static class Program
    {
        /// <summary>
        /// The inserts, the deletes and the search condition all use this portal id.
        /// </summary>
        private const int PortalId = 9001;

        private static int Main()
        {
            // cms.sql is read from the executable's directory, not the working directory, and runs
            // before any menu row is written.
            DBAccess.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cms.sql")));
            // Rows left by an earlier run go first, so menu ids 1 to 3 and the group rows are
            // written afresh.
            MenuHelper.Delete(1, PortalId);
            MenuHelper.Delete(2, PortalId);
            MenuHelper.Delete(3, PortalId);
            DBAccess.ExecuteNonQuery("DELETE FROM USERSGROUP WHERE USER_ID = 'example'; DELETE FROM MENUSGROUP WHERE GROUP_ID = 9001;");

            MenuHelper.Insert(new MENUS { MENU_ID = 1, TITLE = "Home", LEVEL = 1, ORDERING = 1, PUBLISHED = 1, LANGUAGE = "en", MENU_TYPE = "top", PORTAL_ID = PortalId });
            MenuHelper.Insert(new MENUS { MENU_ID = 2, TITLE = "News", LEVEL = 1, ORDERING = 2, PUBLISHED = 1, LANGUAGE = "en", MENU_TYPE = "top", PORTAL_ID = PortalId });
            // Sport hangs under News through PARENT_ID 2 and LEVEL 2.
            MenuHelper.Insert(new MENUS { MENU_ID = 3, TITLE = "Sport", LEVEL = 2, PARENT_ID = 2, ORDERING = 3, PUBLISHED = 1, LANGUAGE = "en", MENU_TYPE = "top", PORTAL_ID = PortalId });
            // User 'example' joins group 9001, and that group is given menu 2 only; the permission
            // lines below read these rows.
            DBAccess.ExecuteNonQuery("INSERT INTO USERSGROUP (USER_ID, GROUP_ID) VALUES ('example', 9001); INSERT INTO MENUSGROUP (GROUP_ID, MENU_ID) VALUES (9001, 2);");

            MENUSEARCHCONDITION condition = new MENUSEARCHCONDITION("en") { PORTAL_ID = PortalId, ORDER_BY = "ORDERING", ORDER_TYPE = "ASC" };
            int total = 0;
            // total comes back through ref, and the result is the page count for pages of 2.
            int pages = MenuHelper.GetTotalPages(condition, 2, ref total);
            Console.WriteLine("{0} menus on {1} pages of 2", total, pages);
            // Pages are numbered from 1, so the loop runs up to and including pages.
            for (int page = 1; page <= pages; page++)
            {
                foreach (MENUS menu in MenuHelper.GetList(condition, page, 2))
                {
                    Console.WriteLine("  page {0}: {1} {2} (level {3})", page, menu.MENU_ID, menu.TITLE, menu.LEVEL);
                }
            }
            Console.WriteLine("links: " + MenuHelper.Pagination(1, pages, "/menus?page={0}"));
            Console.WriteLine("tree: " + string.Join(" > ", MenuHelper.GetMenuItem(condition).ConvertAll(m => m.TITLE)));
            Console.WriteLine("user 'example' may open menu 2: {0}, menu 1: {1}", MenuHelper.GetPermission(2, "example"), MenuHelper.GetPermission(1, "example"));

            // The counts that the three Delete calls return are summed into one number.
            Console.WriteLine("deleted {0} menus", MenuHelper.Delete(1, PortalId) + MenuHelper.Delete(2, PortalId) + MenuHelper.Delete(3, PortalId));
            // The group rows are removed by SQL, as the Delete calls take only a menu id and a
            // portal id.
            DBAccess.ExecuteNonQuery("DELETE FROM USERSGROUP WHERE USER_ID = 'example'; DELETE FROM MENUSGROUP WHERE GROUP_ID = 9001;");
            return 0;
        }
    }
}

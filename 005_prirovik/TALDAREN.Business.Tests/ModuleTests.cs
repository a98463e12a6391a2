/*
 * Exercises modules, their controls, group grants, per-language titles, and the path, portal and
 * template tables in the shared cms database. Each test uses its own portal IDs (21 to 24) and its
 * own module IDs. Titles for several languages live in one row: TITLE_CODE lists the languages
 * separated by "|", and GetOne with a language picks the TITLE and TITLE_LINK whose number matches
 * that language's place in the list. Module grants come from raw rows in USERSGROUP and
 * MODULESGROUP.
 */
using System.Linq;
using TALDAREN.Model;
using TN.ComLib.DB;
using Xunit;

namespace TALDAREN.Business.Tests
{
    [Collection("cms")]
    public class ModuleTests
    {
        [Fact]
        public void ListsModulesWithTheirControlAndTitleByLanguage()
        {
            Assert.Equal(1, ModulecontrolHelper.Insert(new MODULECONTROLS { MODULECONTROL_ID = 70, TITLE = "Banner", STATUS = 1 }));
            // The ID of 999 is not kept, as a check further down shows; LANGUAGE "all" and the
            // title code vi|en hold both titles in one row.
            Assert.Equal(1, ModuleHelper.Insert(new MODULES { ID = 999, MODULE_ID = 71, MENU_ID = 7, CONTROL_ID = 70, PORTAL_ID = 21, POSITION = "above", PUBLISHED = 1, ORDERING = 1, LANGUAGE = "all", TITLE_CODE = "vi|en", TITLE_1 = "Quảng cáo", TITLE_2 = "Advert", TITLE_LINK_2 = "/advert" }));
            // CONTROL_ID 0 points at no control, so this module's control name comes back null.
            ModuleHelper.Insert(new MODULES { MODULE_ID = 72, MENU_ID = 7, CONTROL_ID = 0, PORTAL_ID = 21, POSITION = "below", PUBLISHED = 1, ORDERING = 2, LANGUAGE = "en" });
            MODULESSEARCHCONDITION condition = new MODULESSEARCHCONDITION { PORTAL_ID = 21, ORDER_BY = "ORDERING" };

            // AdGetList pairs each module with its control's TITLE as CONTROL_NAME.
            Assert.Equal(new[] { "Banner", null }, ModuleHelper.AdGetList(condition, 1, 10).Select(m => m.CONTROL_NAME));
            int total = 0;
            // Two modules at one per page give two pages and a total of 2.
            Assert.Equal(2, ModuleHelper.GetTotalPages(condition, 1, ref total));
            Assert.Equal(2, total);
            Assert.Equal(new[] { 72 }, ModuleHelper.GetList(new MODULESSEARCHCONDITION { PORTAL_ID = 21, POSITION = "below" }).Select(m => m.MODULE_ID));
            Assert.Equal(2, ModuleHelper.GetList(condition, 10).Count);
            // GetListModule takes a position and a portal; only module 71 is "above".
            Assert.Single(ModuleHelper.GetListModule("above", 21));

            MODULES module = ModuleHelper.GetOne(new MODULESSEARCHCONDITION { MODULE_ID = 71 }, "en");
            Assert.NotEqual(999, module.ID);
            // "en" is second in "vi|en", so TITLE_2 and TITLE_LINK_2 are used.
            Assert.Equal("Advert", module.TITLE);
            Assert.Equal("/advert", module.TITLE_LINK);
            // vi is first and picks TITLE_1.
            Assert.Equal("Quảng cáo", ModuleHelper.GetOne(new MODULESSEARCHCONDITION { MODULE_ID = 71 }, "vi").TITLE);
            // A language not in the title code gives an empty title, not null.
            Assert.Equal("", ModuleHelper.GetOne(new MODULESSEARCHCONDITION { MODULE_ID = 71 }, "fr").TITLE);
        }

        [Fact]
        public void GrantsModulesToAUserThroughGroups()
        {
            // Modules 81 and 83 are vi and 82 is "all"; the group grants only 81 and 82.
            ModuleHelper.Insert(new MODULES { MODULE_ID = 81, MENU_ID = 8, PORTAL_ID = 22, PUBLISHED = 1, ORDERING = 1, LANGUAGE = "vi", POSITION = "left" });
            ModuleHelper.Insert(new MODULES { MODULE_ID = 82, MENU_ID = 8, PORTAL_ID = 22, PUBLISHED = 1, ORDERING = 2, LANGUAGE = "all", POSITION = "left" });
            ModuleHelper.Insert(new MODULES { MODULE_ID = 83, MENU_ID = 8, PORTAL_ID = 22, PUBLISHED = 1, ORDERING = 3, LANGUAGE = "vi", POSITION = "left" });
            DBAccess.ExecuteNonQuery("INSERT INTO USERSGROUP (USER_ID, GROUP_ID) VALUES ('carl', 220); INSERT INTO MODULESGROUP (GROUP_ID, MODULE_ID) VALUES (220, 81), (220, 82);");

            // GetList with user, menu ID and language returns the granted modules of that menu: 81
            // and 82 for vi, while 83 is not granted.
            Assert.Equal(new[] { 81, 82 }, ModuleHelper.GetList("carl", "8", "vi").Select(m => m.MODULE_ID));
            // For en only module 82, marked "all", remains.
            Assert.Equal(new[] { 82 }, ModuleHelper.GetList("carl", "8", "en").Select(m => m.MODULE_ID));
            // A menu ID that is not a number gives null.
            Assert.Null(ModuleHelper.GetList("carl", "eight", "vi"));
        }

        [Fact]
        public void UpdatesAndDeletesModulesAndControls()
        {
            // Module 91 gets two rows, one per language.
            ModuleHelper.Insert(new MODULES { MODULE_ID = 91, PORTAL_ID = 23, LANGUAGE = "vi", TITLE = "vi" });
            ModuleHelper.Insert(new MODULES { MODULE_ID = 91, PORTAL_ID = 23, LANGUAGE = "en", TITLE = "en" });
            MODULES module = ModuleHelper.GetOne(new MODULESSEARCHCONDITION { MODULE_ID = 91, LANGUAGE = "en" }, "en");
            module.STATUS = 5;
            // Update changes only the en row that was read, while UpdateEx reaches both rows of
            // module 91.
            Assert.Equal(1, ModuleHelper.Update(module));
            Assert.Equal(2, ModuleHelper.UpdateEx(module));
            // Writes only ORDERING, on every row whose MODULE_ID is 91, in both languages.
            Assert.Equal(2, ModuleHelper.Update(new MODULES { ORDERING = 4 }, new[] { "ORDERING" }, "MODULE_ID", "91"));
            Assert.Equal(2, ModuleHelper.GetList(new MODULESSEARCHCONDITION { MODULE_ID = 91, STATUS = 5, ORDERING = 4 }).Count);
            // DeleteEx needs module and portal to match: portal 99 removes nothing, and portal 23
            // removes both rows.
            Assert.Equal(0, ModuleHelper.DeleteEx(91, 99));
            Assert.Equal(2, ModuleHelper.DeleteEx(91, 23));

            ModulecontrolHelper.Insert(new MODULECONTROLS { MODULECONTROL_ID = 92, TITLE = "Menu", STATUS = 1 });
            MODULECONTROLS control = ModulecontrolHelper.GetOne(new MODULECONTROLSEARCHCONDITION { MODULECONTROL_ID = 92 });
            control.TITLE = "Top menu";
            Assert.Equal(1, ModulecontrolHelper.Update(control));
            // MODULECONTROL_ID_IN takes a semicolon list; 93 does not exist, so one row remains.
            Assert.Equal("Top menu", ModulecontrolHelper.GetList(new MODULECONTROLSEARCHCONDITION { MODULECONTROL_ID_IN = "92;93" }).Single().TITLE);
            // Delete takes the generated ID, not MODULECONTROL_ID.
            Assert.Equal(1, ModulecontrolHelper.Delete(control.ID));
            Assert.Null(ModulecontrolHelper.GetOne(new MODULECONTROLSEARCHCONDITION { MODULECONTROL_ID = 92 }));
        }

        [Fact]
        public void ReadsPathsPortalsAndTemplates()
        {
            ModulesPathHelper.Insert(new MODULESPATH { PATH_NAME = "News", PATH_VALUE = "~/Modules/News", STATUS = 1, ORDERING = 1 });
            Assert.Equal("~/Modules/News", ModulesPathHelper.GetOne(new MODULEPATHSEARCHCONDITION { PATH_NAME = "News" }).PATH_VALUE);
            PortalsHelper.Insert(new PORTALS { PORTAL_ID = 24, PORTAL_NAM = "Main", URL = "http://localhost", STATUS = 1 });
            Assert.Equal("Main", PortalsHelper.GetOne(new PORTALSEARCHCONDITION { PORTAL_ID = 24 }).PORTAL_NAM);

            TemplatesHelper.Insert(new TEMPLATES { TITLE = "Default", TEMP_NAME = "home", PORTAL_ID = 24, DEFAULT = 1, BACK_END = 0, LANGUAGE = "vi", PUBLISH = 1, STATUS = 10 });
            TemplatesHelper.Insert(new TEMPLATES { TITLE = "Admin", TEMP_NAME = "admin", PORTAL_ID = 24, DEFAULT = 1, BACK_END = 1, LANGUAGE = "vi", PUBLISH = 1, STATUS = 10 });
            // With no backend flag or template name given, the call returns the template with
            // BACK_END 0.
            Assert.Equal("Default", TemplatesHelper.GetOne("vi", portalId: 24).TITLE);
            TEMPLATES admin = TemplatesHelper.GetOne("vi", backend: 1, portalId: 24, tempName: "admin");
            Assert.Equal("Admin", admin.TITLE);
            // An empty language finds no template.
            Assert.Null(TemplatesHelper.GetOne(""));
            admin.DESCRIPTION = "back end";
            Assert.Equal(1, TemplatesHelper.Update(admin));
            Assert.Equal(2, TemplatesHelper.GetList().Count);
            Assert.Equal(1, TemplatesHelper.Delete(admin.ID));
            // Once Admin is deleted, portal 24 has no backend template left.
            Assert.Null(TemplatesHelper.GetOne("vi", backend: 1, portalId: 24));
        }
    }
}

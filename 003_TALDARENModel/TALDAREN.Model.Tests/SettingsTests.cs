/*
 * Round-trip tests of the user and program settings helpers. Each test instance points
 * XDG_DATA_HOME to a temporary folder and clears the user settings helper's cached settings by
 * reflection, so each test starts like a fresh program start; Dispose deletes that folder after
 * each test. The program settings test writes to the common application data folder instead, and
 * afterwards removes its file, and the main folder only if the test created it.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace TALDAREN.Model.Tests
{
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// Static, so every test of the class uses the same folder; the GUID keeps it apart from
        /// other runs.
        /// </summary>
        private static readonly string dataHome = Path.Combine(Path.GetTempPath(), "taldaren-settings-" + Guid.NewGuid().ToString("N"));

        public SettingsTests()
        {
            // Mono takes the local application data folder (UserSettingsHelper's folder) from XDG_DATA_HOME;
            // set before UserSettingsHelper first runs.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
            Restart();
        }

        /// <summary>
        /// Forgets the loaded user settings, as a new start of the program does.
        /// </summary>
        private static void Restart()
        {
            // Sets the private static field userSettings to null so that the next read of Settings
            // loads again; if that field is renamed, GetField returns null and this line throws.
            typeof(UserSettingsHelper).GetField("userSettings", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        public void Dispose()
        {
            if (Directory.Exists(dataHome))
            {
                Directory.Delete(dataHome, true);
            }
        }

        [Fact]
        public void UserSettingsAreSavedAndLoadedBack()
        {
            UserSettingsHelper.Settings.UserName = "site.manager";
            UserSettingsHelper.Settings.Theme = Themes.Aero;
            UserSettingsHelper.Settings.Filters.Add(new FilterDefinition { Module = ModuleType.Photos, FilterType = FilterType.Location });
            UserSettingsHelper.Settings.Columns.Add(new ColumnDefinition { Module = ModuleType.Photos, ColumnType = ColumnType.ID, Width = 80 });
            // 1 is added before 2, so after loading the newest, 2, comes first.
            UserSettingsHelper.AddLastProjectID(1);
            UserSettingsHelper.AddLastProjectID(2);
            UserSettingsHelper.Save();

            // The user settings file lands in TALDAREN/TALDAREN.UserSettings.XML under the local
            // application data folder.
            Assert.True(File.Exists(Path.Combine(dataHome, "TALDAREN", "TALDAREN.UserSettings.XML")));

            Restart();
            var loaded = UserSettingsHelper.Settings;

            Assert.Equal("site.manager", loaded.UserName);
            Assert.Equal(Themes.Aero, loaded.Theme);
            Assert.Equal(new[] { 2, 1 }, loaded.LastProjectIDs);
            Assert.Equal(FilterType.Location, Assert.Single(loaded.Filters).FilterType);
            Assert.Equal(80, Assert.Single(loaded.Columns).Width);
            // MenuWidth was never set and reads back as NaN.
            Assert.True(double.IsNaN(loaded.MenuWidth));
        }

        [Fact]
        public void LastProjectIDsKeepTheThreeNewestFirst()
        {
            foreach (var id in new[] { 1, 2, 3, 4, 2 })
            {
                UserSettingsHelper.AddLastProjectID(id);
            }

            // Trace: 1 gives [1], 2 gives [2,1], 3 gives [3,2,1], 4 gives [4,3,2] and drops 1, and
            // 2 again moves to the front without a duplicate, giving [2,4,3].
            Assert.Equal(new[] { 2, 4, 3 }, UserSettingsHelper.Settings.LastProjectIDs);
        }

        [Fact]
        public void ApplicationSettingsAreSavedAndLoadedBack()
        {
            // The helper keeps its file in the common application data folder (Globals.SettingsFileName);
            // creating that folder grants rights through Windows ACLs, so on Mono the test creates it beforehand.
            var folder = Path.GetDirectoryName(Globals.SettingsFileName);
            var mainFolder = Path.GetDirectoryName(folder);
            // Checked before CreateDirectory, so the main folder is removed at the end only when
            // the test made it, and a folder that was already there is kept.
            var created = !Directory.Exists(mainFolder);
            Directory.CreateDirectory(folder);
            try
            {
                ProgramSettingsHelper.Settings.MaxFileSize = 25;
                ProgramSettingsHelper.Settings.UseFileCache = true;
                ProgramSettingsHelper.Settings.FileCachePath = "/srv/cache";
                ProgramSettingsHelper.Save();

                // MaxImageSize was not set, so 800 comes from the defaults, and Version matches
                // the first three parts of the application version.
                var loaded = ProgramSettingsHelper.Load();

                Assert.Equal(25, loaded.MaxFileSize);
                Assert.True(loaded.UseFileCache);
                Assert.Equal("/srv/cache", loaded.FileCachePath);
                Assert.Equal(800, loaded.MaxImageSize);
                Assert.Equal(Globals.ApplicationVersion.ToString(3), loaded.Version);
            }
            finally
            {
                File.Delete(Globals.SettingsFileName);
                if (created)
                {
                    Directory.Delete(mainFolder, true);
                }
            }
        }
    }
}

/*
 * Console check that the EF6 model compiles and that the settings survive a save and reload. It
 * registers the path resolver before anything else runs, prints the model's counts, bumps
 * MaxFileSize, saves it and loads it back, then records a last project and default filters for the
 * user. The exit code is 0 only when the reloaded MaxFileSize equals the value written.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.IO;
using System.Linq;
using TALDAREN.Model.Mapping;
using TALDAREN.Tools.Infrastructure;

namespace TALDAREN.Model.Example
{
    /// <summary>
    /// Example for the construction-management model: builds the EF6 model from all mapping configurations,
    /// then saves the application and user settings through their helpers and loads them back.
    /// Usage: TALDAREN.Model.Example.exe [projectID]
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Answers IPathResolver with the application base directory, which is the folder of the
        /// executable.
        /// </summary>
        private class ExecutablePathResolver : IPathResolver
        {
            public string CurrentPath
            {
                get { return AppDomain.CurrentDomain.BaseDirectory; }
            }
        }

        public static int Main(string[] args)
        {
            // the library's caller fills the service registry
            Services.Register<IPathResolver>(new ExecutablePathResolver());

            var builder = new DbModelBuilder();
            // Adds every mapping configuration class found in the assembly that contains
            // ProjectConfiguration.
            builder.Configurations.AddFromAssembly(typeof(ProjectConfiguration).Assembly);
            // Building against a provider name and manifest token ("2008") needs no database
            // connection.
            var model = builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008"));
            model.Compile();
            Console.WriteLine("Model: {0} entity types, {1} associations, {2} tables",
                model.ConceptualModel.EntityTypes.Count(),
                model.ConceptualModel.AssociationTypes.Count(),
                model.StoreModel.Container.EntitySets.Count());

            // Globals.CreateSettingsFolderIfNotExists sets Windows ACLs; elsewhere the folder is made here.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Globals.SettingsFileName));
            }

            // Incrementing the stored value makes each run write a new number, so the final check
            // can tell a real save from stale data: a stored 10 is saved as 11, and 11 must come
            // back.
            var maxFileSize = ProgramSettingsHelper.Settings.MaxFileSize + 1;
            ProgramSettingsHelper.Settings.MaxFileSize = maxFileSize;
            ProgramSettingsHelper.Save();
            var loaded = ProgramSettingsHelper.Load();
            Console.WriteLine("Application settings {0}: version {1}, max. file size {2} MB",
                Globals.SettingsFileName, loaded.Version, loaded.MaxFileSize);

            var user = UserSettingsHelper.Settings;
            Console.WriteLine("User settings: last projects [{0}], {1} filters",
                string.Join(", ", user.LastProjectIDs), user.Filters.Count);
            // With no argument, project 1 is recorded; a non-numeric argument makes int.Parse
            // throw.
            UserSettingsHelper.AddLastProjectID(args.Length > 0 ? int.Parse(args[0]) : 1);
            // Default photo filters are added only when the user has none, so repeated runs don't
            // add them again.
            if (user.Filters.Count == 0)
            {
                user.Filters.AddRange(new FilterFactory(ModuleType.Photos).GetFilters());
            }
            UserSettingsHelper.Save();
            Console.WriteLine("Saved; the next start loads last projects [{0}]", string.Join(", ", user.LastProjectIDs));
            Console.WriteLine("Config program: {0}", Globals.TALDARENConfigPath);

            return loaded.MaxFileSize == maxFileSize ? 0 : 1;
        }
    }
}

/*
 * Writes a machine settings file at SettingsMachine.FilePath as setup would and reads it through
 * CoordinatorSettings, backed by a store on a throwaway SQLite file. It then changes the selected
 * language, saves, and checks both that a new CoordinatorSettings reads the change back and that
 * the file still holds what setup wrote.
 */
using System;
using System.IO;
using FenvoBex.TruNav.Common;
using Xunit;

namespace FenvoBex.TruNav.Tests.Common
{
    public class CoordinatorSettingsTests
    {
        [Fact]
        public void Save_ReloadsTheMachineSettingAndKeepsWhatSetupWrote()
        {
            // This is the real machine settings location, so the file written below lands there
            // for the length of the test.
            string path = SettingsMachine.FilePath;
            string folder = Path.Combine(Path.GetTempPath(), "trunav-settings-" + Guid.NewGuid().ToString("N"));
            using (new MachineFilesAside("Settings.xml"))
            try
            {
                Directory.CreateDirectory(SettingsMachine.Folder);
                Directory.CreateDirectory(folder);
                // Setup's content: a remote client database type, a web service URI, and a default
                // language of "fr".
                File.WriteAllText(path, "<?xml version=\"1.0\"?><MachineSettings><DatabaseTypeClient>Remote</DatabaseTypeClient>"
                    + "<WebServiceUri>https://127.0.0.1:8090/TruNavWebService.svc</WebServiceUri><DefaultLanguageCode>fr</DefaultLanguageCode></MachineSettings>");
                // The store as the programs build it, here on a standalone SQLite file.
                var store = new CoordinatorDataStore();
                store.DataAdapter.DatabaseType = DatabaseType.SqLite;
                // For SQLite, the connection string is the database file's path, inside the temp
                // folder that is removed at the end.
                store.DataAdapter.ConnectionString = Path.Combine(folder, "TruNav.db");
                store.CurrentUser = new User("operator") { Id = 1 };

                var settings = new CoordinatorSettings(store);
                Assert.True(settings.Machine.IsServerRemote);
                Assert.Equal("127.0.0.1", settings.Machine.WebServerName);
                Assert.Equal(8090, settings.Machine.WebServerPort);

                settings.Machine.SelectedLanguageCode = "de";
                settings.Save();

                // A fresh CoordinatorSettings reads "de" back, so Save stored the selection where
                // loading finds it.
                Assert.Equal("de", new CoordinatorSettings(store).Machine.SelectedLanguageCode);
                // The setup value stays in the file after Save.
                Assert.Contains("<DefaultLanguageCode>fr</DefaultLanguageCode>", File.ReadAllText(path));
            }
            finally
            {
                // An IOException while removing the folder is ignored, so cleanup alone never
                // fails the test.
                try { Directory.Delete(folder, true); } catch (IOException) { }
            }
        }
    }
}

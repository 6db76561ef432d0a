using System.IO;
using FenvoBex.TruNav.Common;
using Xunit;

namespace FenvoBex.TruNav.Tests.Common
{
    public class SettingsMachineTests
    {
        [Fact]
        public void Save_ReloadsTheSettingAndKeepsWhatSetupWrote()
        {
            string path = SettingsMachine.FilePath;
            string saved = File.Exists(path) ? File.ReadAllText(path) : null;
            try
            {
                Directory.CreateDirectory(SettingsMachine.Folder);
                File.WriteAllText(path, "<?xml version=\"1.0\"?><MachineSettings><DatabaseTypeClient>Remote</DatabaseTypeClient>"
                    + "<WebServiceUri>https://127.0.0.1:8090/TruNavWebService.svc</WebServiceUri><DefaultLanguageCode>fr</DefaultLanguageCode></MachineSettings>");

                var machine = SettingsMachine.Load();
                Assert.True(machine.IsServerRemote);
                Assert.Equal("127.0.0.1", machine.WebServerName);
                Assert.Equal(8090, machine.WebServerPort);

                machine.SelectedLanguageCode = "de";
                machine.Save();

                Assert.Equal("de", SettingsMachine.Load().SelectedLanguageCode);
                Assert.Contains("<DefaultLanguageCode>fr</DefaultLanguageCode>", File.ReadAllText(path));
            }
            finally
            {
                if (saved == null) File.Delete(path); else File.WriteAllText(path, saved);
            }
        }
    }
}

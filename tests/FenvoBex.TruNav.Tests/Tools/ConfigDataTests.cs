using System.IO;
using Xunit;
using XmlTranslatorTester;

namespace FenvoBex.TruNav.Tests.Tools
{
    public class ConfigDataTests
    {
        [Fact]
        public void ConfigureFlow_SendsFileToDeviceAndReadsItBack()
        {
            var dir = Path.Combine(Path.GetTempPath(), "ConfigDataTests");
            Directory.CreateDirectory(dir);
            var input = Path.Combine(dir, "in.xml");
            File.WriteAllText(input, "<Config><Stream id=\"1\">H.264</Stream></Config>");
            var data = new ConfigData { ipAddress = "127.0.0.1", xmlFile = input };

            data.Connect();
            data.SetConfiguration();
            data.GetConfiguration(dir);
            data.Disconnect();

            Assert.True(data.isConfigured);
            // isConfigured stays true after Disconnect, which clears only isConnected.
            Assert.False(data.isConnected);
            // The read-back file is named after the IP address plus _conf.xml and lies in the
            // folder passed to GetConfiguration.
            Assert.Equal(File.ReadAllText(input), File.ReadAllText(dir + "\\" + "127.0.0.1_conf.xml"));
        }
    }
}

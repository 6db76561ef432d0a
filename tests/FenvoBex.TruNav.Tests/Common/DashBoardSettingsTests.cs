/*
 * Round-trips DashBoardSettings through SerializeToXml and DeserializeFromXml and checks that the
 * tile options come back under the same tile keys.
 */
using FenvoBex.TruNav.Common;
using Xunit;

namespace FenvoBex.TruNav.Tests.Common
{
    public class DashBoardSettingsTests
    {
        [Fact]
        public void SerializeToXml_TileOptionsComeBackFromDeserializeFromXml()
        {
            var settings = new DashBoardSettings();
            settings.TileDashBoardOptions.Add(0, new DashBoardOption { type = DashBoardType.NotificationStatus });
            settings.TileDashBoardOptions.Add(3, new DashBoardOption { type = DashBoardType.AuditHistory });
            // A null option must come back as null, not as a default DashBoardOption.
            settings.TileDashBoardOptions.Add(5, null);

            DashBoardSettings read = DashBoardSettings.DeserializeFromXml(settings.SerializeToXml());

            // Assert.Equal compares the sequences in order, so the keys must come back as 0, 3, 5.
            Assert.Equal(new[] { 0, 3, 5 }, read.TileDashBoardOptions.Keys);
            Assert.Equal(DashBoardType.NotificationStatus, read.TileDashBoardOptions[0].type);
            Assert.Equal(DashBoardType.AuditHistory, read.TileDashBoardOptions[3].type);
            Assert.Null(read.TileDashBoardOptions[5]);
        }
    }
}

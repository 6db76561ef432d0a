/*
 * Checks the alarm name built from a device name and a camera source.
 */
using EvsaNia.Vendors.Caldaro;
using Xunit;

namespace FenvoBex.TruNav.Tests.HalVendors
{
    public class CaldaroAlarmNameTests
    {
        [Fact]
        public void TheAlarmOfACameraSourceNamesTheDeviceWithUnderscoresAndTheCameraNumberPlusTwo()
        {
            // "my nvr" becomes MY_NVR, upper case with the space as an underscore, and the source
            // "IPCAM_003-ALT" yields the AD_4 part.
            Assert.Equal("VIDEO_EQUIPMENT_MY_NVR_AD_4_AD_ALARM_ON", Garnofen40DriverUtilities.GenerateAlarmName("my nvr", "IPCAM_003-ALT"));
        }
    }
}

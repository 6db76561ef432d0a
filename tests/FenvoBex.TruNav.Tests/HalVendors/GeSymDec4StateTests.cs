/*
 * Compares SymDec4StateSystem snapshots with ShouldRebootDevice. Differences only in dwell and
 * camera-title settings give no reboot, and a changed speed-stream MPEG setting does. An instance
 * left at its defaults, compared against a set one, throws InvalidOperationException.
 */
using System;
using EvsaNia.Vendors.GE;
using Xunit;

namespace FenvoBex.TruNav.Tests.HalVendors
{
    public class GeSymDec4StateTests
    {
        [Fact]
        public void OnlyTheSpeedStreamMpegSettingRebootsTheRecorder()
        {
            var before = new SymDec4StateSystem { RecordingSpeedStreamMpegSetting = (SymDec4Enums.RecordingMpegSettingType)0, FullScreenDwell = 5 };
            var after = new SymDec4StateSystem { RecordingSpeedStreamMpegSetting = (SymDec4Enums.RecordingMpegSettingType)0, FullScreenDwell = 9, DisplayCameraTitles = true };
            Assert.False(after.ShouldRebootDevice(before));

            after.RecordingSpeedStreamMpegSetting = (SymDec4Enums.RecordingMpegSettingType)1;
            Assert.True(after.ShouldRebootDevice(before));

            Assert.Throws<InvalidOperationException>(() => new SymDec4StateSystem().ShouldRebootDevice(before));
        }
    }
}

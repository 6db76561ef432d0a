/*
 * Checks the device driver factory: which driver class it builds for each device type, that a type
 * it cannot serve fails with the type's name in the message, when it reports a driver as
 * installed, and that camera model XML keeps two capability flags.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EvsaNia;
using EvsaNia.Vendors.GalteBexIpSpeakers;
using EvsaNia.Vendors.Hikvision;
using Xunit;

namespace FenvoBex.TruNav.Tests.Hal
{
    public class DeviceDriverFactoryTests
    {
        [Fact]
        public void CreatesTheDriverClassOfEachDeviceType()
        {
            var factory = new DeviceDriverFactory();
            Assert.IsType<Tvr11Driver>(factory.CreateDeviceDriverFor(new Device { Type = DeviceType.Tvr11 }));
            Assert.IsType<Garnofen50Driver>(factory.CreateDeviceDriverFor(new Device { Type = DeviceType.Garnofen50 }));
            // Garnofen70 gets no class of its own: the factory answers it with TvRecorderDriver,
            // the class the recorder tests expect for Tvr45HD, so a change of that mapping fails
            // here.
            Assert.IsType<TvRecorderDriver>(factory.CreateDeviceDriverFor(new Device { Type = DeviceType.Garnofen70 }));
            Assert.IsType<HikvisionCameraDriver>(factory.CreateDeviceDriverFor(new Device { Type = DeviceType.TvThermalCamera }));
            Assert.IsType<GalteBexIpSpeaker>(factory.CreateDeviceDriverFor(new Device { Type = DeviceType.IPSpeakerZenitel }));
        }

        [Fact]
        public void AnUnsupportedDeviceTypeThrowsNamingTheType()
        {
            // Assert.Throws matches the exact type, so the factory must throw a plain Exception; a
            // derived exception type would fail this test.
            var ex = Assert.Throws<Exception>(() => new DeviceDriverFactory().CreateDeviceDriverFor(new Device { Type = DeviceType.StoreSafe }));
            Assert.Contains("StoreSafe", ex.Message);
        }

        [Fact]
        public void OnlyRecordersBehindTheSdkCountAsInstalledAndOnlyWithTheSdkBesideTheProgram()
        {
            var factory = new DeviceDriverFactory();
            // The expected answer for Tvr11 follows the machine running the test, true when
            // TruVNetSDK.dll sits in the program's startup folder, so the assertion holds with or
            // without the file.
            bool sdkPresent = File.Exists(Path.Combine(Application.StartupPath, "TruVNetSDK.dll"));
            Assert.Equal(sdkPresent, factory.IsDriverInstalled(DeviceType.Tvr11));
            Assert.False(factory.IsDriverInstalled(DeviceType.TvCamera));
        }

        [Fact]
        public void ACameraModelKeepsBothItsPtzAndItsMotionJpegCapability()
        {
            // The two flags get opposite values, so a flag that is dropped or read from the wrong
            // element changes one of the two asserts.
            var model = DeviceDriver.GetCameraModelInfo(System.Xml.Linq.XElement.Parse(
                "<Camera><Model>M1</Model><Capabilities><SupportPtz>false</SupportPtz><MotionJPeg>true</MotionJPeg></Capabilities></Camera>"));
            Assert.False(model.Capabilities.SupportPtz);
            Assert.True(model.Capabilities.MotionJPeg);
        }
    }
}

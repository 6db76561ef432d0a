/*
 * Reads and writes the Mv3Plus XML pages through XmlSerializer. The G-sensor page maps its 0/1
 * flags and numeric modes onto booleans and enums and writes them back, and a flag outside 0/1
 * fails the read. The audio page keeps a changed live channel, and the device-info disk size
 * parses with a dot under any thread culture.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using EvsaNia.Vendors.DordaLia.Mv3Plus;
using Xunit;

namespace FenvoBex.TruNav.Tests.HalVendors
{
    public class Mv3PlusXmlTests
    {
        /// <summary>
        /// Deserializes with a fresh XmlSerializer for T, so an exception thrown by a property
        /// setter comes out wrapped in XmlSerializer's InvalidOperationException.
        /// </summary>
        private static T Read<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        [Fact]
        public void TheGSensorPageReadsFlagsAndModesAndWritesThemBack()
        {
            var page = Read<NotificationGSensorDeserializedFromXml>(
                "<G_SENSOR_SETTING><GS_ENABLE>1</GS_ENABLE><HDD_ENABLE>0</HDD_ENABLE><HDD_MODE>2</HDD_MODE>" +
                "<BUZ_ENABLE>1</BUZ_ENABLE><BUZ_MODE>1</BUZ_MODE><BUZ_TIMEOUT>30</BUZ_TIMEOUT></G_SENSOR_SETTING>");
            Assert.True(page.GSensorEnabled);
            Assert.False(page.HddEnabled);
            Assert.Equal(Mv3PlusHttpEnums.HddMode.Latched, page.HddMode);
            Assert.Equal(Mv3PlusHttpEnums.BuzzerMode.Follow, page.BuzzerMode);
            Assert.Equal(30, page.BuzzerTimeout);
            // The input has no LED element, so FaultLedMode stays null.
            Assert.Null(page.FaultLedMode);

            var writer = new StringWriter();
            new XmlSerializer(typeof(NotificationGSensorDeserializedFromXml)).Serialize(writer, page);
            // The LED flag, absent from the input, is still written, as 0.
            Assert.Contains("<LED_ENABLE>0</LED_ENABLE>", writer.ToString());
            Assert.Contains("<HDD_MODE>2</HDD_MODE>", writer.ToString());
        }

        [Fact]
        public void AFlagOtherThanZeroOrOneIsRefused()
        {
            var ex = Assert.Throws<InvalidOperationException>(() =>
                Read<NotificationGSensorDeserializedFromXml>("<G_SENSOR_SETTING><BUZ_ENABLE>2</BUZ_ENABLE></G_SENSOR_SETTING>"));
            // The inner FormatException is the flag's own parse failure, inside the serializer's
            // wrapper.
            Assert.IsType<FormatException>(ex.InnerException);
        }

        [Fact]
        public void SwitchingTheLiveAudioChannelFromOneToTwoWritesTwo()
        {
            var audio = new AudioDeserialzedFromXml { LiveChannelAsInteger = 1 };
            audio.LiveChannelAsInteger = 2;
            Assert.Equal(2, audio.LiveChannelAsInteger);
        }

        [Fact]
        public void TheDiskSizeIsReadWithADotUnderACommaCulture()
        {
            var old = Thread.CurrentThread.CurrentCulture;
            // A culture whose decimal separator is a comma, so the read only passes if "465.7 GB"
            // is parsed without the thread's culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var info = Read<DeviceInfoDeserializedFromXml>("<dev_info><hdd_size_1>465.7 GB</hdd_size_1></dev_info>");
                Assert.Equal(465.7f, info.HddSizeinGb);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = old;
            }
        }
    }
}

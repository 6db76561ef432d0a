/*
 * Builds an auto-discovery message with FormAutoDiscoveryMessage's OK handler and feeds it to
 * AutoDiscoveryMessageHandler. The tests check the message's length field, its checksum and the
 * device the handler reports. Private text boxes and the click handler are reached by reflection,
 * so renaming those members breaks these tests.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using EvsaNia;
using TestFixture;
using Xunit;

namespace FenvoBex.TruNav.Tests.TestFixture
{
    [Collection("WinForms")]
    public class AutoDiscoveryMessageTests
    {
        /// <summary>
        /// Finds a private instance field of FormAutoDiscoveryMessage by name and sets its text; a
        /// wrong name makes GetField return null and the call fails.
        /// </summary>
        private static void Set(Form form, string textBox, string text)
        {
            ((TextBox)typeof(FormAutoDiscoveryMessage).GetField(textBox, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = text;
        }

        private static void ClickOk(Form form)
        {
            // Binds the private buttonOk_Click to this form so it runs without the form being
            // shown, called with a null sender.
            var click = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "buttonOk_Click");
            click(null, EventArgs.Empty);
        }

        [Fact]
        public void Ok_BuildsMessageWithHeaderLengthAndChecksumThatTheListenerAccepts()
        {
            using (var form = new FormAutoDiscoveryMessage())
            {
                Set(form, "textBoxDeviceIpAddress", "127.0.0.1");
                Set(form, "textBoxDeviceType", "MV3008");
                ClickOk(form);
                byte[] message = form.DiscoveryMessage;

                // 16 fixed bytes, five length-prefixed strings (13+8+6+10+3 characters), length and checksum.
                Assert.Equal(65, message.Length);
                // Bytes 3 and 4 hold the total length big-endian, so 65 is stored as 0x00, 0x41.
                Assert.Equal(message.Length, (message[3] << 8) | message[4]);
                int sum = 0;
                for (int i = 0; i < message.Length; i++)
                    if (i != 18 && i != 19) sum += message[i];
                Assert.Equal(sum & 0xffff, (message[18] << 8) | message[19]);

                Device device = null;
                Exception error = null;
                var handler = new AutoDiscoveryMessageHandler(message);
                handler.DevicePresent += d => device = d;
                handler.Exception += ex => error = ex;
                // Errors arrive through the Exception event rather than being thrown, so both
                // events are wired before processing.
                handler.ProcessMessageHandler();

                Assert.Null(error);
                Assert.Equal("127.0.0.1", device.Address);
                // The test sets only the address and type, so port 80 and the title come from the
                // form's other fields as they start.
                Assert.Equal(80, device.Port);
                Assert.Equal(DeviceType.MV3008, device.Type);
                Assert.Equal("VEHICLE_ID", device.Title);
            }
        }

        [Fact]
        public void Ok_WithVersionAboveOneByte_ThrowsAndBuildsNoMessage()
        {
            using (var form = new FormAutoDiscoveryMessage())
            {
                Set(form, "textBoxMessageVersion", "300");
                // 300 does not fit in a byte, so the conversion throws OverflowException out of
                // the OK handler.
                Assert.Throws<OverflowException>(() => ClickOk(form));

                // After the throw no message is stored and DialogResult stays None.
                Assert.Null(form.DiscoveryMessage);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }
    }
}

/*
 * Tests two TestFixture tools. FormXmlViewer lists device and camera messages and shows the
 * selected one either as text or in a browser. LogTypeEnumParser turns #define lines from a header
 * file into C# enums, one for major types and one per major for its minor types.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EvsaNia;
using TestFixture;
using Xunit;

namespace FenvoBex.TruNav.Tests.TestFixture
{
    [Collection("WinForms")]
    public class ViewerToolsTests
    {
        /// <summary>
        /// Reads a private instance field by name from the object's runtime type.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void XmlViewer_ShowsTheSelectedMessage_XmlInTheBrowserAndTextInTheTextBox()
        {
            using (var viewer = new FormXmlViewer())
            {
                // Shown so that Visible on the content controls reflects the viewer's choice; a
                // child of a hidden form always reports Visible as false.
                viewer.Show();
                var device = new Device { Title = "Recorder", Settings = "<Config><Port>80</Port></Config>" };
                viewer.AddMessageDevice("Device configuration", device, device.Settings);
                var camera = new Camera { Title = "Gate", Device = device, Settings = "plain text settings" };
                viewer.AddMessageCamera("Camera configuration", camera, camera.Settings);
                var list = Field<ListView>(viewer, "listViewMessages");

                // Newest first: the camera's message is on top.
                Assert.Equal("Recorder.Gate", list.Items[0].SubItems[1].Text);
                // Selecting the non-XML message puts its text in the text box and shows that box.
                list.Items[0].Selected = true;
                Assert.Equal("plain text settings", Field<TextBox>(viewer, "contentTextBox").Text);
                Assert.True(Field<TextBox>(viewer, "contentTextBox").Visible);

                list.Items[1].Selected = true;
                // Selecting the XML message writes it to XmlViewer.xml in the temp folder and
                // makes the browser the visible control.
                Assert.Equal(device.Settings, File.ReadAllText(Path.Combine(Path.GetTempPath(), "XmlViewer.xml")));
                Assert.True(Field<WebBrowser>(viewer, "contentWebBrowser").Visible);
            }
        }

        [Fact]
        public void LogTypeEnumParser_GroupsMinorTypesUnderTheMajorTypeBeforeThem()
        {
            string header = Path.GetTempFileName();
            // A minor before any major, two minors under Alarm and one under Exception; comments
            // after a value give the XML names.
            File.WriteAllLines(header, new[]
            {
                "#define MINOR_ORPHAN 0x9",
                "#define MAJOR_ALARM 0x1",
                "#define MINOR_ALARM_IN 0x1 /* alarm input */",
                "#define MINOR_ALARM_OUT 0x2",
                "#define MAJOR_EXCEPTION 0x2 // exception",
                "#define MINOR_VI_LOST 0x21"
            });

            string output = new LogTypeEnumParser().ParseFile(header);

            // Member names are the part after MAJOR_ in Pascal case. A trailing comment of either
            // style becomes the XmlEnum name; without one, the words are joined with spaces, first
            // letter capital and the rest lower, as "Alarm" and "Alarm out" show.
            Assert.Contains("public enum LogFileMajorType\r\n{\r\n    [XmlEnum(Name = \"Alarm\")]\r\n    Alarm = 0x1,\r\n    [XmlEnum(Name = \"exception\")]\r\n    Exception = 0x2,\r\n}", output.Replace(Environment.NewLine, "\r\n"));
            // Minors after MAJOR_ALARM form LogFileMinorTypeAlarm, and MINOR_ALARM_IN keeps the
            // whole name after MINOR_, giving AlarmIn.
            Assert.Contains("public enum LogFileMinorTypeAlarm\r\n{\r\n    [XmlEnum(Name = \"alarm input\")]\r\n    AlarmIn = 0x1,\r\n    [XmlEnum(Name = \"Alarm out\")]\r\n    AlarmOut = 0x2,\r\n}", output.Replace(Environment.NewLine, "\r\n"));
            // The minor after MAJOR_EXCEPTION is emitted under that major, not under Alarm.
            Assert.Contains("ViLost = 0x21", output);
            // The minor before every major belongs to no enum and is dropped.
            Assert.DoesNotContain("Orphan", output);
        }
    }
}

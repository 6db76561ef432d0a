/*
 * Fills the Caldaro recorder's recording page from a recorder configuration built in code and
 * reads the stream rows of its grid. Page builds the page, puts the camera model catalog, the
 * configuration and one CameraData per input into its private fields by reflection, then calls the
 * private fill methods in load order. The two tests check that a recording on a decimated stream
 * the primary stream lacks leaves one row, and that a resolution the camera model does not list
 * keeps the stored frame rate and bitrate.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using EvsaNia;
using EvsaNia.Vendors.Caldaro;
using Xunit;

namespace FenvoBex.TruNav.Tests.HalVendors
{
    /// <summary>The Caldaro recorder's recording page: its stream rows filled from a recorder configuration.</summary>
    public class CaldaroDeviceRecordingTests
    {
        /// <summary>
        /// Every input gets an IP camera of model Legend whose primary stream is 1280x720 at 15 fps
        /// with bandwidth "2048", plus the given continuous recordings.
        /// </summary>
        private static CaldaRoConfigurationVideoInput Input(string name, string address, params CaldaRoConfigurationVideoInputRecordingContinuousRecording[] recordings)
        {
            return new CaldaRoConfigurationVideoInput
            {
                General = new CaldaRoConfigurationVideoInputGeneral { Name = name, IpCamera = new CaldaRoConfigurationVideoInputGeneralIpCamera { Address = address, Model = CaldaRoConfigurationVideoInputGeneralIpCameraModel.Legend } },
                PrimaryStream = new CaldaRoConfigurationVideoInputPrimaryStream { Resolution = new CaldaRoConfigurationVideoInputPrimaryStreamResolution { Width = "1280", Height = "720" }, FrameRate = 15, Bandwidth = "2048" },
                Recording = new CaldaRoConfigurationVideoInputRecording { ContinuousRecording = recordings },
            };
        }

        private static CaldaRoConfigurationVideoInputRecordingContinuousRecording Continuous(CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream stream, double percentage)
        {
            // The schedule is present but empty, so only the stream and percentage vary between
            // recordings.
            return new CaldaRoConfigurationVideoInputRecordingContinuousRecording { Stream = stream, Percentage = percentage, TimeLength = "10080", Schedule = new CaldaRoConfigurationVideoInputRecordingContinuousRecordingSchedule() };
        }

        /// <summary>Fills the page's rows from the configuration, as loading the page does after reading the recorder's disks.</summary>
        private static Garnofen40DeviceRecording Page(params CaldaRoConfigurationVideoInput[] inputs)
        {
            return Page(new CameraModelInfo[0], inputs);
        }

        /// <summary>The same, with the camera models that the page found in its catalogs.</summary>
        private static Garnofen40DeviceRecording Page(CameraModelInfo[] catalogued, params CaldaRoConfigurationVideoInput[] inputs)
        {
            var page = new Garnofen40DeviceRecording();
            // The catalog is copied into a new List, since the page keeps a List<CameraModelInfo>
            // in that field.
            Set(page, "_cameraInfoList", new List<CameraModelInfo>(catalogued));
            var cameraData = new Dictionary<Camera, Garnofen40Driver.CameraData>();
            foreach (CaldaRoConfigurationVideoInput input in inputs)
            {
                // Each input gets a new Camera object as its dictionary key, with title and
                // address taken from the input.
                var camera = new Camera { Title = input.General.Name, Address = input.General.IpCamera.Address };
                cameraData.Add(camera, new Garnofen40Driver.CameraData { Camera = camera });
            }
            // The device's auto-delete retention is given so filling the summary has a value to
            // show; the inputs become the video input list.
            var config = new CaldaRoConfiguration
            {
                Device = new CaldaRoConfigurationDevice { General = new CaldaRoConfigurationDeviceGeneral { AutoDelete = new CaldaRoConfigurationDeviceGeneralAutoDelete { RetentionTime = "30" } } },
                VideoInputList = inputs,
            };
            Set(page, "_vosConfig", config);
            Set(page, "_cameraData", cameraData);
            // The summary is filled first, then the stream rows, and the percentages are updated
            // once those rows exist.
            Call(page, "PopulateRecordingSummary");
            Call(page, "PopulateStreamDetails");
            Call(page, "UpdatePercentage");
            return page;
        }

        private static void Set(object page, string field, object value)
        {
            // GetField returns null when no field has the name, so a renamed field fails with
            // NullReferenceException here.
            typeof(Garnofen40DeviceRecording).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, value);
        }

        private static void Call(object page, string method, params object[] arguments)
        {
            // An exception thrown by the invoked method arrives wrapped in
            // TargetInvocationException.
            typeof(Garnofen40DeviceRecording).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, arguments);
        }

        private static DataGridView Grid(Garnofen40DeviceRecording page)
        {
            // Find searches nested controls, so the grid is found wherever it sits on the page.
            return (DataGridView)page.Controls.Find("dataGridViewStreamDetail", true)[0];
        }

        /// <summary>
        /// A recording on the primary stream's decimated stream, which the primary stream does not have, is not shown:
        /// the primary stream's recording after it gets a row of its own, and no empty row is left.
        /// </summary>
        [Fact]
        public void ARecordingOnAMissingDecimatedStreamLeavesNoRowBehind()
        {
            // The page is a control, so using disposes it after the asserts.
            using (Garnofen40DeviceRecording page = Page(Input("Door", "10.0.0.5",
                Continuous(CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_0, 0),
                Continuous(CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Primary, 100))))
            {
                DataGridView grid = Grid(page);
                // The decimated recording gets no row, so the primary recording is the first and
                // only row.
                Assert.Equal(1, grid.Rows.Count);
                // The stream column shows the enum's name attribute, as ConfigUtilities reads it,
                // not the enum value itself.
                Assert.Equal(ConfigUtilities.GetNameAttributeFromEnum(Garnofen40Enums.StreamType.Primary), grid["camStream", 0].Value);
                // A missing decimated stream must not change the cell kind: the resolution cell
                // stays a combo box.
                Assert.IsType<DataGridViewComboBoxCell>(grid["camResolution", 0]);
            }
        }

        /// <summary>
        /// A stream stored at a resolution that its camera model does not list (1280x720; the model lists 640x480 only)
        /// is shown with its stored frame rate and bitrate.
        /// </summary>
        [Fact]
        public void AStreamAtAResolutionItsModelDoesNotListKeepsItsFrameRateAndBitrate()
        {
            CaldaRoConfigurationVideoInput input = Input("Door", "10.0.0.5", Continuous(CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Primary, 100));
            string model, type;
            // The model name is worked out the same way the page does, with the PAL flag taken
            // from the video format, so the catalog entry below matches this camera.
            Garnofen40DriverUtilities.GetCameraDisplayInfo(input.General.IpCamera.Type, input.General.IpCamera.Model, input.General.VideoFormat == CaldaRoConfigurationVideoInputGeneralVideoFormat.PAL_BGHI, out model, out type);
            var codec = new VideoCodecInfo();
            // The model lists 640x480 only, while the stored primary stream is 1280x720.
            codec.Resolutions.Add(new Resolution { Size = "640x480" });
            var listed = new CameraModelInfo { Name = model };
            listed.Codecs.Add(codec);

            using (Garnofen40DeviceRecording page = Page(new[] { listed }, input))
            {
                DataGridView grid = Grid(page);
                // The cells hold strings: FrameRate 15 shows as "15", and the bandwidth "2048" as
                // the bitrate.
                Assert.Equal("15", grid["camFps", 0].Value);
                Assert.Equal("2048", grid["camBitrate", 0].Value);
            }
        }
    }
}

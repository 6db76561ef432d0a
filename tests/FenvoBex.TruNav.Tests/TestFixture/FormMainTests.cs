/*
 * Exercises FormMain's handling of navigator events with no driver running. The private navigator,
 * tile panel and Other tab are taken out by reflection, and the navigator's private Fire methods
 * are invoked as the device menu and tree would invoke them. The assertions then read what
 * FormMain did in response: tiles and video lists, the current video, and the Other tab's device
 * and button states.
 */
using System.Reflection;
using System.Windows.Forms;
using EvsaNia;
using TestFixture;
using Xunit;

namespace FenvoBex.TruNav.Tests.TestFixture
{
    [Collection("WinForms")]
    public class FormMainTests
    {
        /// <summary>
        /// Private instance members; every reflection lookup in these tests uses these flags.
        /// </summary>
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic;

        [Fact]
        public void ShowAllLive_PutsEveryCameraInATile_AndCloseAllEmptiesTheGrid()
        {
            using (var form = new FormMain())
            {
                var navigator = (Navigator)typeof(FormMain).GetField("navigator", Flags).GetValue(form);
                var tiles = (VideoTiledPanel)typeof(FormMain).GetField("videoTiledPanel", Flags).GetValue(form);
                var device = new Device { Title = "Recorder", Capabilities = new DeviceCapabilities() };
                // Five cameras: the tile count, the grid width and the video list below all follow
                // from this number.
                for (int i = 0; i < 5; i++)
                    device.Cameras.Add(new Camera { Number = i, Title = "Camera " + i, Device = device, IsVisible = true });
                navigator.AddDevice(device);

                // The device menu's "Show All - Live"; no driver runs here, so each start is only logged.
                typeof(Navigator).GetMethod("FireOpenAllLiveVideosForDevice", Flags).Invoke(navigator, new object[] { device });

                Assert.Equal(5, tiles.VideoPlayers.Count);
                // Five tiles are laid out in a grid of three columns, and that grid is the panel's
                // first control.
                Assert.Equal(3, ((TableLayoutPanel)tiles.Controls[0]).ColumnCount);
                Assert.Equal(5, form.GetVideosFor(device).Count);
                // Each camera's Tag holds its video, and the current Video is the last one opened,
                // camera 4's.
                Assert.Same(device.Cameras[4].Tag, form.Video);

                typeof(Navigator).GetMethod("FireCloseAllVideosForDevice", Flags).Invoke(navigator, new object[] { device });

                // Closing all videos for the device empties the tiles, the device's video list and
                // the current Video.
                Assert.Empty(tiles.VideoPlayers);
                Assert.Empty(form.GetVideosFor(device));
                Assert.Null(form.Video);
                // Closing also clears the camera's Tag, checked here on the first camera.
                Assert.Null(device.Cameras[0].Tag);
            }
        }

        [Fact]
        public void SelectingADeviceInTheTree_SetsTheOtherTabsButtonsFromItsCapabilities()
        {
            using (var form = new FormMain())
            {
                var navigator = (Navigator)typeof(FormMain).GetField("navigator", Flags).GetValue(form);
                var other = (Other)typeof(FormMain).GetField("other", Flags).GetValue(form);
                // Diagnostics on and reboot off, so the two buttons must end up in different
                // states.
                var device = new Device { Title = "Recorder", Capabilities = new DeviceCapabilities { Diagnostics = true, Reboot = false } };
                navigator.AddDevice(device);

                typeof(Navigator).GetMethod("FireDeviceSelected", Flags).Invoke(navigator, new object[] { device });

                // FormMain hands the selected device to the Other tab, and each button's Enabled
                // follows the matching capability.
                Assert.Same(device, other.Device);
                Assert.True(((Button)typeof(Other).GetField("buttonGetDiagnostics", Flags).GetValue(other)).Enabled);
                Assert.False(((Button)typeof(Other).GetField("buttonRebootDevice", Flags).GetValue(other)).Enabled);
            }
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvsaNia;
using Xunit;

namespace FenvoBex.TruNav.Tests.TestFixture
{
    [Collection("WinForms")]
    public class DeviceConnectDialogTests
    {
        /// <summary>
        /// TestFixture's Device > Connect… opens FormDeviceAdd on the tool's HalFacade; its type list asks every
        /// installed driver for its capabilities (the recorder SDK stand-in beside the program installs the family).
        /// </summary>
        [Fact]
        public void TheConnectDialogListsTheInstalledRecorderTypes_TheFamilysRecorderFirst()
        {
            using (var form = new FormDeviceAdd(new HalFacade()))
            {
                var combo = (ComboBox)typeof(FormDeviceAdd).GetField("comboBoxDeviceType", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                var types = ((BindingSource)combo.DataSource).Cast<KeyValuePair<DeviceType, string>>().Select(item => item.Key).ToList();

                Assert.Contains(DeviceType.goVision, types);
                Assert.Contains(DeviceType.goVision2, types);
                Assert.DoesNotContain(DeviceType.EncoderHikvision, types);
                Assert.Equal(DeviceType.TvRecorder, combo.SelectedValue);
            }
        }

        /// <summary>The search, playback and export switches the callers read follow what the driver sets.</summary>
        [Fact]
        public void ARecordersCapabilitiesOfferSearchPlaybackAndExport_ASpeakersNone()
        {
            var hal = new HalFacade();
            DeviceCapabilities recorder = hal.GetDeviceCapabilities(DeviceType.TvRecorder);
            DeviceCapabilities speaker = hal.GetDeviceCapabilities(DeviceType.IPSpeakerZenitel);

            Assert.True(recorder.Search && recorder.PlaybackPlay && recorder.PlaybackFastForward && recorder.PlaybackRewind && recorder.ExportVideo);
            Assert.False(speaker.Search || speaker.PlaybackPlay || speaker.ExportVideo);
        }
    }
}

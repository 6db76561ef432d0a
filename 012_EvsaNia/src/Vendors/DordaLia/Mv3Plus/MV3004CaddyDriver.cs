/*
 * Driver for an MV3004 caddy device that describes what the device supports. Construction runs the
 * base driver, then builds a new capabilities object and attaches it to the device. Grouped helper
 * methods fill the object: live streaming, configuration and PTZ are off, while playback, search
 * for alarms, disk analysis and video or snapshot export are on. Last, the constructor adds one
 * disabled entry per audio input to the device's list.
 */
using System;
namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
  public class MV3004CaddyDriver : Mv3PlusHardDriveCaddyDriver
  {
    /// <summary>
    /// Hides the base class Type constant. Code that reads Type through the base class type still
    /// gets the base value.
    /// </summary>
    public new const Hal.DeviceType Type = Hal.DeviceType.MV3004Caddy;

    /// <summary>
    /// The object is created and assigned to _device.Capabilities before it is filled, so the
    /// device sees every value set afterwards. Each helper writes into _deviceCapabilities, so all
    /// of them must run after it is created.
    /// </summary>
    void SetSupportedFeatures()
    {
      _deviceCapabilities = new Hal.DeviceCapabilities();
      _device.Capabilities = _deviceCapabilities;
      _deviceCapabilities.IsDvr = false;
      _deviceCapabilities.DefaultPort = 80;
      _deviceCapabilities.StreamingProtocols = new Hal.VideoStreamingProtocol[] { Hal.VideoStreamingProtocol.None };
      _deviceCapabilities.MaxUserNameLength = 12;
      _deviceCapabilities.MaxPasswordLength = 8;
      _deviceCapabilities.AudioInputs = 2;
      _deviceCapabilities.AudioOutputs = 1;
      // Zero live streams matches Live being false in SetSupportedFeaturesLive.
      _deviceCapabilities.LiveStreams = 0;
      _deviceCapabilities.PlaybackStreams = 1;

      _deviceCapabilities.Diagnostics = false;
      _deviceCapabilities.DiskAnalysis = true;
      _deviceCapabilities.FirmwareUpgrade = false;
      _deviceCapabilities.FirmwareFileExtension = new string[] { "bin" };
      _deviceCapabilities.ExportVideoFromDevice = true;
      _deviceCapabilities.ExportVideoFromFile = true;
      _deviceCapabilities.ExportVideoMode = Hal.ExportVideoMode.MultipleCameras;
      _deviceCapabilities.ExportSnapshot = true;
      _deviceCapabilities.ExportSnapshotsFromFile = true;
      _deviceCapabilities.ExportVideoProgressUpdates = true;
      _deviceCapabilities.ExportedVideoFileExtensions = new string[] { "MV3004Caddy.video" };
      _deviceCapabilities.Reboot = false;
      _deviceCapabilities.PosMode = Hal.PosMode.InBand;

      SetSupportedFeaturesConfiguration();
      SetSupportedFeaturesLive();
      SetSupportedFeaturesPlayback();
      SetSupportedFeaturesPtz();
      SetSupportedFeaturesSearch();
      SetSupportedFeaturesMaxConnections();
      SetSupportedFeaturesVideoDataActions();

      _deviceCapabilities.AutoDiscoverable = Hal.DeviceCapabilities.AutoDiscoverableType.Custom;
      _deviceCapabilities.AutoDiscoverableStatusChecking = Hal.DeviceCapabilities.StatusCheckingType.Custom;
      _deviceCapabilities.SupportsGps = true;
      _deviceCapabilities.HasAccelerometer = true;
      _deviceCapabilities.AudioPlaybackSupportedCount = Int32.MaxValue;
      _deviceCapabilities.AudioLocalFilePlaybackSupportedCount = Int32.MaxValue;
    }

    void SetSupportedFeaturesConfiguration()
    {
      _deviceCapabilities.ConfigurationGet = false;
      _deviceCapabilities.ConfigurationSet = false;
      _deviceCapabilities.ConfigurationFileDownload = false;
      _deviceCapabilities.ConfigurationFileUpload = false;
      _deviceCapabilities.ConfigurationFactoryDefaults = false;
    }

    /// <summary>
    /// Later assignments replace earlier ones, so MaxLiveConnectionsPerDevice ends at 4, not 16.
    /// </summary>
    void SetSupportedFeaturesMaxConnections()
    {
      _deviceCapabilities.MaxLiveConnectionsPerDevice = 16;
      _deviceCapabilities.MaxPlaybackConnectionsPerDevice = 4;
      _deviceCapabilities.MaxLiveConnectionsPerDevice = 4;
      _deviceCapabilities.MaxVideoConnectionsPerDevice = 4;
      _deviceCapabilities.MaxVideoConnectionsPerCamera = 4;
    }

    void SetSupportedFeaturesLive()
    {
      _deviceCapabilities.Live = false;
      _deviceCapabilities.LiveLocalRecording = false;
      _deviceCapabilities.LivePause = false;
      _deviceCapabilities.LiveStop = false;
    }

    void SetSupportedFeaturesSearch()
    {
      _deviceCapabilities.SearchForAlarms = true;
      _deviceCapabilities.SearchForEvents = false;
      _deviceCapabilities.SearchForMotion = false;
      _deviceCapabilities.SearchForText = false;
      _deviceCapabilities.SearchAnalyticsPixelChanges = false;
    }

    void SetSupportedFeaturesPtz()
    {
      // With no presets and every PTZ flag false, the speed list holds only 0, and its default
      // index of -1 points at no entry.
      _deviceCapabilities.PtzPresets = 0;
      _deviceCapabilities.PtzSpeeds = new Int32[] { 0 };
      _deviceCapabilities.PtzSpeedsDefaultIndex = -1;

      _deviceCapabilities.PtzFocus = false;
      _deviceCapabilities.PtzIris = false;
      _deviceCapabilities.PtzPresetsGet = false;
      _deviceCapabilities.PtzPresetsSet = false;
      _deviceCapabilities.PtzPan = false;
      _deviceCapabilities.PtzTilt = false;
      _deviceCapabilities.PtzZoom = false;
      _deviceCapabilities.PlaybackDigitalZoom = false;
    }

    void SetSupportedFeaturesPlayback()
    {
      _deviceCapabilities.PlaybackSynchronous = true;
      // Rewind default index 0 selects 1x. Fast-forward default index 1 selects 2x from the same
      // list. Normal play offers only 1x.
      _deviceCapabilities.PlaybackRewindSpeeds = new float[] { 1, 2, 4, 8, 16, 32 };
      _deviceCapabilities.PlaybackRewindSpeedsDefaultIndex = 0;
      _deviceCapabilities.PlaybackFastForwardSpeeds = new float[] { 1, 2, 4, 8, 16, 32 };
      _deviceCapabilities.PlaybackFastForwardSpeedsDefaultIndex = 1;
      _deviceCapabilities.PlaybackPlaySpeeds = new float[] { 1 };
      _deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;
      _deviceCapabilities.PlaybackPause = true;
      _deviceCapabilities.PlaybackStop = true;
      _deviceCapabilities.PlaybackFramePrevious = true;
      _deviceCapabilities.PlaybackFrameNext = true;
      _deviceCapabilities.PlaybackSeek = true;
    }

    void SetSupportedFeaturesVideoDataActions()
    {
      _deviceCapabilities.VideoProtect = false;
      _deviceCapabilities.ExportDeviceLog = false;
    }

    /// <summary>
    /// Runs base(device) before SetSupportedFeatures, which then replaces device.Capabilities. The
    /// loop reads AudioInputs, which is 2, so it must come after SetSupportedFeatures. It appends
    /// two false entries to AudioInputsEnabled and leaves any existing entries in place.
    /// </summary>
    public MV3004CaddyDriver(Hal.Device device)
      : base(device)
    {
      SetSupportedFeatures();
      for (int i = 0; i < _deviceCapabilities.AudioInputs; i++)
      {
        device.AudioInputsEnabled.Add(false);
      }
    }
  }
}

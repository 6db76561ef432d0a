using System;
using System.Collections.Generic;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// The kinds of IP camera a recorder channel holds, as GetCameraType ORs them together from the
    /// camera model lists of CameraModelCapabilities.
    /// </summary>
    [Flags]
    public enum CameraModelType
    {
        None = 0,
        FishEye = 1,
        Thermal1 = 2,
        Thermal2 = 4,
        MultiImage = 8,
        LicensePlate = 16,
        LicensePlateV2 = 32,
        FishEyeV2 = 64,
        QueueManagement = 128
    }

    /// <summary>
    /// A list of model names (camera models, or recorder models by their display text).
    /// </summary>
    public class ModelList
    {
        public List<string> Models { get; set; } = new List<string>();
    }

    /// <summary>
    /// The CameraModelCapabilities document (Resources.CameraModelCapabilities): which camera
    /// models are fish-eye, thermal, multi-image, licence-plate or queue-management cameras.
    /// </summary>
    public class CameraModelCapabilities
    {
        public ModelList FishEyeCameras { get; set; }
        public ModelList FishEyeCamerasV2 { get; set; }
        public ModelList ThermalCamerasV1 { get; set; }
        public ModelList ThermalCamerasV2 { get; set; }
        public ModelList MultiImageCameras { get; set; }
        public ModelList LincesePlateCameras { get; set; }
        public ModelList LincesePlateCamerasV2 { get; set; }
        public ModelList QueueManagement { get; set; }
    }

    /// <summary>
    /// The RecoderModelCapabilities document (a RecoderModelCapabilities.xml beside the assembly,
    /// else Resources.RecoderModelCapabilities): which recorder models support what.
    /// </summary>
    public class RecoderModelCapabilities
    {
        public ModelList SupportsAnprNewMetadata { get; set; }
        public ModelList SupportsFaceDetection { get; set; }
        public ModelList SupportsEdgeBrowser { get; set; }
    }

    /// <summary>
    /// The event types of the devices' JSON/XML alarm messages, by their names in the message.
    /// The default, NULL, stands for a message without a usable event type.
    /// </summary>
    public enum JsonXmlEventType
    {
        NULL = 0,
        personDensityDetection,
        personQueueRealTime,
        certificateRevocation,
        deviceTemperatureAbnormal,
        decodingSignalSourceException,
        illaccess,
        ipconflict,
        nicbroken
    }

    /// <summary>
    /// The IpcValue a recorder's IP channel carries for an encoder. The drivers write 90 for a
    /// TVE-1600, 91 for a TVE-800 and 92 for any other encoder, which they read back as TVE-400
    /// (Garnofen drivers) or accept as TVE800V2 (Tvr60 driver).
    /// </summary>
    public enum HikDeviceType
    {
        TVE1600 = 90,
        TVE800 = 91,
        TVE400 = 92,
        TVE800V2 = 92
    }
}

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// A channel's frame-rate code as the device reports it. Each FrameN member is code N (the
    /// drivers map Frame5..Frame17 to 1..25 fps); FullFrame is 0 and the fractional rates take the
    /// codes before Frame5; MAX is the code after the named ones, which the drivers show as 30 fps.
    /// </summary>
    public enum VideoFramerateType
    {
        FullFrame = 0,
        Frame1_16 = 1,
        Frame1_8 = 2,
        Frame1_4 = 3,
        Frame1_2 = 4,
        Frame5 = 5,
        Frame6 = 6,
        Frame7 = 7,
        Frame8 = 8,
        Frame9 = 9,
        Frame10 = 10,
        Frame11 = 11,
        Frame12 = 12,
        Frame13 = 13,
        Frame14 = 14,
        Frame15 = 15,
        Frame16 = 16,
        Frame17 = 17,
        MAX = 18
    }
}

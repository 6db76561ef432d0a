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

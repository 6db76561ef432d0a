using System.Collections.Generic;

namespace EvsaNia
{
    public partial class Camera
    {
        /// <summary>Talk-back channels of the camera's device as a bit mask (bit i = channel i + 1).</summary>
        public int AudioOutputs { get; set; }

        /// <summary>How the recorder fetches the IP camera's video (the link mode of its IP channel).</summary>
        public Vendors.Hikvision.TransportProtocol VideoProtocol { get; set; }
    }

    public static partial class CameraIpUtilities
    {
        /// <summary>
        /// Adds a manufacturer's camera catalogue (xml) to a driver's table, parsed as
        /// DeviceDriver.LoadCameraManufacturer does; a catalogue without cameras adds nothing.
        /// </summary>
        public static void LoadCameraManufacturer(EquipmentManufacturer manufacturer, string xml, SortedDictionary<EquipmentManufacturer, CameraManufacturerInfo> camerasByManufacturer)
        {
            List<CameraManufacturerInfo> manufacturers = new List<CameraManufacturerInfo>();
            CameraManufacturerInfo known;
            if (camerasByManufacturer.TryGetValue(manufacturer, out known))
            {
                manufacturers.Add(known);
            }
            DeviceDriver.LoadCameraManufacturer(EquipmentManufacturerConverter.GetDisplayText(manufacturer), xml, manufacturers);
            foreach (CameraManufacturerInfo info in manufacturers)
            {
                camerasByManufacturer[info.Manufacturer] = info;
            }
        }

        /// <summary>Adds a manufacturer's camera catalogue (xml) to a camera list (DeviceDriver.LoadCameraManufacturer).</summary>
        public static void LoadCameraManufacturer(string manufacturer, string xml, List<CameraManufacturerInfo> cameraManufacturers)
        {
            DeviceDriver.LoadCameraManufacturer(manufacturer, xml, cameraManufacturers);
        }
    }

    /// <summary>
    /// Camera capabilities that the Hikvision family drivers read from the camera (ISAPI) and the
    /// model capability lists, and hand on to the device.
    /// </summary>
    public partial class CameraCapabilities
    {
        public bool SupportObjectCountingV2 { get; set; }
        public bool SupportsQueueManagement { get; set; }
        public bool SupportsEdgeBrowser { get; set; }
        public bool SupportsFaceDetection { get; set; }
    }
}

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>An IP channel's link mode, in the recorder's codes: 0 = Udp, 1 = Tcp, 2 = Http, 3 = Rtp, 4 = Rtsp.</summary>
    public enum TransportProtocol
    {
        Udp,
        Tcp,
        Http,
        Rtp,
        Rtsp
    }
}

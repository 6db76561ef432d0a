using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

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

        /// <summary>
        /// The model of a camera catalogue (xml): the Camera entry with this Manufacturer and Model
        /// (case ignored) and, where the entry names a Type, this type; read as
        /// DeviceDriver.GetCameraModelInfo reads it. Null when the catalogue has no such entry.
        /// </summary>
        public static CameraModelInfo GetCameraModelInfo(string manufacturer, string type, string model, string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                return null;
            }
            XElement cameras;
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
            {
                cameras = XElement.Load(reader);
            }
            XElement camera = cameras.Elements("Camera").FirstOrDefault(c =>
                string.Equals((string)c.Element("Manufacturer"), manufacturer, StringComparison.OrdinalIgnoreCase)
                && string.Equals((string)c.Element("Model"), model, StringComparison.OrdinalIgnoreCase)
                && (c.Element("Type") == null || string.Equals((string)c.Element("Type"), type, StringComparison.OrdinalIgnoreCase)));
            return camera == null ? null : DeviceDriver.GetCameraModelInfo(camera);
        }

        /// <summary>Adds a manufacturer's camera catalogue (xml) to a camera list (DeviceDriver.LoadCameraManufacturer).</summary>
        public static void LoadCameraManufacturer(string manufacturer, string xml, List<CameraManufacturerInfo> cameraManufacturers)
        {
            DeviceDriver.LoadCameraManufacturer(manufacturer, xml, cameraManufacturers);
        }
    }

    public partial class CameraModelInfo
    {
        /// <summary>The model's resolutions, each once, codec by codec in the order the catalogue gives them.</summary>
        public List<Resolution> Resolutions
        {
            get { return Codecs.SelectMany(codec => codec.Resolutions).Distinct().ToList(); }
        }
    }

    public partial class Resolution
    {
        /// <summary>The resolution's name in the catalogue (e.g. CIF, QCIF), shown in the lists.</summary>
        public string Name { get; set; }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Name) ? Size : Name;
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

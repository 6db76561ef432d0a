using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace EvsaNia
{
    /// <summary>The camera's PTZ link as the Garnofen40 (Caldaro) driver and pages keep it.</summary>
    public partial class Camera
    {
        /// <summary>The PTZ address of the camera on its serial line, as text.</summary>
        public string PtzAddress { get; set; } = string.Empty;

        /// <summary>The name of the PTZ protocol (the name attribute of the recorder's protocol value).</summary>
        public string PtzProtocol { get; set; } = string.Empty;

        public int PtzBaudRate { get; set; }
    }

    public partial class CameraIpCapabilities
    {
        /// <summary>Whether the bitrate can be set freely (a Variable bandwidth) rather than picked from fixed values.</summary>
        public bool SupportVariableBitrate { get; set; }
    }

    public partial class Framerate
    {
        /// <summary>The bitrates a camera model streams at this frame rate.</summary>
        public List<MPEG4Bandwidth> Bandwidth { get; set; } = new List<MPEG4Bandwidth>();
    }

    /// <summary>
    /// The bitrates of one frame rate in a camera model file: Type "Variable" gives a range (Min to
    /// Max in steps of Increment), any other type a comma-separated list of fixed Values.
    /// </summary>
    public partial class MPEG4Bandwidth
    {
        public string Type { get; set; }
        public int Min { get; set; }
        public int Max { get; set; }
        public int Increment { get; set; }
        public string Values { get; set; }
    }

    public static partial class CameraIpUtilities
    {
        /// <summary>
        /// Adds a manufacturer's camera catalogue (xml) to a listing by camera type: one
        /// CameraManufactuerInfo named displayName whose types hold their models, read as
        /// DeviceDriver.GetCameraModelInfo reads a Camera entry. A catalogue without cameras adds nothing.
        /// </summary>
        public static void LoadCameraManufacturer(string displayName, string xml, List<CameraManufactuerInfo> ipCameraListing)
        {
            XElement cameras;
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
            {
                cameras = XElement.Load(reader);
            }
            List<XElement> entries = cameras.Elements("Camera").ToList();
            if (entries.Count == 0)
            {
                return;
            }
            var manufacturer = new CameraManufactuerInfo(displayName, xml);
            foreach (XElement entry in entries)
            {
                string typeName = (string)entry.Element("Type") ?? string.Empty;
                CameraTypeInfo type = manufacturer.CameraTypes.Find(t => t.Name.Equals(typeName, StringComparison.OrdinalIgnoreCase));
                if (type == null)
                {
                    type = new CameraTypeInfo { Name = typeName };
                    manufacturer.CameraTypes.Add(type);
                }
                type.Models.Add(DeviceDriver.GetCameraModelInfo(entry));
            }
            ipCameraListing.Add(manufacturer);
        }
    }

    public static partial class ConfigUtilities
    {
        /// <summary>The enum's values and their names (the XmlEnum name where there is one).</summary>
        public static Dictionary<int, string> EnumToDictionary(Type enumType)
        {
            var values = new Dictionary<int, string>();
            foreach (Enum value in Enum.GetValues(enumType))
            {
                values[Convert.ToInt32(value)] = GetNameAttributeFromEnum(value);
            }
            return values;
        }

        /// <summary>
        /// The enum value whose name (the XmlEnum name where there is one, else the member name) is
        /// name, case ignored; throws ArgumentException when none is.
        /// </summary>
        public static object GetEnumValueFromEnumAttribute(Type enumType, string name)
        {
            foreach (Enum value in Enum.GetValues(enumType))
            {
                if (string.Equals(GetNameAttributeFromEnum(value), name, StringComparison.OrdinalIgnoreCase))
                {
                    return value;
                }
            }
            return Enum.Parse(enumType, name, true);
        }
    }

    public static class ComboBoxExtensions
    {
        /// <summary>Selects the item at index value (ConfigUtilities.SetValue), the call form the pages use.</summary>
        public static void SetValue(this ComboBox comboBox, int? value)
        {
            ConfigUtilities.SetValue(comboBox, value);
        }
    }
}

/*
 * Reuses the inherited Tvr30Driver behaviour, changing only the device model and the exported
 * video file extension when constructed.
 */
using System.Xml.Serialization;

namespace EvsaNia.Vendors.DynaColor
{
    public class Tvr31Driver : Tvr30Driver
    {
        /// <summary>
        /// `new` hides the base constant, so which value `Type` gives depends on the static type it
        /// is read through.
        /// </summary>
        public new const DeviceType Type = DeviceType.Tvr31;

        public Tvr31Driver(Device device) : base(device)
        {
            device.Model = "GalteBex DVR 31";
            // The base constructor has already run, so this array replaces any extensions it set.
            _deviceCapabilities.ExportedVideoFileExtensions = new[] {"TVR31.video"};
        }
    }
}

using System.Collections.Generic;

namespace EvsaNia
{
    /// <summary>
    /// Virtuals of the device driver that the Hikvision family drivers override.
    /// </summary>
    public partial class DeviceDriver
    {
        /// <summary>
        /// Reads the IP cameras (digital channels) the recorder has configured.
        /// </summary>
        public virtual List<Camera> CamerasIpGet()
        {
            CommandNotSupported();
            return null;
        }

        /// <summary>
        /// Writes the IP camera (digital channel) configuration back to the recorder.
        /// </summary>
        public virtual void CamerasIpSet()
        {
            CommandNotSupported();
        }
    }
}

/*
 * Plain data record for one device, filled in by drivers and passed through their events and
 * commands. All data sits in public, mutable fields with no validation. The properties only derive
 * category checks from Classification. Text fields start empty, IPv4 fields start null and IPv6
 * fields start as IPAddress.None.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;

using EvsaNia;
namespace FenvoBex.TruNav.Client
{
    public class HardwareInfo
    {
        public EquipmentType            Classification;
        public EquipmentManufacturer    Manufacturer;
        public string                   Type                    = String.Empty;
        public string                   Model                   = String.Empty;
        public string                   Notes                   = String.Empty;
        public string                   FirmwareVersion         = String.Empty;
        /// <summary>
        /// Ping, SendHttpCommand and the class-based Driver.GetSubnetMask read IpAddress directly,
        /// so it must be set before they are called.
        /// </summary>
        public IPAddress                IpAddress;
        /// <summary>
        /// Stays 0 until set. Driver.GetPort(string) also returns 0 for text it cannot parse.
        /// </summary>
        public int                      Port                    = 0;
        public IPAddress                SubnetMask;
        public IPAddress                Gateway;
        /// <summary>
        /// Unlike the text fields above, SerialNumber starts as null.
        /// </summary>
        public string                   SerialNumber;
        public PhysicalAddress          MacAddress;
        public Exception                LastException           = null;
        /// <summary>
        /// Created up front so SendHttpCommand can read DefaultUsername and DefaultPassword without
        /// a null check.
        /// </summary>
        public HardwareCapabilities     Capabilities            = new HardwareCapabilities();
        public int                      Ipv6SubnetMasklength    = 0;
        /// <summary>
        /// The IPv6 fields default to IPAddress.None instead of null, so they can be compared
        /// against None.
        /// </summary>
        public IPAddress                IpAddressV6             = IPAddress.None;
        public IPAddress                Ipv6Gateway             = IPAddress.None;

        #region Properties

        public bool IsVideoCamera
        {
            // Both the normal and the panoramic camera classifications count as cameras.
            get { return (Classification == EquipmentType.VideoCamera) || (Classification == EquipmentType.VideoCameraPanoramic); }
        }

        public bool IsVideoEncoder
        {
            get { return (Classification == EquipmentType.VideoEncoder); }
        }

        public bool IsVideoRecorder
        {
            get { return (Classification == EquipmentType.VideoRecorder); }
        }

        public bool IsVideoDecoder
        {
            get { return Classification == EquipmentType.VideoDecoder; }
        }

        public bool IsVideoEquipment
        {
            // True for any of the four video categories.
            get { return IsVideoCamera || IsVideoRecorder || IsVideoEncoder || IsVideoDecoder; }
        }

        public bool IsNetworkSwitch
        {
            get { return (Classification == EquipmentType.NetworkSwitch); }
        }

        public bool IsAccessControl
        {
            get { return (Classification == EquipmentType.AccessControl); }
        }

        public bool IsIntrusionPanel
        {
            get { return (Classification == EquipmentType.Intrusion); }
        }
        #endregion
    }
}

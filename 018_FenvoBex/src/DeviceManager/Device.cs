/*
 * Carries one device's identity, network addresses, ports, credentials, status text and per-device
 * handles as a mutable record. Public fields and auto-properties are mixed, and the Serializable
 * attribute makes binary serialization store both, including the auto-property backing fields. The
 * constructor only sets a starting status and an empty interface list, so every other member
 * starts at its type's default until a caller fills it in.
 */
using System;
using System.Collections.Generic;

namespace DeviceManager
{
    [Serializable]
    public class Device
    {

        public bool IsSelected { get; set; }

        #region System Enumerations

        /// <summary>
        /// Explicitly zero, the same as the int default, so a new device reports no IPv6 prefix
        /// length until one is set.
        /// </summary>
        public int IPV6MaskLen = 0;
        public DeviceStatus Status { get; set; }

        #endregion System Enumerations

        #region System Access

        public bool SupportPasswordReset;
        public bool Activated { get; set; }
        /// <summary>
        /// Like FirmwareUpdateHandle, this int starts at 0 because the constructor does not set it.
        /// </summary>
        public int LoginHandle;
        public int FirmwareUpdateHandle;
        public DeviceType Type;

        #endregion System Access

        /// <summary>
        /// Status starts at None and Nics starts as an empty list, so code can add interfaces
        /// without a null check. A caller can still assign null to Nics through its public setter.
        /// </summary>
        public Device()
        {
            Status = DeviceStatus.None;
            Nics = new List<Nic>();
        }

        #region System Information

        // System
        public int Id { get; set; }
        /// <summary>
        /// Keeps its spelling as declared, so serialized data and any code reading it use this
        /// exact name.
        /// </summary>
        public int ParrentId { get; set; }
        public string Model { get; set; }
        public string IPAddress { get; set; }
        public string Subnet { get; set; }
        public string Gateway { get; set; }
        public bool Dhcp { get; set; }
        public string Firmware { get; set; }
        public string MacAddress { get; set; }
        public string BootTime { get; set; }
        public string SerialNumber { get; set; }
        public int Port { get; set; }
        public int HttpPort { get; set; }
        public int HttpsPort { get; set; }
        public string IPV6Address { get; set; }
        public string IPV6Gateway { get; set; }

        public bool ManualAdd { get; set; }
        public bool IsInTruNav { get; set; }
        public bool IsInTruNavRecorder { get; set; }
        public bool HasDhcp { get; set; }

        /// <summary>
        /// Stays null until assigned, like every string member here.
        /// </summary>
        public string AssignedTo { get; set; }

        // Access
        public string Username { get; set; }
        public string Password { get; set; }

        // UltraSync
        public string UltraSyncSid { get; set; }
        public bool UseUltraSyncSid { get; set; }

        #endregion System Information

        #region Status

        public string Title { get; set; }
        public string StatusMessage { get; set; }

        #endregion Status

        #region Multiple NIC Information

        /// <summary>
        /// Refilled by replacing or adding to this list; the constructor guarantees it is non-null
        /// only until someone sets it otherwise.
        /// </summary>
        public List<Nic> Nics { get; set; }
        public DeviceCapabilities Capabilities;

        #endregion Multiple NIC Information

        #region XML Configuration

        public bool XmlReset;
        public int ChannelNumber { get; set; }
        public int StartIpChannel { get; set; }

        #endregion XML Configuration

        #region Recording Information

        public int FolderId { get; set; }

        #endregion Recording Information

        #region HTTP SDK Information


        public bool UseSSL;
        public bool UseIPv4;
        /// <summary>
        /// Typed as object, so binary serialization of a Device succeeds only when whatever is
        /// stored here is itself serializable.
        /// </summary>
        public object Tag;

        public bool SupportCSV;

        #endregion

        public string AlarmHost { get; set; }
        public int AlarmPort { get; set; }
    }

    
}

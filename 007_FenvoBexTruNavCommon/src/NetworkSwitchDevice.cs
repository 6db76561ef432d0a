using System.Collections.Generic;
using System.Net.NetworkInformation;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Base of the network devices a NetworkDeviceDriver talks to: address, login and online state.
    /// </summary>
    public class NetworkDevice
    {
        /// <summary>-1 means no id assigned yet.</summary>
        public int Id = -1;
        public string Title = string.Empty;
        public string IPAddress = string.Empty;
        public int Port = 80;
        public PhysicalAddress MacAddress = PhysicalAddress.None;
        public string Model = string.Empty;
        public string UserName = string.Empty;
        public string Password = string.Empty;
        public bool UseSSL;
        public bool IsOnline;
        /// <summary>Page the device's web site is opened at, built from UseSSL, IPAddress and Port.</summary>
        public string DeviceUrl = string.Empty;
        public string ErrorMessage = string.Empty;
    }

    /// <summary>
    /// A PoE network switch in the device tree; its ports list the cameras found behind it.
    /// </summary>
    public class NetworkSwitchDevice : NetworkDevice
    {
        public NetworkSwitchDeviceFolder Folder;
        public int MaxPorts;
        /// <summary>Set once the stored port settings could be read.</summary>
        public bool SupportOnVif;
        public List<NetworkSwitchPort> Ports = new List<NetworkSwitchPort>();
        /// <summary>Stored settings XML: the video sources (cameras) found on the ports.</summary>
        public string Settings = string.Empty;

        private bool _hasPermission;
        public bool HasPermission
        {
            get { return _hasPermission; }
            set { _hasPermission = value; }
        }
    }

    /// <summary>
    /// Folder of network switches; a null Parent is the top level.
    /// </summary>
    public class NetworkSwitchDeviceFolder
    {
        public int Id = -1;
        public NetworkSwitchDeviceFolder Parent;
        public string Title = string.Empty;
        public List<NetworkSwitchDevice> SwitchDevices = new List<NetworkSwitchDevice>();

        private bool _hasPermissions;
        public bool HasPermissions
        {
            get { return _hasPermissions; }
            set { _hasPermissions = value; }
        }
    }

    /// <summary>
    /// One numbered port of a switch and the device found on it; inactive ports have no device
    /// connected.
    /// </summary>
    public class NetworkSwitchPort
    {
        public int Id = -1;
        public int PortNumber;
        public string Title = string.Empty;
        public bool IsActive;
        public bool IsPoE;
        public NetworkSwitchDevice Parent;
        public Device Device;
        /// <summary>Logical view the port was added to, -1 when none.</summary>
        public int LogicalViewId = -1;
    }
}

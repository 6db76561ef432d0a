/*
 * Describes one access control panel: connection details (address, port, credentials, SSL),
 * identity data reported by the hardware, and lists of its doors, readers, devices, persons,
 * inputs, outputs, actions, access levels and card formats. Each list is created empty along with
 * the panel and handed out by reference, so callers fill and edit it in place; only AccessLevels
 * can be swapped for another list. Door lookups scan Doors by Id. HasPermission, Settings and
 * SessionKey are plain stored values that nothing here checks or derives.
 */
using System.Collections.Generic;
using System.Net.NetworkInformation;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    public class AccessControlPanel : AccessControlDevice
    {
        private List<AccessControlDoor> _doors = new List<AccessControlDoor>();
        private List<AccessControlReader> _readers = new List<AccessControlReader>();
        private List<AccessControlDevice> _devices = new List<AccessControlDevice>();
        private List<AccessPanelPerson> _persons = new List<AccessPanelPerson>();
        private List<DigitalInput> _inputs = new List<DigitalInput>();
        private List<AccessControlOutputs> _outputs = new List<AccessControlOutputs>();
        private List<AccessControlActions> _actions = new List<AccessControlActions>();
        private List<AccessPanelGroup> _accessLevels = new List<AccessPanelGroup>();
        private List<AccessPanelCardFormat> _cardFormats = new List<AccessPanelCardFormat>();
        private List<int> _selectedAccessLevels = new List<int>();
        private bool _hasPermission;
        private string _settings;
        private string _sessionKey;

        /// <summary>
        /// Id starts at -1, not the default 0, until a caller assigns one.
        /// </summary>
        public AccessControlPanel()
        {
            Id = -1;
        }

        public AccessControlPanelFolder Folder { get; set; }

        public AccessControlPanelType Type { get; set; }

        public bool IsOnline { get; set; }

        public string Address { get; set; }

        public int Port { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public AccessControlDevice Device { get; set; }

        public PhysicalAddress MacAddress { get; set; }

        public string Manufacturer { get; set; }

        public string Model { get; set; }

        public string FirmwareVersion { get; set; }

        public string SerialNumber { get; set; }

        public bool UseSsl { get; set; }

        public bool IsActive { get; set; }

        public List<AccessControlDoor> Doors
        {
            get { return _doors; }
        }

        public List<AccessControlReader> Readers
        {
            get { return _readers; }
        }

        public List<AccessControlDevice> Devices
        {
            get { return _devices; }
        }

        public List<AccessPanelPerson> Persons
        {
            get { return _persons; }
        }

        public List<DigitalInput> Inputs
        {
            get { return _inputs; }
        }

        public List<AccessControlOutputs> Outputs 
        {
            get { return _outputs; }
        }

        public List<AccessControlActions> Actions 
        {
            get { return _actions; }
        }

        /// <summary>
        /// This is the only list with a setter; assigning replaces the instance, so references
        /// taken earlier from the getter keep pointing at the old list. A null value is stored as
        /// given.
        /// </summary>
        public List<AccessPanelGroup> AccessLevels
        {
            get
            {
                return _accessLevels;
            }
            set
            {
                _accessLevels = value;
            }
        }

        /// <summary>
        /// Holds plain ints, not AccessPanelGroup objects; nothing here links them to entries of
        /// AccessLevels or keeps the two in step.
        /// </summary>
        public List<int> SelectedAccessLevels
        {
            get
            {
                return _selectedAccessLevels;
            }
        }

        public List<AccessPanelCardFormat> CardFormats
        {
            get
            {
                return _cardFormats;
            }
        }

        /// <summary>
        /// Linear scan of Doors comparing Id; an empty list gives false.
        /// </summary>
        public bool HasDoor(int doorId)
        {
            foreach (var door in Doors)
            {
                if (doorId == door.Id)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the first door in list order whose Id matches, or null when none does, so a
        /// duplicate Id yields only the earliest entry. The HasDoor check walks the list once
        /// before the second search, so a hit costs two passes.
        /// </summary>
        public AccessControlDoor GetDoor(int doorId)
        {
            if (!HasDoor(doorId))
            {
                return null;
            }

            foreach (var door in Doors)
            {
                if (door.Id == doorId)
                {
                    return door;
                }
            }
            return null;
        }

        public bool HasPermission 
        { 
            get
            {
                return _hasPermission;
            }
            set
            {
                _hasPermission = value;
            }
        }

        public string Settings
        {
            get
            {
                return _settings;
            }
            set
            {
                _settings = value;
            }
        }

        public string SessionKey
        {
            get
            {
                return _sessionKey;
            }
            set
            {
                _sessionKey = value;
            }
        }
    }
}

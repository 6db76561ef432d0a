/*
 * Describes one intrusion panel: its network address, login, session, and the areas, sensors and
 * scenes it owns. The constructor creates those three lists and CurrentStatusMessages empty, while
 * Folder, MacAddress and the strings stay null until set. IntrusionPanelStatusInfo bundles a
 * session id with area and sensor lists, and its lists start null.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    public class IntrusionPanel
    {
        #region Private and Protected member

        private bool _hasPermission;

        #endregion

        #region Public member

        public int Id { get; set; }
        public int ParentId { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Held as a PhysicalAddress from System.Net.NetworkInformation, separate from the text
        /// IPAddress.
        /// </summary>
        public PhysicalAddress MacAddress { get; set; }
        public string IPAddress { get; set; }
        public int Port { get; set; }
        public string Model { get; set; }
        public string SerialNumber { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool UseSsl { get; set; }
        /// <summary>
        /// IntrusionArea.Panel is the reverse link; nothing here sets it when an area is added to
        /// this list.
        /// </summary>
        public List<IntrusionArea> Areas { get; set; }
        public List<IntrusionSensor> Sensors { get; set; }
        public List<IntrusionDetectionScene> Scenes { get; set; }

        public IntrusionPanel()
        {
            Areas = new List<IntrusionArea>();
            Sensors = new List<IntrusionSensor>();
            Scenes = new List<IntrusionDetectionScene>();
            CurrentStatusMessages = new List<string>();
        }

        public IntrusionPanelFolder Folder { get; set; }

        public string SessionId { get; set; }

        public List<string> CurrentStatusMessages { get; set; }

        public bool IsOnline { get; set; }
        
        public bool HasPermission
        {
            get { return _hasPermission; }
            set { _hasPermission = value; }
        }

        public string Settings { get; set; }

        #endregion
    }

    /// <summary>
    /// Marked Serializable for runtime serialization, unlike IntrusionPanel above.
    /// </summary>
    [Serializable()]
    public class IntrusionPanelStatusInfo
    {
        public string SessionId { get; set; }
        public List<IntrusionArea> Areas { get; set; }
        public List<IntrusionSensor> Sensors { get; set; }
    }
}

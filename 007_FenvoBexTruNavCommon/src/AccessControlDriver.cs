/*
 * Defines the base access control driver, a registry that maps panels to drivers, and the
 * exception raised when a panel can't be reached. The driver works out a connectable address and
 * port for its panel, either a literal IP or a host name passed to DdnsResolver, and
 * TestConnectionSync uses that result for a TCP probe with a five-second wait. Its operation
 * methods are defaults that do nothing, return empty lists or throw, and its Fire methods raise
 * events to any subscribers. The dictionary serializes all access with a lock on itself and finds
 * panels by comparing their fields rather than by reference.
 */
using EvsaNia;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Windows.Threading;

namespace FenvoBex.TruNav.Common
{

    /// <summary>
    /// Holds one panel and its connection details. The result of resolving that panel is cached in
    /// the public fields ResolvedAddress, ResolvedPort and IsResolved, which callers can read.
    /// </summary>
    public class AccessControlDriver
    {
        // handlers
        public delegate void AccessControlPanelNotificationHandler(AccessControlPanel panel, Notification notification);
        public delegate void DeviceExceptionHandler(AccessControlPanel panel, Exception ex);
        public delegate void AccessControlPanelHandler(AccessControlPanel panel);
        public delegate void DeviceStringHandler(AccessControlPanel panel, string text);

        // members
        private System.Windows.Threading.Dispatcher _dispather;
        protected AccessControlPanel _panel;

        // properties
        public AccessControlPanel Panel
        {
            get { return this._panel; }
            set { this._panel = value; }
        }

        public String ResolvedAddress = String.Empty;
        public int ResolvedPort;
        public bool IsResolved;

        // ctor
        public AccessControlDriver(AccessControlPanel panel)
        {
            _panel = panel;
            // CurrentDispatcher creates a dispatcher for the constructing thread if that thread
            // has none, so construction ties the driver to the thread that creates it.
            _dispather = System.Windows.Threading.Dispatcher.CurrentDispatcher;
        }

        // events
        public event DeviceStringHandler LogInfo;
        /// <summary>
        /// Each Fire method checks for subscribers before invoking, so raising an event with none
        /// attached does nothing. The log and exception events pass the driver's current Panel,
        /// while the notification and configuration events pass the panel given by the caller.
        /// </summary>
        public void FireLogInfo(string text)
        {
            if (LogInfo != null)
                LogInfo(this.Panel, text);
        }

        public event DeviceStringHandler LogWarning;
        public void FireLogWarning(string text)
        {
            if (LogWarning != null)
                LogWarning(this.Panel, text);
        }

        public event DeviceExceptionHandler Exception;
        public void FireException(Exception ex)
        {
            if (Exception != null)
                Exception(this.Panel, ex);
        }

        public event AccessControlPanelNotificationHandler NotificationReceived;
        public void FireNotificationReceived(AccessControlPanel panel, Notification notification)
        {
            if (NotificationReceived != null)
                NotificationReceived(panel, notification);
        }

        public event AccessControlPanelHandler AccessControlPanelConfigurationRetrieved;
        public void FireAccessControlPanelConfigurationRetrieved(AccessControlPanel panel)
        {
            if (AccessControlPanelConfigurationRetrieved != null)
                AccessControlPanelConfigurationRetrieved(panel);
        }

        // methods
        public virtual Boolean TestConnectionSync()
        {
            // Any failure is logged as a warning and reported as false rather than thrown. This
            // includes an unresolved host name that IPAddress.Parse can't read and a refused
            // connection thrown by EndConnect.
            try
            {
                using (TcpClient c = new TcpClient())
                {
                    // Resolution runs before the connect so that ResolvedAddress and ResolvedPort
                    // reflect the panel. If the panel is already resolved, the cached values are
                    // reused.
                    ResolveDdnsConnectionDetails();
                    IAsyncResult iar = c.BeginConnect(IPAddress.Parse(ResolvedAddress), this.ResolvedPort, null, null);
                    Boolean success = false;
                    // Waits at most 5000 ms. On a timeout EndConnect is skipped, success stays
                    // false, and disposing the client abandons the pending attempt.
                    if (iar.AsyncWaitHandle.WaitOne(5000, false))
                    {
                        c.EndConnect(iar);
                        success = true;
                    }
                    c.Close();
                    return success;
                }
            }
            catch (Exception ex)
            {
                this.FireLogWarning(ex.Message);
                return false;
            }
        }
        public virtual void ResolveDdnsConnectionDetails()
        {
            // Once IsResolved is true, the method keeps whatever address and port it already holds
            // and makes no lookup.
            if (IsResolved) return;
            // Starts from the panel's configured values. Every later step overwrites
            // ResolvedAddress, but the port changes only when a DDNS response arrives.
            ResolvedAddress = Panel.Address;
            ResolvedPort = Panel.Port;

            IPAddress ipAddress;
            if (IPAddress.TryParse(ResolvedAddress, out ipAddress))
            {
                ResolvedAddress = ipAddress.ToString();
                return;
            }

            // Non-IP addresses are given a fixed prefix unless they already start with it.
            if (!ResolvedAddress.StartsWith(h.cb.iu()))
                ResolvedAddress = String.Format(h.cb.iw(), h.cb.iu(), ResolvedAddress);

            // iL is the position of the last separator. The text after it is tested as an integer,
            // so a digit-only tail such as 8080 stays in the address and is not copied into
            // ResolvedPort.
            var iL = ResolvedAddress.LastIndexOf(h.cb.ix());
            int portNumber;
            // Strips a non-numeric suffix after the last separator. The cut keeps the text before
            // the separator.
            if ((iL != 4) && !int.TryParse(ResolvedAddress.Substring(iL + 1, ResolvedAddress.Length - iL - 1), out portNumber))
            {
                ResolvedAddress = ResolvedAddress.Substring(0, iL);
            }

            // Addresses ending in a particular suffix go through a DDNS query; all others go
            // through ResolveDeviceAddress.
            if (ResolvedAddress.EndsWith(h.cb.iy()))
            {
                DdnsResponse response = DdnsResolver.GetDdnsResponse(ResolvedAddress);
                // With no response, the method returns while ResolvedAddress still holds the
                // prefixed host text. TestConnectionSync then can't parse that text as an IP and
                // reports false.
                if (response == null)
                    return;

                ResolvedAddress = response.ip;
                // A response also overwrites the panel's SerialNumber and Port. Because
                // AreSamePanel compares both, the panel may stop matching another panel object
                // that still holds the old values.
                Panel.SerialNumber = response.serial;
                Panel.Port = response.httpport;
                ResolvedPort = response.httpport;
            }
            else
                ResolvedAddress = DdnsResolver.ResolveDeviceAddress(ResolvedAddress);

        }

        /// <summary>
        /// The connection, notification, door and network operations below do nothing in this
        /// class, so calling them on a driver that doesn't override them has no effect.
        /// </summary>
        public virtual void ConnectSync()
        {
        }

        public virtual void DisconnectSync()
        {
        }

        public virtual void NotifcationStart()
        {
        }

        public virtual void NotificationStop()
        {
        }

        public virtual void ConfigurationPanelRetrieve()
        {
        }

        public virtual void DoorOpen(AccessControlDoor door)
        {
        }

        public virtual void DoorUnlock(AccessControlDoor door)
        {
        }
        public virtual void DoorLockOut(AccessControlDoor door)
        {
        }
        public virtual void DoorReinstate(AccessControlDoor door)
        {
        }
        public virtual void DoorSecure(AccessControlDoor door)
        {
        }
        public virtual void DoorsReinstate(AccessControlPanel panel)
        {
        }
        public virtual void DoorsUnlock(AccessControlPanel panel)
        {
        }
        public virtual void DoorsLockOut(AccessControlPanel panel)
        {
        }
        /// <summary>
        /// Each call returns a new empty list, never null, so callers can enumerate the result
        /// without a check.
        /// </summary>
        public virtual List<AccessControlEvent> GetEventsForDoor(AccessControlDoor door)
        {
            List<AccessControlEvent> events = new List<AccessControlEvent>();
            return events;
        }
        public virtual List<AccessControlEvent> GetEventsForPanel(AccessControlPanel panel)
        {
            List<AccessControlEvent> events = new List<AccessControlEvent>();
            return events;
        }

        // not ready for phase2
        public virtual List<AccessPanelCardFormat> PanelCardFormatsRetrieve()
        {
            // These operations throw a plain Exception with a fixed message instead of returning a
            // default. Callers must catch it when the driver doesn't override them.
            throw new Exception(h.cb.iz());
        }

        public virtual void PanelCardFormatAdd(AccessPanelCardFormat cardFormat)
        {
            throw new Exception(h.cb.iz());
        }

        public virtual List<AccessPanelGroup> PanelAccessGroupsRetrieve()
        {
            throw new Exception(h.cb.iz());
        }

        public virtual void PanelPersonsPopulate()
        {
            throw new Exception(h.cb.iz());
        }

        public virtual List<AccessPanelPerson> PanelUsersRetrieve()
        {
            throw new Exception(h.cb.iz());
        }

        public virtual AccessPanelPerson PanelUserRetrieve(int userId)
        {
            throw new Exception(h.cb.iz());
        }
        
        public virtual int PanelUserAdd(AccessPanelPerson user)
        {
            throw new Exception(h.cb.iz());
        }

        public virtual List<AccessPanelCredential> PanelCredentialsRetrieve()
        {
            throw new Exception(h.cb.iz());
        }
        
        public virtual List<AccessPanelCredential> PanelCredentialsRetrieve(AccessPanelPerson user)
        {
            throw new Exception(h.cb.iz());
        }
        public virtual void PanelCredentialsAdd(AccessPanelCredential credentials)
        {
            throw new Exception(h.cb.iz());
        }

        public virtual void PanelCredentialsUpdate(AccessPanelCredential credentials)
        {
            throw new Exception(h.cb.iz());
        }
        public virtual void UpdatePanelNetwork()
        {
        }
        // end not ready for phase2

        public virtual List<AccessControlEvent> GetNewEventsForPanel(AccessControlPanel panel)
        {
            List<AccessControlEvent> events = new List<AccessControlEvent>();
            return events;
        }

        public virtual List<AccessControlOutputs> GetOutputs(AccessControlPanel panel)
        {
            List<AccessControlOutputs> outputs = new List<AccessControlOutputs>();
            return outputs;
        }

        public virtual void TriggerOutputs(AccessControlOutputs output)
        {
            // Triggering outputs or actions throws like the panel operations above, even though
            // their Get counterparts return empty lists.
            throw new Exception(h.cb.iz());
        }

        public virtual List<AccessControlActions> GetActions(AccessControlPanel panel)
        {
            List<AccessControlActions> actions = new List<AccessControlActions>();
            return actions;
        }

        public virtual void TriggerActions(AccessControlActions action)
        {
            throw new Exception(h.cb.iz());
        }
    }
    /// <summary>
    /// Maps each panel to its driver, and every member locks on the instance. Monitor locks are
    /// reentrant, so Add and GetDeviceDriver can call Contains and GetDeviceDriver while already
    /// holding the lock.
    /// </summary>
    public class AccessControlDriverDictionary
    {
        private Dictionary<AccessControlPanel, AccessControlDriver> _driversByPanel = new Dictionary<AccessControlPanel, AccessControlDriver>();

        public int Count
        {
            get
            {
                lock (this)
                {
                    return _driversByPanel.Count;
                }
            }
        }
        /// <summary>
        /// Returns a copy of the keys taken under the lock, so callers can iterate it while the
        /// dictionary changes.
        /// </summary>
        public AccessControlPanel[] Panels
        {
            get
            {
                lock (this)
                {
                    AccessControlPanel[] panels = new AccessControlPanel[_driversByPanel.Keys.Count];
                    this._driversByPanel.Keys.CopyTo(panels, 0);
                    return panels;
                }
            }
        }

        /// <summary>
        /// Matches against each driver's Panel, not the dictionary keys, so a driver whose Panel
        /// was reassigned is found by its new panel. Null input returns false.
        /// </summary>
        public bool Contains(AccessControlPanel panel)
        {
            lock (this)
            {
                if (panel == null)
                    return false;

                foreach (AccessControlDriver driver in _driversByPanel.Values)
                {
                    if (AreSamePanel(driver.Panel, panel))
                        return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Two panels count as the same only if both are non-null and share the same runtime type,
        /// Type, Id, SerialNumber, Address and Port. Two nulls are not the same.
        /// </summary>
        private bool AreSamePanel(AccessControlPanel p1, AccessControlPanel p2)
        {
            if (p1 == null || p2 == null)
                return false;
            if (p1.GetType() != p2.GetType())
                return false;
            if (p1.Type != p2.Type)
                return false;
            if (p1.Id != p2.Id)
                return false;
            if (p1.SerialNumber != p2.SerialNumber)
                return false;
            if (p1.Address != p2.Address || p1.Port != p2.Port)
                return false;
            return true;
        }
        public AccessControlDriver GetDeviceDriver(AccessControlPanel panel)
        {
            lock (this)
            {
                // After Contains succeeds, the keys are searched again. If the match came only
                // through a driver's reassigned Panel, no key matches and null is returned.
                if (!this.Contains(panel))
                    return null;
                foreach (AccessControlPanel p in _driversByPanel.Keys)
                {
                    if (AreSamePanel(p, panel))
                    {
                        return this._driversByPanel[p];
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Finds the first driver whose Panel.Address equals the text exactly, with case and
        /// whitespace counting. Drivers with no panel are skipped, and no resolution is applied to
        /// the address.
        /// </summary>
        public AccessControlDriver GetDeviceDriver(string address)
        {
            lock (this)
            {
                foreach (AccessControlPanel p in _driversByPanel.Keys)
                {
                    AccessControlDriver driver = this._driversByPanel[p];
                    if (driver.Panel != null && driver.Panel.Address == address)
                    {
                        return driver;
                    }
                }
                return null;
            }
        }

        public void Add(AccessControlPanel panel, AccessControlDriver deviceDriver)
        {
            lock (this)
            {
                // only add if does not exist
                if (this.GetDeviceDriver(panel) != null)
                    return;
                // A panel that equals an existing key by fields is ignored without error, so only
                // the first driver added for it is kept.
                _driversByPanel.Add(panel, deviceDriver);
            }
        }

        public bool Remove(AccessControlPanel panel)
        {
            lock (this)
            {
                if (!this.Contains(panel))
                    return false;
                // Contains matches by fields, but Dictionary.Remove uses the key's own equality.
                // The result therefore tells whether this exact key was found and removed.
                return _driversByPanel.Remove(panel);
            }
        }

        public void Remove(AccessControlDriver deviceDriver)
        {
            lock (this)
            {
                if (!_driversByPanel.ContainsValue(deviceDriver))
                    return;

                // Removes only the first key mapped to this driver and returns at once, since
                // continuing to enumerate Keys after a removal would throw.
                foreach (AccessControlPanel c in _driversByPanel.Keys)
                {
                    if (_driversByPanel[c] == deviceDriver)
                    {
                        _driversByPanel.Remove(c);
                        return;
                    }
                }
                return;
            }
        }

    }
    /// <summary>
    /// Builds its message from the panel's Title, Address and Port, or uses a fixed message when
    /// the panel is null, and keeps the panel in the public Panel field.
    /// </summary>
    public class CouldntConnectAccessControlPanelException : ApplicationException
    {
        public AccessControlPanel Panel;

        public CouldntConnectAccessControlPanelException(AccessControlPanel panel, Exception innerException)
            : base(panel == null ? h.cb.jb() : String.Format(h.cb.ja(), panel.Title, panel.Address, panel.Port), innerException)
        {
            Panel = panel;
        }
    }
}

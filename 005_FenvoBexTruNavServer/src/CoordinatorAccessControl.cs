using System;
using System.Net.Sockets;
using EvsaNia;
using System.Windows.Threading;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Server
{
    /// <summary>
    /// Coordinator wrapper for an access control panel
    /// </summary>
    public class CoordinatorAccessControl
    {
        #region Members

        /// <summary>
        /// API object for access control panel interactions
        /// </summary>
        private AccessControlFacade _facade;

        /// <summary>
        /// Dispatcher from calling thread from client
        /// </summary>
        private Dispatcher _dispatcher;

        #endregion

        #region Construction
        /// <summary>
        /// Default constructor
        /// </summary>
        public CoordinatorAccessControl()
        {
            // Allocate a facade for the access control panel drivers
            this._facade = new AccessControlFacade();

            // Attach to the events on the facade
            this._facade.NotificationReceived += new AccessControlFacade.AccessControlPanelNotificationHandler(Facade_NotificationReceived);
            // Configuration results from the facade are pushed straight into the data store, so
            // the inventory copy of a panel is replaced whenever the facade reports a retrieved
            // configuration.
            this._facade.AccessControlPanelConfigurationRetrieved += new AccessControlFacade.AccessControlPanelHandler(Facade_AccessControlPanelConfigurationRetrieved);

            // cache the current dispatcher
            this._dispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;
        }
        #endregion

        #region Handlers
        /// <summary>
        /// Runs on whatever thread the facade raises the event on; the cached dispatcher is not
        /// used here, so the data store update happens off the dispatcher thread if the facade
        /// raises from a worker.
        /// </summary>
        private void Facade_AccessControlPanelConfigurationRetrieved(AccessControlPanel panel)
        {
            // update the panel in the inventory
            Builder.CoordinatorDataStore.AccessControlPanelUpdate(panel);
        }

        /// <summary>
        /// Handler for notification events raised by the access control panel
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="notification"></param>
        private void Facade_NotificationReceived(AccessControlPanel panel, Notification notification)
        {

            // Only notifications tagged with AccessControlInfo are relayed; any other tag, or
            // none, makes the notification disappear without being forwarded or logged.
            AccessControlInfo info = notification.Tag as AccessControlInfo;
            if (info == null)
            {
                return;
            }

            // if the notification is for a door, attempt to retrieve linked camera numbers
            if (info.DoorId > 0)
            {
                // Every door is scanned without stopping at the first match, so if two doors share
                // the same Id the linked cameras of both are added.
                foreach (AccessControlDoor door in panel.Doors)
                {
                    if (door.Id == info.DoorId)
                    {
                        // A DoorId of zero or below means the notification is not tied to a door,
                        // so no camera lookup is made and the camera list stays as the facade left
                        // it.
                        var cameras = Builder.CoordinatorDataStore.GetLinkedCameras(door);
                        if (cameras != null)
                        {
                            // add the linked cameras from this door
                            foreach (Camera camera in cameras)
                            {
                                // Camera ids are appended to any that are already present; no
                                // duplicate check is made, so a camera linked twice appears twice.
                                notification.CameraNumbers.Add(camera.Id);
                            }
                        }
                    }
                }
            }

            // Forwarded only after the camera numbers are filled in, so subscribers always see the
            // linked cameras.
            FireNotificationReceived(panel, notification);

        }

        #endregion

        /// <summary>
        /// Begin monitoring notifications for this panel
        /// </summary>
        /// <param name="panel"></param>
        public void NotificationStart(AccessControlPanel panel)
        {
            // Watch for access control notifications
            this._facade.NotificationStart(panel);
        }

        #region Retrieval

        /// <summary>
        /// Test connection with the facade implementation and establish a connection status
        /// for the panel passed in.
        /// </summary>
        /// <param name="panel"></param>
        /// <returns></returns>
        public bool ConnectSync(AccessControlPanel panel)
        {
            // Test the connection before connecting
            if (!this._facade.TestConnectionSync(panel))
            {
                // A failed connection test is reported as not connected, without calling
                // ConnectSync on the facade.
                return false;
            }

            // A panel counts as connected only when it is both online and active after
            // ConnectSync; any exception from the facade also yields false and is not logged.
            try
            {
                // Establish a connection with the panel
                this._facade.ConnectSync(panel);

                // Connected when panel is both online and active
                return panel.IsOnline && panel.IsActive;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Locks out the specified door
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="door"></param>
        public void DoorLockOut(AccessControlPanel panel, AccessControlDoor door)
        {
            // Test the connection before issuing the command
            if (!this._facade.TestConnectionSync(panel))
            {
                // Door commands give no result to the caller; a failed connection test drops the
                // command without logging, and facade exceptions are only logged as warnings.
                return;
            }


            try
            {
                // Establish a connection with the panel
                this._facade.ConnectSync(panel);
                // ConnectSync is issued before every door command, so each command works even if
                // the panel was disconnected since the last call.
                this._facade.DoorLockOut(door);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogWarning("DoorLockOut " + ex.Message);
            }

        }
        /// <summary>
        /// Opens the specified door
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="door"></param>
        public void DoorOpen(AccessControlPanel panel, AccessControlDoor door)
        {
            // Test the connection before issuing the command
            if (!this._facade.TestConnectionSync(panel))
            {
                return;
            }

            try
            {
                // Establish a connection with the panel
                this._facade.ConnectSync(panel);
                this._facade.DoorOpen(door);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogWarning("DoorOpen " + ex.Message);
            }

        }
        /// <summary>
        /// Reinstates the specified door
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="door"></param>
        public void DoorReinstate(AccessControlPanel panel, AccessControlDoor door)
        {
            // Test the connection before issuing the command
            if (!this._facade.TestConnectionSync(panel))
            {
                return;
            }

            try
            {
                // Establish a connection with the panel
                this._facade.ConnectSync(panel);
                this._facade.DoorReinstate(door);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogWarning("DoorReinstate " + ex.Message);
            }

        }

        /// <summary>
        /// Secures the specified door
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="door"></param>
        public void DoorSecure(AccessControlPanel panel, AccessControlDoor door)
        {
            // Test the connection before issuing the command
            if (!this._facade.TestConnectionSync(panel))
            {
                return;
            }

            try
            {
                // Establish a connection with the panel
                this._facade.ConnectSync(panel);
                this._facade.DoorSecure(door);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogWarning("DoorSecure " + ex.Message);
            }

        }

        /// <summary>
        /// Unlocks the specified door
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="door"></param>
        public void DoorUnlock(AccessControlPanel panel, AccessControlDoor door)
        {
            // Test the connection before issuing the command
            if (!this._facade.TestConnectionSync(panel))
            {
                return;
            }

            try
            {
                // Establish a connection with the panel
                this._facade.ConnectSync(panel);
                this._facade.DoorUnlock(door);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogWarning("DoorUnlock " + ex.Message);
            }

        }

        /// <summary>
        /// Stop capturing notification events
        /// </summary>
        /// <param name="panel"></param>
        public void NotificationStop(AccessControlPanel panel)
        {
            // turn off listener
            this._facade.NotifcationStop(panel);
        }

        /// <summary>
        /// Exceptions from the facade disconnect pass straight to the caller, unlike the door
        /// commands.
        /// </summary>
        public void DisconnectSync(AccessControlPanel panel)
        {
            // disconnect
            this._facade.DisconnectSync(panel);
        }

        #endregion

        #region Events
        /// <summary>
        /// This handler is called when a panel notification occurs
        /// </summary>
        public event AccessControlPanelNotificationHandler NotificationReceived;
        /// <summary>
        ///  This method raises the NotificationReceived event with the specified value(s)
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="notification"></param>
        public void FireNotificationReceived(AccessControlPanel panel, Notification notification)
        {
            // The delegate is read twice, so a subscriber removed on another thread between the
            // check and the call could leave it null.
            if (NotificationReceived != null)
            {
                NotificationReceived(panel, notification);
            }
        }

        /// <summary>
        /// Event delegate for relayed access control notifications, raised on the facade's thread
        /// rather than through the cached dispatcher.
        /// </summary>
        public delegate void AccessControlPanelNotificationHandler(AccessControlPanel panel, Notification notificaiton);

        #endregion
    }
}

/*
 * Routes door, panel, user, credential, output, action and notification requests for access
 * control panels to a per-panel driver and turns driver failures into exceptions with readable
 * messages. A dictionary of drivers keyed by panel is the only shared state: ConnectSync puts a
 * panel's driver into it and DisconnectSync takes it out. Most other calls look a panel up there
 * and, if it is not found, build a new driver just for that call without storing it. The event,
 * output and action listing methods always build a new driver of their own. Driver log, warning,
 * exception and notification events are re-raised through this class's public events, and the
 * configuration-retrieved event is posted to the thread that created the facade.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Stateful front end for one set of panels: a driver stays in use across calls only between
    /// ConnectSync and DisconnectSync for its panel, so callers should connect a panel before
    /// relying on per-driver state such as notification listening.
    /// </summary>
    public class AccessControlFacade
    {
        #region private variable(s)
        /// <summary>
        /// Set once by the constructor and read only when raising the configuration-retrieved
        /// event, which is the one event this class posts through a dispatcher instead of raising
        /// directly.
        /// </summary>
        private EvsaNia.HalDispatcher _dispatcher;
        #endregion

        #region constructor(s)
        /// <summary>
        /// Creates the facade, bound to the dispatcher of the current thread.
        /// </summary>
        public AccessControlFacade()
        {
            // Captures the dispatcher of whichever thread runs the constructor, so the facade
            // should be created on the thread that is meant to receive configuration-retrieved
            // callbacks.
            _dispatcher = Dispatcher.CurrentDispatcher;
        }
        #endregion

        #region public methods
        #region door methods
        /// <summary>
        /// Opens the specified door.
        /// </summary>
        /// <param name="door">The door to open.</param>
        public void DoorOpen(AccessControlDoor door)
        {
            try
            {
                // The door is checked before its panel because the panel is read through the door;
                // either missing value ends the call before any driver is created.
                if (door == null)
                {
                    throw new ArgumentNullException("door");
                }
                if (door.Panel == null)
                {
                    throw new ArgumentNullException("door.Panel");
                }

                AccessControlDriver driver;

                // A stored driver exists only after ConnectSync and before DisconnectSync;
                // otherwise a new driver is built with this facade's event handlers attached, used
                // once here and not added to the dictionary.
                if (_knownAccessControlDrivers.Contains(door.Panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(door.Panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(door.Panel);
                }

                // The driver gets the whole door object, so it reads the door's own identity and
                // settings from it.
                driver.DoorOpen(door);
            }
            catch (Exception ex)
            {
                // Unlike the other door methods, opening adds no message of its own: the caught
                // exception object is thrown again as it is.
                throw ex;
            }
        }

        /// <summary>
        /// Unlocks the specified door.
        /// </summary>
        /// <param name="door">The door to unlock.</param>
        public void DoorUnlock(AccessControlDoor door)
        {
            try
            {
                if (door == null)
                {
                    throw new ArgumentNullException("door");
                }
                if (door.Panel == null)
                {
                    throw new ArgumentNullException("door.Panel");
                }

                AccessControlDriver driver;

                // Same driver choice as the other door methods, so unlocking a door on a panel
                // that is not connected goes through a driver that exists only for this call.
                if (_knownAccessControlDrivers.Contains(door.Panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(door.Panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(door.Panel);
                }

                driver.DoorUnlock(door);
            }
            catch (Exception ex)
            {
                // Builds the failure text from the door title, the panel's type, address and port,
                // and the driver's message, so the user sees which door and which panel connection
                // failed.
                string message = string.Format(CoordinatorText.Access_Drivers_Tru_CantUnlockTheDoor_Message, door.Title, door.Panel.Type, door.Panel.Address, door.Panel.Port, ex.Message);
                // An inner exception replaces the whole message with its own text; for example, a
                // driver error wrapping a timeout is reported only as the timeout text, while the
                // driver error is still kept as the inner exception below.
                if (ex.InnerException != null)
                {
                    message = ex.InnerException.Message;
                }

                // The caught exception is passed on as the inner exception, so its type and stack
                // stay reachable even when the message was replaced.
                throw new Exception(message, ex);
            }
        }

        /// <summary>
        /// Locks out the specified door.
        /// </summary>
        /// <param name="door">The specified door.</param>
        public void DoorLockOut(AccessControlDoor door)
        {
            try
            {
                if (door == null)
                {
                    throw new ArgumentNullException("door");
                }
                if (door.Panel == null)
                {
                    throw new ArgumentNullException("door.Panel");
                }

                AccessControlDriver driver;

                // Lock-out uses the same lookup, so the lock-out is sent through the stored driver
                // only when the panel is connected.
                if (_knownAccessControlDrivers.Contains(door.Panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(door.Panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(door.Panel);
                }

                driver.DoorLockOut(door);
            }
            catch (Exception ex)
            {
                // The lock-out failure text takes the same five values as the unlock text: door
                // title, panel type, address, port and the original message.
                string message = string.Format(CoordinatorText.Access_Drivers_Tru_CantLockTheDoor_Message, door.Title, door.Panel.Type, door.Panel.Address, door.Panel.Port, ex.Message);
                if (ex.InnerException != null)
                {
                    message = ex.InnerException.Message;
                }

                throw new Exception(message, ex);
            }
        }

        /// <summary>
        /// Reinstates the specified door.
        /// </summary>
        /// <param name="door">The door to reinstate.</param>
        public void DoorReinstate(AccessControlDoor door)
        {
            try
            {
                if (door == null)
                {
                    throw new ArgumentNullException("door");
                }
                if (door.Panel == null)
                {
                    throw new ArgumentNullException("door.Panel");
                }

                AccessControlDriver driver;

                // Reinstating follows the same lookup and error handling as locking out, differing
                // only in the driver call and the message template.
                if (_knownAccessControlDrivers.Contains(door.Panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(door.Panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(door.Panel);
                }

                // Reinstating is a separate driver command from unlocking and locking out; this
                // method adds no state checks of its own around it.
                driver.DoorReinstate(door);
            }
            catch (Exception ex)
            {
                string message = string.Format(CoordinatorText.Access_Drivers_Tru_CantReinstateTheDoor_Message, door.Title, door.Panel.Type, door.Panel.Address, door.Panel.Port, ex.Message);
                if (ex.InnerException != null)
                {
                    message = ex.InnerException.Message;
                }

                throw new Exception(message, ex);
            }
        }

        /// <summary>
        /// Secures the specified door.
        /// </summary>
        /// <param name="door">The door to secure.</param>
        public void DoorSecure(AccessControlDoor door)
        {
            try
            {
                if (door == null)
                {
                    throw new ArgumentNullException("door");
                }
                if (door.Panel == null)
                {
                    throw new ArgumentNullException("door.Panel");
                }

                AccessControlDriver driver;

                if (_knownAccessControlDrivers.Contains(door.Panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(door.Panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(door.Panel);
                }

                // Securing sends the door to the driver in the same way as the other single-door
                // commands.
                driver.DoorSecure(door);
            }
            catch (Exception ex)
            {
                string message = string.Format(CoordinatorText.Access_Drivers_Tru_CantReinstateTheDoor_Message, door.Title, door.Panel.Type, door.Panel.Address, door.Panel.Port, ex.Message);
                if (ex.InnerException != null)
                {
                    message = ex.InnerException.Message;
                }

                throw new Exception(message, ex);
            }
        }

        /// <summary>
        /// Reinstates the doors.
        /// </summary>
        /// <param name="panel">The panel.</param>
        public void DoorsReinstate(AccessControlPanel panel)
        {
            try
            {
                AccessControlDriver driver;

                // Panel-wide door commands take the panel directly, so there is no door to check
                // and the panel itself selects the driver.
                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // The driver receives the panel and decides which doors the command covers; this
                // class does not walk the doors.
                driver.DoorsReinstate(panel);
            }
            catch (Exception ex)
            {
                // Panel-wide failure texts have no door title, so their templates take four
                // values: panel type, address, port and the original message.
                string message = string.Format(CoordinatorText.Access_Drivers_Tru_CantReinstateTheDoors_Message, panel.Type, panel.Address, panel.Port, ex.Message);
                if (ex.InnerException != null)
                {
                    message = ex.InnerException.Message;
                }

                throw new Exception(message, ex);
            }
        }

        /// <summary>
        /// Locks out the doors.
        /// </summary>
        /// <param name="panel">The panel.</param>
        public void DoorsLockOut(AccessControlPanel panel)
        {
            try
            {
                AccessControlDriver driver;

                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // Locks out doors through the panel as a whole, with the same choice between
                // stored and one-call driver.
                driver.DoorsLockOut(panel);
            }
            catch (Exception ex)
            {
                // As with the other wrappers, an inner exception on the caught error replaces this
                // formatted text with its own message.
                string message = string.Format(CoordinatorText.Access_Drivers_Tru_CantLockTheDoors_Message, panel.Type, panel.Address, panel.Port, ex.Message);
                if (ex.InnerException != null)
                {
                    message = ex.InnerException.Message;
                }

                throw new Exception(message, ex);
            }
        }

        /// <summary>
        /// Unlocks the doors.
        /// </summary>
        /// <param name="panel">The panel.</param>
        public void DoorsUnlock(AccessControlPanel panel)
        {
            try
            {
                AccessControlDriver driver;

                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // Panel-wide unlock, the counterpart of DoorsLockOut and DoorsReinstate with its
                // own failure template.
                driver.DoorsUnlock(panel);
            }
            catch (Exception ex)
            {
                string message = string.Format(CoordinatorText.Access_Drivers_Tru_CantUnlockTheDoors_Message, panel.Type, panel.Address, panel.Port, ex.Message);
                if (ex.InnerException != null)
                {
                    message = ex.InnerException.Message;
                }

                throw new Exception(message, ex);
            }
        }

        #endregion door methods
        #region access methods
        /// <summary>
        /// Retrieves the Panel Configuration.
        /// </summary>
        /// <param name="panel">The open sever Panel.</param>
        public void ConfigurationPanelRetrieve(AccessControlPanel panel)
        {
            try
            {
                if (panel == null)
                {
                    throw new ArgumentNullException("panel");
                }

                AccessControlDriver driver;

                // Configuration retrieval passes no panel to the driver, so it works on the panel
                // the driver holds: the one it was built with, or the one ConnectSync last set on
                // it.
                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // Nothing is returned from here; any result stays with the driver or comes back
                // through its events.
                driver.ConfigurationPanelRetrieve();
            }
            catch (Exception exp)
            {
                // The panel methods in this group keep only the caught message: the original
                // exception is not attached as an inner exception, so its type and stack trace do
                // not reach the caller.
                throw new Exception(string.Format(CoordinatorText.Access_Drivers_Facade_CantRetrieveConfigurationForPanel, panel.Title, exp.Message));
            }
        }

        /// <summary>
        /// Retrieves the Panel Card Formats.
        /// </summary>
        /// <param name="panel">The open sever Panel.</param>
        public System.Collections.Generic.List<AccessPanelCardFormat> PanelCardFormatsRetrieve(AccessControlPanel panel)
        {
            try
            {
                if (panel == null)
                {
                    throw new ArgumentNullException("panel");
                }

                AccessControlDriver driver;

                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // The driver's list is returned as it is, without copying or filtering.
                return driver.PanelCardFormatsRetrieve();
            }
            catch (Exception exp)
            {
                throw new Exception(string.Format(CoordinatorText.Access_Drivers_Facade_CantRetrieveFormatsForPanel, panel.Title, exp.Message));
            }
        }

        /// <summary>
        /// Add a card format to the configuration
        /// </summary>
        /// <param name="panel">The open sever Panel.</param>
        /// <param name="cardFormat">The Card Format to add</param>
        public void PanelCardFormatAdd(AccessControlPanel panel, AccessPanelCardFormat cardFormat)
        {
            try
            {
                if (panel == null)
                {
                    throw new ArgumentNullException("panel");
                }

                AccessControlDriver driver;

                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // The card format goes straight to the driver; this method checks only the panel,
                // not the format.
                driver.PanelCardFormatAdd(cardFormat);
            }
            catch (Exception exp)
            {
                // Failures are reported with the panel title and the original message only, with
                // no address or port.
                throw new Exception(string.Format(CoordinatorText.Access_Drivers_Facade_CantAddFormatToPanel, panel.Title, exp.Message));
            }

        }

        /// <summary>
        /// Retrieves the Panel Access Groups.
        /// </summary>
        /// <param name="panel">The open sever Panel.</param>
        public System.Collections.Generic.List<AccessPanelGroup> PanelAccessGroupsRetrieve(AccessControlPanel panel)
        {
            try
            {
                if (panel == null)
                {
                    throw new ArgumentNullException("panel");
                }

                AccessControlDriver driver;

                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // Access groups are read through the same stored-or-new driver choice as the other
                // panel queries.
                return driver.PanelAccessGroupsRetrieve();
            }
            catch (Exception exp)
            {
                throw new Exception(string.Format(CoordinatorText.Access_Drivers_Facade_CantRetrieveAccessGroupsForPanel, panel.Title, exp.Message));
            }
        }

        /// <summary>
        /// Retrieves the Person data on the panel.
        /// </summary>
        /// <param name="panel">The open sever Panel.</param>
        public void PanelPersonsPopulate(AccessControlPanel panel)
        {
            try
            {
                if (panel == null)
                {
                    throw new ArgumentNullException("panel");
                }

                AccessControlDriver driver;
                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // Has no return value, unlike PanelUsersRetrieve, which returns a list of the
                // panel's users.
                driver.PanelPersonsPopulate();
            }
            catch (Exception exp)
            {
                throw new Exception(string.Format(CoordinatorText.Access_Drivers_Facade_CantRetrievePersonDataForPanel, panel.Title, exp.Message));
            }
        }


        /// <summary>
        /// Retrieves Users on the panel.
        /// </summary>
        /// <param name="panel">The open sever Panel.</param>
        public System.Collections.Generic.List<AccessPanelPerson> PanelUsersRetrieve(AccessControlPanel panel)
        {
            try
            {
                if (panel == null)
                {
                    throw new ArgumentNullException("panel");
                }

                AccessControlDriver driver;

                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // Returns the driver's user list unchanged.
                return driver.PanelUsersRetrieve();
            }
            catch (Exception exp)
            {
                throw new Exception(string.Format(CoordinatorText.Access_Drivers_Facade_CantRetrieveUserForPanel, panel.Title, exp.Message));
            }
        }

        /// <summary>
        /// Retrieve a user from the panel
        /// </summary>
        /// <param name="panel">The open sever Panel.</param>
        /// <param name="userId">The id of the user to retrieve.</param>
        public AccessPanelPerson PanelUserRetrieve(AccessControlPanel panel, int userId)
        {
            try
            {
                if (panel == null)
                {
                    throw new ArgumentNullException("panel");
                }

                AccessControlDriver driver;

                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // The id is passed to the driver unchanged; this class does not check its range or
                // whether the user exists.
                return driver.PanelUserRetrieve(userId);
            }
            catch (Exception exp)
            {
                throw new Exception(string.Format(CoordinatorText.Access_Drivers_Facade_CantRetrieveUserForPanel, panel.Title, exp.Message));
            }
        }
        /// <summary>
        /// Add User on the panel.
        /// </summary>
        /// <param name="panel">The open sever Panel.</param>
        /// <param name="user">The user to add.</param>
        public int PanelUserAdd(AccessControlPanel panel, AccessPanelPerson user)
        {
            // The user object is forwarded without checks; the driver's result is the id that this
            // method returns.
            try
            {
                if (panel == null)
                {
                    throw new ArgumentNullException("panel");
                }

                AccessControlDriver driver;
                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // Return PersonID
                return driver.PanelUserAdd(user);
            }
            catch (Exception exp)
            {
                // Failure to add keeps the panel title and the driver's message, but not the
                // original exception object.
                throw new Exception(string.Format(CoordinatorText.Access_Drivers_Facade_CantAddTheUserToPanel, panel.Title, exp.Message));
            }
        }

        /// <summary>
        /// Retrieves the card credentials on the panel.
        /// </summary>
        /// <param name="panel">The open sever Panel.</param>
        public System.Collections.Generic.List<AccessPanelCredential> PanelCredentialsRetrieve(AccessControlPanel panel)
        {
            try
            {
                if (panel == null)
                {
                    throw new ArgumentNullException("panel");
                }

                AccessControlDriver driver;

                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // Overload without a user: asks the driver for every card credential it reports
                // for the panel.
                return driver.PanelCredentialsRetrieve();
            }
            catch (Exception exp)
            {
                throw new Exception(string.Format(CoordinatorText.Access_Drivers_Facade_CantRetrieveCardCredentialsForPanel, panel.Title, exp.Message));
            }
        }

        /// <summary>
        /// Retrieves the card credentials on the panel for a User.
        /// </summary>
        /// <param name="panel">The open sever Panel.</param>
        /// <param name="user">The user whose credentials to retrieve.</param>
        public System.Collections.Generic.List<AccessPanelCredential> PanelCredentialsRetrieve(AccessControlPanel panel, AccessPanelPerson user)
        {
            try
            {
                if (panel == null)
                {
                    throw new ArgumentNullException("panel");
                }

                AccessControlDriver driver;

                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // Overload with a user: the person object is handed to the driver, which selects
                // that user's credentials.
                return driver.PanelCredentialsRetrieve(user);
            }
            catch (Exception exp)
            {
                throw new Exception(string.Format(CoordinatorText.Access_Drivers_Facade_CantRetrieveCardCredentialsForPanel, panel.Title, exp.Message));
            }
        }  
        
        /// <summary>
        /// Add card credentials to the panel.
        /// </summary>
        /// <param name="panel">The open sever Panel.</param>
        /// <param name="credentials">The credentials to add.</param>
        public void PanelCredentialsAdd(AccessControlPanel panel, AccessPanelCredential credentials)
        {
            try
            {
                if (panel == null)
                {
                    throw new ArgumentNullException("panel");
                }

                AccessControlDriver driver;

                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // Credentials are forwarded unchanged to the driver's add call; this method checks
                // only the panel.
                driver.PanelCredentialsAdd(credentials);
            }
            catch (Exception exp)
            {
                throw new Exception(string.Format(CoordinatorText.Access_Drivers_Facade_CantRetrieveCardCredentialsForPanel, panel.Title, exp.Message));
            }
        }

        /// <summary>
        ///  Update existing card credentials on the panel.
        /// </summary>
        /// <param name="panel">The open sever Panel.</param>
        /// <param name="credentials">The credentials to update.</param>
        public void PanelCredentialsUpdate(AccessControlPanel panel, AccessPanelCredential credentials)
        {
            try
            {
                if (panel == null)
                {
                    throw new ArgumentNullException("panel");
                }

                AccessControlDriver driver;

                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // Update takes the same path as add and calls the driver's update instead.
                driver.PanelCredentialsUpdate(credentials);
            }
            catch (Exception exp)
            {
                throw new Exception(string.Format(CoordinatorText.Access_Drivers_Facade_CantRetrieveCardCredentialsForPanel, panel.Title, exp.Message));
            }
        }

        /// <summary>
        /// Update IP Address on the panel.
        /// </summary>
        /// <param name="panel">The open sever Panel.</param>
        public void UpdatePanelNetwork(AccessControlPanel panel)
        {
            try
            {
                if (panel == null)
                {
                    throw new ArgumentNullException("panel");
                }

                AccessControlDriver driver;
                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // Takes no arguments, so the network values come from the panel object the chosen
                // driver holds.
                driver.UpdatePanelNetwork();
            }
            catch (Exception exp)
            {
                // The failure text names the panel title and carries the driver's message.
                throw new Exception(string.Format(CoordinatorText.Access_Drivers_Facade_CantUpdateTheIPAddressForPanel, panel.Title, exp.Message));
            }
        }

        #endregion access methods

        #region panel, connection and port methods
        /// <summary>
        /// Test the connection to a driver.
        /// </summary>
        /// <param name="panel">The panel whose connection to test.</param>
        /// <returns>True when connected, false otherwise.</returns>
        public bool TestConnectionSync(AccessControlPanel panel)
        {
            try
            {
                if (panel == null)
                {
                    throw new ArgumentNullException("panel");
                }

                AccessControlDriver driver;

                // Testing does not store the driver, so a test on a panel that is not connected
                // does not make later calls reuse its driver.
                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // The driver decides the true or false result; any exception it throws goes to the
                // wrapper below instead of giving false.
                return driver.TestConnectionSync();
            }
            catch (Exception exp)
            {
                // Failure text names the panel type, address and port so the user can see which
                // endpoint failed; as in the other wrappers, an inner exception's message replaces
                // it.
                string message = string.Format(CoordinatorText.Access_Drivers_Tru_CantConnectToDriver_Message, panel.Type, panel.Address, panel.Port, exp.Message);
                if (exp.InnerException != null)
                {
                    message = exp.InnerException.Message;
                }

                throw new Exception(message, exp);
            }
        }

        /// <summary>
        /// Connects to a driver in the same Thread.
        /// </summary>
        /// <param name="panel">The panel whose driver to connect.</param>
        public void ConnectSync(AccessControlPanel panel)
        {
            try
            {
                if (panel == null)
                {
                    throw new ArgumentNullException("panel");
                }

                // Logged before the driver is looked up, so the log shows the attempt even when
                // creating or connecting the driver fails.
                FireLogInfo(panel, string.Format(CoordinatorText.AccessControlFacade_ConnectingToAccessControlPanel, GetDeviceTitleAndAddress(panel)));

                // Unlike the other methods, this lookup stores a newly created driver, which makes
                // it the panel's driver for all later calls until DisconnectSync.
                AccessControlDriver driver = GetDeviceDriverWithoutConnecting(panel);

                // Without a driver the method returns quietly, with no connected log and no change
                // to the panel's online flag.
                if (driver == null) return;

                // When the stored driver holds another panel object than the one passed, it is
                // switched to the caller's panel so the connection and later no-argument driver
                // calls use it.
                if (driver.Panel != panel)
                {
                    driver.Panel = panel;
                }

                // Runs on the calling thread and blocks it until the driver returns or throws.
                driver.ConnectSync();

                // Logged only after the driver call returns without an exception.
                FireLogInfo(panel, string.Format(CoordinatorText.AccessControlFacade_ConnectedToAccessControlPanel, GetDeviceTitleAndAddress(panel)));
            }
            catch (NotSupportedException ex)
            {
                // NotSupportedException reaches the caller as the same object and leaves the
                // panel's online flag unchanged.
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure marks the panel offline before wrapping, so callers see a
                // consistent state even if they ignore the exception.
                panel.IsOnline = false;
                // The panel and the original exception are both handed to the dedicated exception
                // type.
                throw new CouldntConnectAccessControlPanelException(panel, ex);
            }
        }

        /// <summary>
        /// Disconnects from a driver in the same Thread.
        /// </summary>
        /// <param name="panel">The device whose driver to disconnect.</param>
        public void DisconnectSync(AccessControlPanel panel)
        {
            // Declared outside the try so that the finally block can tell whether a driver was
            // found and log the disconnect.
            AccessControlDriver driver =null;

            try
            {
                if (panel == null)
                {
                    throw new ArgumentNullException("panel");
                }

                FireLogInfo(panel, string.Format(CoordinatorText.AccessControlFacade_DisconnectingAccessControlPanel, GetDeviceTitleAndAddress(panel)));

                // Stores a new driver if the panel had none, which the next line removes again, so
                // disconnecting an unknown panel creates a driver that is then dropped.
                driver = GetDeviceDriverWithoutConnecting(panel);

                // The panel is removed from the dictionary before the online check, so it is
                // forgotten even when it is offline or when the driver's disconnect throws.
                _knownAccessControlDrivers.Remove(panel);

                // An offline panel skips the driver call, but the finally block still logs it as
                // disconnected because a driver was found.
                if (!panel.IsOnline) return;

                if (driver != null)
                {
                    // Only online panels reach the driver's own disconnect, which runs on the
                    // calling thread.
                    driver.DisconnectSync();
                }
            }
            catch (Exception ex)
            {
                // Wraps every failure, including a null panel, with the original exception kept as
                // the inner exception.
                throw new Exception(string.Format(CoordinatorText.AccessControlFacade_CantDisconnectFromAccessControlPanel, ex.Message), ex);
            }
            finally
            {
                if (driver != null)
                {
                    // Uses the driver's panel rather than the argument for the text, which after
                    // ConnectSync is the same object the caller passed.
                    FireLogInfo(panel, string.Format(CoordinatorText.AccessControlFacade_DisconnectedFromAccessControlPanel, GetDeviceTitleAndAddress(driver.Panel)));
                }
            }
        }
        #endregion
        #endregion

        #region private methods
        #region device drivers management methods
        /// <summary>
        /// Keyed by panel; entries are added only by GetDeviceDriverWithoutConnecting and removed
        /// only by DisconnectSync.
        /// </summary>
        private AccessControlDriverDictionary _knownAccessControlDrivers = new AccessControlDriverDictionary();

        /// <summary>
        /// Creates a new driver instance for the specified panel.
        /// </summary>
        private AccessControlDriver DeviceDriverInitialize(AccessControlPanel panel)
        {
            // Only builds a driver; callers that need it to persist must add it to the dictionary
            // themselves, as GetDeviceDriverWithoutConnecting does.
            return CreateAccessControlDriver(panel);
        }

        /// <summary>
        /// Returns the title and the address of the specified panel.
        /// </summary>
        /// <param name="panel">The panel whose title and address to return.</param>
        /// <returns>The title and the host of the specified panel.</returns>
        private static string GetDeviceTitleAndAddress(AccessControlPanel panel)
        {
            // A null panel yields the placeholder text instead of throwing, so the log calls that
            // use this helper work even without a panel.
            if (panel == null) return CoordinatorText.AccessControlFacade_Null;
            // Title and address are joined to test both at once: with Title "Main" and Address
            // null the joined text is "Main", so the method goes on to the formatted text; only
            // when both are null or empty is an empty string returned.
            if (string.IsNullOrEmpty(panel.Title + panel.Address)) return string.Empty;

            return string.Format(CoordinatorText.AccessControlFacade_TitleAndAddress, panel.Title, panel.Address);
        }

        /// <summary>
        /// Returns the driver of the specified panel if it exists.
        /// If not, creates a new driver and stores it. It performs
        /// no connection to the panel.
        /// </summary>
        /// <param name="panel">The panel whose driver to return.</param>
        /// <returns>The driver of the specified panel.</returns>
        private AccessControlDriver GetDeviceDriverWithoutConnecting(AccessControlPanel panel)
        {
            if (panel == null) throw new ArgumentNullException("panel");

            // An existing entry is returned as it is, without checking that its Panel is the
            // object passed in; ConnectSync does that check.
            if (_knownAccessControlDrivers.Contains(panel))
            {
                return _knownAccessControlDrivers.GetDeviceDriver(panel);
            }

            AccessControlDriver driver = DeviceDriverInitialize(panel);
            
            // Adding here is what makes the driver persist; every driver created here lives in the
            // dictionary until DisconnectSync.
            _knownAccessControlDrivers.Add(panel, driver);
            
            return driver;
        }

        #endregion device drivers management methods

        #region driver factory
        /// <summary>
        /// Factory. Creates a driver for the specified panel, while
        /// also hooking up to the appropriate events.
        /// </summary>
        /// <param name="panel">The panel for which to create a driver.</param>
        /// <returns>The AccessControlDriver instance.</returns>
        public AccessControlDriver CreateAccessControlDriver(AccessControlPanel panel)
        {
            if (panel == null) throw new ArgumentNullException("panel");

            // Every driver made by this factory is a TruPortalDriver; the panel's Type is not
            // consulted.
            AccessControlDriver driver = new TruPortalDriver(panel);

            // The facade's public Fire methods are attached directly as driver handlers, so driver
            // log, warning and exception events reach this class's subscribers synchronously on
            // the thread the driver raises them on.
            driver.LogInfo += FireLogInfo;
            driver.LogWarning += FireLogWarning;
            driver.Exception += FireException;
            // Notifications and configuration results go through private handlers, which pass them
            // on through the matching Fire methods.
            driver.NotificationReceived += Driver_NotificationReceived;
            driver.AccessControlPanelConfigurationRetrieved += Driver_AccessControlPanelConfigurationRetrieved;
            
            return driver;
        }

        private void Driver_AccessControlPanelConfigurationRetrieved(AccessControlPanel panel)
        {   //For Firing AccessControlPanelConfigurationRetrieved meathod
            // Re-raised through the dispatcher-based method, so subscribers run on the facade's
            // creating thread rather than the driver's.
            FireAccessControlPanelConfigurationRetrieved(panel);
        }

        private void Driver_NotificationReceived(AccessControlPanel panel, Notification notification)
        {   //For Firing NotificationReceived meathod
            // Notifications are forwarded synchronously, on the thread that raised them in the
            // driver.
            FireNotificationReceived(panel, notification);
        }

        #endregion driver factory

        #region events retrieval methods
        /// <summary>
        /// Retrieves a list of events from a given door.
        /// </summary>
        /// <param name="panel">The panel of the door.</param>
        /// <param name="door">The door whose events to retrieve.</param>
        /// <returns>The list of events for the specified door.</returns>
        public List<AccessControlEvent> GetEventsForDoor(AccessControlPanel panel, AccessControlDoor door)
        {
            // Only the panel is checked; the door, even null, is passed to the driver unchanged.
            if (panel == null)
                throw new ArgumentNullException("panel");

            // Event retrieval always uses a new driver without event handlers and ignores any
            // stored driver, so its log and exception events do not reach this facade.
            AccessControlDriver driver = new TruPortalDriver(panel);

            return driver.GetEventsForDoor(door);
        }

        /// <summary>
        /// Retrieves a list of events for a given panel.
        /// </summary>
        /// <param name="panel">The panel whose events to retrieve.</param>
        /// <returns>The list of events for the specified panel.</returns>
        public List<AccessControlEvent> GetEventsForPanel(AccessControlPanel panel)
        {
            // A null panel throws ArgumentException here, not ArgumentNullException as in most
            // other methods, which matters to callers that catch by type.
            if (panel == null)
                throw new ArgumentException("panel");

            AccessControlDriver driver = new TruPortalDriver(panel);

            // The panel is given both to the driver's constructor and to the query.
            return driver.GetEventsForPanel(panel);
        }

        public List<AccessPanelPerson> GetPanelUsers(AccessControlPanel panel)
        {
            // Reads the panel's Persons list directly, with no driver and no panel access; the
            // list is returned as the same object, not a copy.
            return panel.Persons;
        }

        /// <summary>
        /// Retrieves a list of new events for a given panel.
        /// </summary>
        /// <param name="panel">The panel whose events to retrieve.</param>
        /// <returns>The list of events of the panel.</returns>
        public List<AccessControlEvent> GetNewEventsForPanel(AccessControlPanel panel)
        {
            if (panel == null)
                throw new ArgumentException("panel");

            // Another driver without handlers, built for this one query.
            AccessControlDriver driver = new TruPortalDriver(panel);

            return driver.GetNewEventsForPanel(panel);
        }

        #endregion events retrieval methods

        #region public event handlers and delegates
        /// <summary>
        /// Four handler shapes shared by this class's events: text, exception, notification, or the
        /// panel alone.
        /// </summary>
        public delegate void AccessControlPanelStringHandler(AccessControlPanel panel, string text);
        public delegate void AccessControlPanelExceptionHandler(AccessControlPanel panel, Exception ex);
        public delegate void AccessControlPanelNotificationHandler(AccessControlPanel panel, Notification notification);
        public delegate void AccessControlPanelHandler(AccessControlPanel panel);

        public event AccessControlPanelStringHandler LogInfo;

        /// <summary>
        /// Public so it can serve as a driver event handler; it also writes this class's own
        /// connect and disconnect log lines.
        /// </summary>
        public void FireLogInfo(AccessControlPanel panel, string text)
        {
            if (LogInfo == null)
                return;

            // Runs every subscriber synchronously on the calling thread; an exception thrown by a
            // subscriber reaches whoever raised the log entry.
            LogInfo(panel, text);
        }

        public event AccessControlPanelStringHandler LogWarning;

        public void FireLogWarning(AccessControlPanel panel, string text)
        {
            if (LogWarning == null)
                return;

            // Driver warnings arrive here through the handler attached in
            // CreateAccessControlDriver.
            LogWarning(panel, text);
        }

        public event AccessControlPanelExceptionHandler Exception;

        public void FireException(AccessControlPanel panel, Exception ex)
        {
            if (Exception == null)
                return;

            // Driver exceptions reported through this event are separate from the exceptions the
            // facade methods throw to their callers.
            Exception(panel, ex);
        }

        public event AccessControlPanelNotificationHandler NotificationReceived;

        public void FireNotificationReceived(AccessControlPanel panel, Notification notification)
        {
            if (NotificationReceived == null)
                return;

            // Called from the private notification handler; with no subscribers the notification
            // is dropped.
            NotificationReceived(panel, notification);
        }

        public event AccessControlPanelHandler AccessControlPanelConfigurationRetrieved;

        public void FireAccessControlPanelConfigurationRetrieved(AccessControlPanel panel)
        {
            if (AccessControlPanelConfigurationRetrieved == null)
                return;

            // Posts the handler list to the captured dispatcher and returns at once, so
            // subscribers run later on that thread, only while its dispatcher processes work, and
            // handlers added after this call are not run for this panel.
            this._dispatcher.BeginInvoke(AccessControlPanelConfigurationRetrieved, panel);
        }
        #endregion public event handlers and delegates

        #region Output Management Functions 

        /// <summary>
        /// Retrieves a list of Outputs for a given panel.
        /// </summary>
        /// <param name="panel">The panel whose outputs to retrieve.</param>
        /// <returns>The list of Outputs of the panel.</returns>
        public List<AccessControlOutputs> GetOutputs(AccessControlPanel panel)
        {
            if (panel == null) throw new ArgumentNullException("panel");

            // Outputs are listed through a new driver without event handlers, not through the
            // panel's stored driver.
            AccessControlDriver driver = new TruPortalDriver(panel);

            return driver.GetOutputs(panel);
        }

        /// <summary>
        /// Trigger specified Output.
        /// </summary>
        /// <param name="output">The Output to trigger.</param>
        public void TriggerOutputs(AccessControlOutputs output)
        {
            try
            {
                if (output == null)
                {
                    throw new ArgumentNullException("output");
                }
                if (output.Panel == null)
                {
                    throw new ArgumentNullException("output.Panel");
                }

                AccessControlDriver driver;

                // Triggering, unlike listing, prefers the panel's stored driver and falls back to
                // a driver made only for this call.
                if (_knownAccessControlDrivers.Contains(output.Panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(output.Panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(output.Panel);
                }

                // The driver receives the output object and reads its target from it.
                driver.TriggerOutputs(output);
            }
            catch (Exception ex)
            {
                // As in DoorOpen, the caught exception object is thrown again without a message of
                // its own.
                throw ex;
            }
        }

        #endregion Output Management Functions

        #region Action Management Functions 

        /// <summary>
        /// Retrieves a list of Action for a given panel.
        /// </summary>
        /// <param name="panel">The panel whose actions to retrieve.</param>
        /// <returns>The list of Actions of the panel.</returns>
        public List<AccessControlActions> GetActions(AccessControlPanel panel)
        {
            if (panel == null) throw new ArgumentNullException("panel");

            // Listing actions, like listing outputs, always uses its own new driver without event
            // handlers.
            AccessControlDriver driver = new TruPortalDriver(panel);

            return driver.GetActions(panel);
        }

        /// <summary>
        /// Trigger specified Action.
        /// </summary>
        /// <param name="action">The Action to trigger.</param>
        public void TriggerActions(AccessControlActions action)
        {
            try
            {
                if (action == null)
                {
                    throw new ArgumentNullException("action");
                }
                if (action.Panel == null)
                {
                    throw new ArgumentNullException("action.Panel");
                }

                AccessControlDriver driver;

                // The panel to use comes from the action, so each action must carry its panel.
                if (_knownAccessControlDrivers.Contains(action.Panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(action.Panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(action.Panel);
                }

                // The whole action object is passed to the driver.
                driver.TriggerActions(action);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Listen notification from panel.
        /// </summary>
        /// <param name="panel">panel details.</param>

        public void NotificationStart(AccessControlPanel panel)
        {
            try
            {
                if (panel == null)
                {
                    throw new ArgumentNullException("panel");
                }

                AccessControlDriver driver;

                // Notifications are started on the stored driver only if the panel is connected;
                // otherwise a driver made for this call starts listening and is not kept.
                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // Notifications received later are forwarded through NotificationReceived only by
                // a driver built by CreateAccessControlDriver, which attaches that handler.
                driver.NotifcationStart();
            }
            catch (Exception ex)
            {
                // Failures use the same template as connection failures, naming the panel type,
                // address and port.
                string message = string.Format(CoordinatorText.Access_Drivers_Tru_CantConnectToDriver_Message, panel.Type, panel.Address, panel.Port, ex.Message);
                if (ex.InnerException != null)
                {
                    message = ex.InnerException.Message;
                }

                throw new Exception(message, ex);
            }
        }

        /// <summary>
        /// Stop listening notification from panel.
        /// </summary>
        /// <param name="panel">panel details.</param>

        public void NotifcationStop(AccessControlPanel panel)
        {
            try
            {
                if (panel == null)
                {
                    throw new ArgumentNullException("panel");
                }

                AccessControlDriver driver;

                // Stop reaches the driver that started listening only when both calls find the
                // same stored driver, that is, when the panel was connected through ConnectSync
                // before starting and is still connected.
                if (_knownAccessControlDrivers.Contains(panel))
                {
                    driver = _knownAccessControlDrivers.GetDeviceDriver(panel);
                }
                else
                {
                    driver = DeviceDriverInitialize(panel);
                }

                // With no stored driver this stops a new driver made for this call, not one
                // created by an earlier NotificationStart.
                driver.NotificationStop();
            }
            catch (Exception ex)
            {
                // Uses the connection failure template as NotificationStart does; an inner
                // exception's message again replaces the formatted text.
                string message = string.Format(CoordinatorText.Access_Drivers_Tru_CantConnectToDriver_Message, panel.Type, panel.Address, panel.Port, ex.Message);
                if (ex.InnerException != null)
                {
                    message = ex.InnerException.Message;
                }

                throw new Exception(message, ex);
            }
        }

        #endregion Action Management Functions

        #endregion private methods

    }


}

/*
 * Routes panel operations to a per-panel driver kept in a static map, so every facade instance
 * shares the same drivers. A lookup first tries the panel as a dictionary key. It then scans for a
 * registered panel of the same type with equal IP address, port and Id, and only then builds a new
 * UltraSyncDriver. A new driver's events are wired to handlers that re-raise them as this facade's
 * own events. Those events reach the subscribers of the facade instance that created the driver.
 */
using System;
using System.Collections.Generic;

namespace FenvoBex.TruNav.Common
{
	public class IntrusionFacade
	{
		private static Dictionary<IntrusionPanel, IntrusionDriver> _drivers = new Dictionary<IntrusionPanel, IntrusionDriver>();

		public IntrusionFacade() {
		}

		public IntrusionDriver DeviceDriverInitialize(IntrusionPanel panel) {
			// A null panel throws before the shared map is searched.
			if (panel == null) throw new ArgumentNullException(Strings.Exception_IntrusionDriverInitialize_PanelIsNull);

			// see if this device panel already has a driver in the collection and return it
			foreach (IntrusionPanel existingPanel in _drivers.Keys) {
				// A match by address and Id returns the driver registered under the earlier panel
				// object, not under the one passed in.
				if (AreSameIntrusionPanel(existingPanel, panel)) {
					return (_drivers[existingPanel]);
				}
			}

			// panel is not already part of the driver collection so create a new driver based upon the panel
			IntrusionDriver driver = new UltraSyncDriver(panel);
			// These handlers are bound to this instance, so another facade that reuses the driver
			// through the static map gets no events from it.
			driver.NotificationReceived += new IntrusionDriver.IntrusionNotifcationHandler(Driver_NotificationReceived);
			driver.DeviceUpdate += new IntrusionDriver.IntrusionDeviceHandler(Driver_DeviceUpdate);
			driver.Error += new IntrusionDriver.IntrusionDeviceErrorHandler(Driver_Error);

			// The panel passed in becomes the key, and later exact-key lookups in GetDriver match
			// it first.
			_drivers.Add(panel, driver);

			return driver;
		}

		private void Driver_Error(IntrusionPanel device, string message) {
			FireError(device, message);
		}

		private bool AreSameIntrusionPanel(IntrusionPanel p1, IntrusionPanel p2) {
			if (p1 == null || p2 == null) return (false);
			// Panels of different concrete types never match, even with equal address, port and
			// Id.
			if (p1.GetType() != p2.GetType()) return (false);

			return (p1.IPAddress == p2.IPAddress && p1.Port == p2.Port && p1.Id == p2.Id);
		}

		private IntrusionDriver GetDriver(IntrusionPanel panel) {
			if (_drivers.ContainsKey(panel))
				return _drivers[panel];
			// With no exact key, this falls back to the address match, which creates and registers
			// a driver if none is found.
			return (DeviceDriverInitialize(panel));
		}

		public void NotificationStart(IntrusionPanel panel) {
			GetDriver(panel).NotifcationStart();
		}

		/// <summary>
		/// Stops notifications on every registered driver, whichever panel or facade instance it
		/// came from.
		/// </summary>
		public void NotificationStop() {
			foreach (IntrusionDriver driver in _drivers.Values) {
				driver.NotificationStop();
			}
		}

		public bool ConnectSync(IntrusionPanel panel) {
			return GetDriver(panel).ConnectSync(panel); ;
		}

		public void DisconnectSync(IntrusionPanel panel) {
			GetDriver(panel).DisconnectSync(panel);
			_drivers.Remove(panel);
		}

		public void ConfigurationPanelRetrieve(IntrusionPanel panel) {
			GetDriver(panel).ConfigurationPanelRetrieve(panel);
		}

		public void Arm(IntrusionPanel panel, IntrusionArea area, ArmActionType type) {
			GetDriver(panel).DoAction(panel, type, area);
		}

		public void ArmAll(IntrusionPanel panel, ArmActionType type) {
			GetDriver(panel).DoActionAll(panel, type);
		}

		public void Disarm(IntrusionPanel panel, IntrusionArea area) {
			// Disarming is the arm action with ArmActionType.Off for one area; DisarmAll sends Off
			// through DoActionAll instead.
			GetDriver(panel).DoAction(panel, ArmActionType.Off, area);
		}

		public void DisarmAll(IntrusionPanel panel) {
			GetDriver(panel).DoActionAll(panel, ArmActionType.Off);
		}

		public void SensorEventAtion(IntrusionPanel panel, IntrusionSensor sensor, SensorEventType actionType) {
			GetDriver(panel).DoAction(panel, actionType, sensor);
		}

		private void Driver_NotificationReceived(IntrusionPanel panel, UltraSyncNotification notification, UltraSyncStatus status) {
			FireNotificationReceived(panel, notification, status);
		}

		private void Driver_DeviceUpdate(IntrusionPanel device) {
			FireDeviceUpdate(device);
		}

		#region Intrustion Notifications

		public delegate void IntrusionPanelNotificationHandler(IntrusionPanel panel, UltraSyncNotification notification, UltraSyncStatus status);
		public event IntrusionPanelNotificationHandler NotificationReceived;
		public void FireNotificationReceived(IntrusionPanel panel, UltraSyncNotification notification, UltraSyncStatus status) {
			if (NotificationReceived == null) return;
			NotificationReceived(panel, notification, status);
		}

		public delegate void IntrusionDeviceHandler(IntrusionPanel device);
		public event IntrusionDeviceHandler DeviceUpdate;
		private void FireDeviceUpdate(IntrusionPanel device) {
			if (DeviceUpdate == null) return;
			DeviceUpdate(device);
		}

		public delegate void IntrusionDeviceErrorHandler(IntrusionPanel device, string message);
		public event IntrusionDeviceErrorHandler Error;
		private void FireError(IntrusionPanel panel, string message) {
			if (Error == null) return;
			Error(panel, message);
		}
		#endregion
	}
}

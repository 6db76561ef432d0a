using System;
using System.Linq;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav
{
    /// <summary>
    /// Coordinates the operations and notifications of a network switch device.
    /// </summary>
    public class CoordinatorNetworkSwitch
    {
        /// <summary>
        /// This is the only path to the switch. Every public operation forwards to this facade.
        /// </summary>
        private NetworkDeviceFacade _facade;

        /// <summary>
        /// .ctor.
        /// </summary>
        public CoordinatorNetworkSwitch()
        {
            _facade = new NetworkDeviceFacade();
            // Facade events are re-raised through this coordinator's own events, so subscribers
            // only ever attach here.
            _facade.DeviceUpdate += new NetworkDeviceFacade.NetworkSwitchDeviceHandler(Facade_DeviceUpdate);
            _facade.DeviceUpdatePoEPorts += new NetworkDeviceFacade.NetworkSwitchPortHandler(Facade_DeviceUpdatePoEPorts);
        }

        private void Facade_DeviceUpdatePoEPorts(NetworkSwitchDevice device, int portNumber)
        {
            FireDeviceUpdatePoEPorts(device, portNumber);
        }

        private void Facade_DeviceUpdate(NetworkSwitchDevice device)
        {
            FireDeviceUpdate(device);
        }

        /// <summary>
        /// Connect to network device synchronously
        /// </summary>
        /// <param name="device"></param>
        public bool ConnectSync(NetworkSwitchDevice device)
        {
            try
            {
                return _facade.ConnectSync(device);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
            
            return false;
        }

        /// <summary>
        ///  provides an access to the Network status on startup
        /// The network status will be refreshed asynchronously.
        /// </summary>
        /// <param name="device"></param>
        public void ConfigurationNetworkDeviceRetrieve(NetworkSwitchDevice device)
        {
            _facade.ConfigurationNetworkDeviceRetrieve(device);
        }

        /// <summary>
        /// put the network status into display (user window) on requst
        /// The netwirk device statistics will be displayed in the device
        /// user interface, asynchornously.
        /// </summary>
        /// <param name="device"></param>
        public void RunNetworkStatistics(NetworkSwitchDevice device)
        {
            _facade.RunNetworkStatistics(device);
        }

        /// <summary>
        /// System reboot
        /// </summary>
        /// <param name="device"></param>
        public void NetworkDeviceSystemReboot(NetworkSwitchDevice device)
        {
            _facade.NetworkDeviceSystemReboot(device);
        }

        /// <summary>
        /// clears the Network device interface statistics
        /// </summary>
        /// <param name="device"></param>
        public void ClearNetworkPortsStatistics(NetworkSwitchDevice device)
        {
            _facade.ClearNetworkPortsStatistics(device);
        }

        /// <summary>
        /// Reset PoE port by PoE port number or by GE port number
        /// The network status will be refreshed asynchronously.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="portNumber"></param>
        public void NetworkSwitchPortResetPoE(NetworkSwitchDevice device, int portNumber)
        {
            _facade.NetworkSwitchPortResetPoE(device, portNumber);
        }

        /// <summary>
        /// Retrieve PoE status from network device
        /// The network status will be refreshed asynchronously.
        /// </summary>
        /// <param name="device"></param>
        public void NetworkSwitchPortsStatusRefresh(NetworkSwitchDevice device)
        {
            _facade.NetworkSwitchPortsStatusRefresh(device);
        }

        /// <summary>
        /// Login with Default Password
        /// </summary>
        /// <param name="device"></param>
        public void NetworkDeviceLoginWithDefaultPassword(NetworkSwitchDevice device)
        {
            _facade.NetworkDeviceLoginWithDefaultPassword(device);
        }

        /// <summary>
        /// Disconnects from the network device
        /// </summary>
        /// <param name="device"></param>
        public void DisconnectSync(NetworkSwitchDevice device)
        {
            _facade.DisconnectSync(device);
        }

		//---------------------------------------------------------------------
		#region Events Notifications
		public delegate void NetworkSwitchDeviceHandler(NetworkSwitchDevice device);

		public event NetworkSwitchDeviceHandler DeviceUpdate;

		private void FireDeviceUpdate(NetworkSwitchDevice device)
		{
			// The null check avoids a NullReferenceException when there are no subscribers.
			// Handlers run on whatever thread the facade raised its event on.
			if (DeviceUpdate != null)
			{
				DeviceUpdate(device);
			}
		}

        /// <summary>
        /// A PoE interface port of the device has been updated.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="portNumber"></param>
        public delegate void NetworkSwitchPortHandler(NetworkSwitchDevice device, int portNumber);

        /// <summary>
        /// A PoE interface port of the device has been updated.
        /// </summary>
        public event NetworkSwitchPortHandler DeviceUpdatePoEPorts;

        /// <summary>
        /// Raises DeviceUpdatePoEPorts for the updated PoE interface port.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="portNumber"></param>
        protected void  FireDeviceUpdatePoEPorts(NetworkSwitchDevice device, int portNumber)
        {
 	        // With no subscribers, port updates are dropped without any notice.
 	        if (DeviceUpdatePoEPorts != null)
            {
                DeviceUpdatePoEPorts(device, portNumber);
            }
        }
        #endregion Events Notifications
        //---------------------------------------------------------------------


    }
}

/*
 * Keeps one NetworkDeviceDriver per NetworkSwitchDevice in a dictionary shared by all operations,
 * and each public method is a one-line pass-through to that driver. Because every method goes
 * through GetDriver, no call has to come first: a disconnect, reboot or port reset on an unseen
 * device builds and subscribes its driver just as ConnectSync does. Entries stay for the facade's
 * lifetime.
 */
using System.Collections.Generic;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav
{
    /// <summary>
    /// Routes each network switch call to the driver of its switch, created on first use, and
    /// relays the drivers' events to its own subscribers (the pattern of IntrusionFacade).
    /// </summary>
    public class NetworkDeviceFacade
    {
        public delegate void NetworkSwitchDeviceHandler(NetworkSwitchDevice device);
        public delegate void NetworkSwitchPortHandler(NetworkSwitchDevice device, int portNumber);

        public event NetworkSwitchDeviceHandler DeviceUpdate;
        public event NetworkSwitchPortHandler DeviceUpdatePoEPorts;

        /// <summary>
        /// Keyed by the device object's own equality, so two devices that compare equal share one
        /// driver and one connection state.
        /// </summary>
        private readonly Dictionary<NetworkSwitchDevice, NetworkDeviceDriver> _drivers = new Dictionary<NetworkSwitchDevice, NetworkDeviceDriver>();

        private NetworkDeviceDriver GetDriver(NetworkSwitchDevice device)
        {
            NetworkDeviceDriver driver;
            if (_drivers.TryGetValue(device, out driver))
            {
                return driver;
            }

            driver = new NetworkDeviceDriver(device);
            // The facade's event is read when the driver raises, not when subscribing, so handlers
            // added later still get updates; with no handlers the event is dropped.
            driver.DeviceUpdate += d => { if (DeviceUpdate != null) DeviceUpdate(d); };
            driver.DeviceUpdatePoEPorts += (d, port) => { if (DeviceUpdatePoEPorts != null) DeviceUpdatePoEPorts(d, port); };
            // Reached only after TryGetValue missed, so on one thread Add never meets a duplicate
            // key.
            _drivers.Add(device, driver);
            return driver;
        }

        /// <summary>
        /// Returns the driver's own result.
        /// </summary>
        public bool ConnectSync(NetworkSwitchDevice device)
        {
            return GetDriver(device).ConnectSync();
        }

        public void DisconnectSync(NetworkSwitchDevice device)
        {
            GetDriver(device).DisconnectSync();
        }

        public void ConfigurationNetworkDeviceRetrieve(NetworkSwitchDevice device)
        {
            GetDriver(device).ConfigurationNetworkDeviceRetrieve();
        }

        public void RunNetworkStatistics(NetworkSwitchDevice device)
        {
            GetDriver(device).RunNetworkStatistics();
        }

        public void NetworkDeviceSystemReboot(NetworkSwitchDevice device)
        {
            GetDriver(device).NetworkDeviceSystemReboot();
        }

        public void ClearNetworkPortsStatistics(NetworkSwitchDevice device)
        {
            GetDriver(device).ClearNetworkPortsStatistics();
        }

        public void NetworkSwitchPortResetPoE(NetworkSwitchDevice device, int portNumber)
        {
            GetDriver(device).NetworkSwitchPortResetPoE(portNumber);
        }

        public void NetworkSwitchPortsStatusRefresh(NetworkSwitchDevice device)
        {
            GetDriver(device).NetworkSwitchPortsStatusRefresh();
        }

        public void NetworkDeviceLoginWithDefaultPassword(NetworkSwitchDevice device)
        {
            GetDriver(device).NetworkDeviceLoginWithDefaultPassword();
        }
    }
}


/*
 * Defines a base driver for a network switch whose operations (connecting, disconnecting,
 * statistics, reboot, default-password login, PoE reset and port refresh) are virtual and do
 * nothing by default. Subclasses override the ones they support and report changes through two
 * events, raised by protected helpers that return early when nobody is subscribed.
 */
namespace FenvoBex.TruNav.Common
{
    public class NetworkDeviceDriver
    {
        private NetworkDevice _device;
        public NetworkDeviceDriver(NetworkSwitchDevice device)
        {
            _device = device;
        }

        /// <summary>
        /// The base version reports failure by returning false, so a driver that doesn't override
        /// it never appears connected.
        /// </summary>
        public virtual bool ConnectSync()
        {
            return false;
        }

        public virtual void DisconnectSync()
        {
        }

        public virtual void ConfigurationNetworkDeviceRetrieve()
        {
        }

        public virtual void RunNetworkStatistics()
        {

        }

        public virtual void PortNetworkStatistics(int portnumber)
        {

        }

        public virtual void NetworkDeviceSystemReboot()
        {

        }

        public virtual void NetworkDeviceLoginWithDefaultPassword()
        {

        }

        public virtual void ClearNetworkPortsStatistics()
        {

        }

        /// <summary>
        /// The default does nothing, and the port number is not range-checked here.
        /// </summary>
        public virtual void NetworkSwitchPortResetPoE(int portNumber)
        {

        }

        public virtual void NetworkSwitchPortsStatusRefresh()
        {

        }

        public delegate void NetworkSwitchDeviceHandler(NetworkSwitchDevice device);
        public event NetworkSwitchDeviceHandler DeviceUpdate;

        protected void FireDeviceUpdate(NetworkSwitchDevice device)
        {
            // Invoking an event with no subscribers would throw NullReferenceException, so the
            // helper returns early instead.
            if (DeviceUpdate == null)
                return;

            DeviceUpdate(device);
        }

        public delegate void NetworkSwitchPortHandler(NetworkSwitchDevice device, int portNumber);
        public event NetworkSwitchPortHandler DeviceUpdatePoEPorts;

        /// <summary>
        /// Passes the device and port number unchanged to each subscriber.
        /// </summary>
        protected void FireDeviceUpdatePoEPorts(NetworkSwitchDevice device, int portNumber)
        {
            if (DeviceUpdatePoEPorts == null)
                return;

            DeviceUpdatePoEPorts(device, portNumber);
        }
    }
}

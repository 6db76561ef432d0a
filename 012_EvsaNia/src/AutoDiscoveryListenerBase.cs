/*
 * Holds shared state and event plumbing for discovery listeners. It keeps a thread, address and
 * port field for subclasses, plus an enabled flag that ListenerStop clears. The protected message
 * handlers forward devices and exceptions to the public DevicePresent and Exception events.
 */
using System;

namespace EvsaNia
{
    /// <summary>
    /// Base class for auto-discovery listeners
    /// </summary>
    public class AutoDiscoveryListenerBase
    {
        protected System.Threading.Thread _listeningThread;
        protected string _address;
        protected int _port;

        public void ListenerStop()
        {
            // Clears the flag and returns at once; the thread field is not touched here.
            _listenerEnabled = false;
        }

        /// <summary>
        /// Starts true, so a new listener counts as enabled until ListenerStop is called.
        /// </summary>
        protected bool _listenerEnabled = true;

        protected void MessageHandler_DevicePresent(Device device)
        {
            FireDevicePresent(device);
        }

        protected void MessageHandler_Exception(Exception ex)
        {
            FireException(ex);
        }

        /// <summary>
        /// Generic event handler for presence of devices
        /// </summary>
        public event DevicePresentHandler DevicePresent;
        public delegate void DevicePresentHandler(Device device);
        /// <summary>
        /// With no subscribers the call returns without effect; FireException below follows the
        /// same pattern.
        /// </summary>
        public void FireDevicePresent(Device device) { if (DevicePresent == null) return; DevicePresent(device); }

        /// <summary>
        /// Generic event handler for exception
        /// </summary>
        public event ExceptionHandler Exception;
        public delegate void ExceptionHandler(Exception exception);
        protected void FireException(Exception ex)
        {
            if (Exception == null) return; Exception(ex);
        }
    }
}

using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// The notifications page of the SymSafe recorder family, base of SymDec16DeviceNotifications.
    /// Written from its callers: it holds the device state and the configuration mode the page
    /// edits, like the family's other pages (SymSafeDeviceNetwork, SymSafeDeviceRecording).
    /// </summary>
    public class SymSafeDeviceNotifications : UserControl
    {
        protected SymSafeStateDevice _deviceState;
        protected ConfigMode _configMode;

        public SymSafeStateDevice DeviceState
        {
            get { return _deviceState; }
            set { _deviceState = value; }
        }

        /// <summary>
        /// For the designer only.
        /// </summary>
        public SymSafeDeviceNotifications()
        {
        }

        public SymSafeDeviceNotifications(SymSafeStateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        {
        }

        public SymSafeDeviceNotifications(SymSafeStateDevice deviceState, ConfigMode configMode)
            : this()
        {
            _deviceState = deviceState;
            _configMode = configMode;
        }

        /// <summary>The page has no inputs of its own, so its data is always valid.</summary>
        public bool IsValidData()
        {
            return true;
        }

        /// <summary>Nothing to store: the page has no inputs of its own.</summary>
        public bool Save()
        {
            return true;
        }

        public static UserControl GetUI(SymSafeStateDevice deviceState, ConfigMode configMode)
        {
            switch (deviceState.DeviceType)
            {
                case DeviceType.SymDec16:
                    return new SymDec16DeviceNotifications(deviceState, configMode);
                case DeviceType.SymSafe:
                    return new SymSafeDeviceNotifications(deviceState, configMode);
                default:
                    throw new Exception("Device type not supported for this control.");
            }
        }
    }
}

/*
 * Base class for intrusion-panel drivers. Every operation here is virtual and does nothing, and
 * ConnectSync reports false, so any real behaviour comes from a subclass. Three events carry panel
 * notifications, device updates and error messages. The Fire helpers raise them and return quietly
 * when nobody is subscribed. The panel passed to the constructor is not kept.
 */
using System.Collections.Generic;

namespace FenvoBex.TruNav.Common
{
    public class IntrusionDriver
    {
        /// <summary>
        /// Static, so one string-keyed map is shared by every driver instance.
        /// </summary>
        internal static Dictionary<string, IntrusionPanel> Panels = new Dictionary<string, IntrusionPanel>();

        public IntrusionDriver(IntrusionPanel panel ) {
            // do nothing
        }

        /// <summary>
        /// Without an override, a connect attempt always reports failure.
        /// </summary>
        public virtual bool ConnectSync(IntrusionPanel panel) {
            return (false);
        }

        public virtual void DisconnectSync(IntrusionPanel panel) {
            // do nothing
        }

        public virtual void NotifcationStart() {
            // do nothing
        }

        public virtual void NotificationStop() {
            // do nothing
        }

        public virtual void ConfigurationPanelRetrieve(IntrusionPanel panel) {
            // do nothing
        }

        public virtual void DoAction(IntrusionPanel panel, Common.ArmActionType action, IntrusionArea area) {
            // do nothing
        }

        public virtual void DoActionAll(IntrusionPanel panel, Common.ArmActionType action) {
            // do nothing
        }

        /// <summary>
        /// The overload is chosen by argument type: a SensorEventType with a sensor comes here, and
        /// an ArmActionType with an area goes to the first DoAction.
        /// </summary>
        public virtual void DoAction(IntrusionPanel panel, Common.SensorEventType action, IntrusionSensor sensor) {
            // do nothing
        }

                            
        public delegate void IntrusionNotifcationHandler(IntrusionPanel panel, UltraSyncNotification notification, UltraSyncStatus status);
        public event IntrusionNotifcationHandler NotificationReceived;
        /// <summary>
        /// This helper is public, unlike the protected device-update and error helpers, so code
        /// outside a subclass can raise this event too.
        /// </summary>
        public void FireNotificationReceived(IntrusionPanel panel, UltraSyncNotification notification, UltraSyncStatus status) {
            if (NotificationReceived == null) return;
            NotificationReceived(panel, notification, status);
        }

        public delegate void IntrusionDeviceHandler(IntrusionPanel device);
        public event IntrusionDeviceHandler DeviceUpdate;
        protected void FireDeviceUpdate(IntrusionPanel device) {
            if (DeviceUpdate == null) return;
            DeviceUpdate(device);
        }

        public delegate void IntrusionDeviceErrorHandler(IntrusionPanel device, string message);
        public event IntrusionDeviceErrorHandler Error;
        protected void FireError(IntrusionPanel panel, string message) {
            if (Error == null) return;
            Error(panel, message);
        }

    }
}

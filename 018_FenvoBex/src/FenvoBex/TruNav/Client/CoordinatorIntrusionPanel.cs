/*
 * Sends each intrusion-panel command to one of two backends, chosen by whether the machine runs in
 * standalone mode: the in-process server object, which gets the full panel, area and sensor
 * objects, or the data store, which gets only their ids. The mode is read once when the object is
 * built. Connect and disconnect log and absorb exceptions, while the arm, disarm, sensor and
 * configuration calls let them reach the caller. Two events let other code react to panel updates
 * and incoming notifications.
 */
using System;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    using Hal = EvsaNia;
    public class CoordinatorIntrusionPanel
    {
        /// <summary>
        /// The initial true is always replaced in the constructor, so a settings change made later
        /// is not seen by this instance.
        /// </summary>
        bool IsStandAloneMode = true;
        public CoordinatorIntrusionPanel()
        {
            IsStandAloneMode = Builder.CoordinatorSettings.Machine.IsStandaloneMode;
        }

        #region Public Methods

        /// <summary>
        /// Returns the backend's answer, but any exception is logged and turned into false, so
        /// false covers both a refused connection and a failure.
        /// </summary>
        public bool ConnectSync(IntrusionPanel panel)
        {
            try
            {
                if (IsStandAloneMode)
                    return Builder.CoordinatorServer.CoordinatorIntrusion.ConnectSync(panel);
                else
                    return Builder.CoordinatorDataStore.ConnectSync(panel.Id);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }

            return false;
        }

        /// <summary>
        /// Failures are only logged; the caller gets no result or exception to check.
        /// </summary>
        public void DisconnectSync(IntrusionPanel panel)
        {
            try
            {
                if (IsStandAloneMode)
                    Builder.CoordinatorServer.CoordinatorIntrusion.DisconnectSync(panel);
                else
                    Builder.CoordinatorDataStore.DisconnectSync(panel.Id);                
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// From here on the command methods have no try/catch, so backend exceptions go straight to
        /// the caller.
        /// </summary>
        public void ArmAll(IntrusionPanel panel, ArmActionType type)
        {
            if (IsStandAloneMode)
                Builder.CoordinatorServer.CoordinatorIntrusion.ArmAll(panel, type);
            else
                Builder.CoordinatorDataStore.IntrusionPanelArmAll(panel.Id, type);
        }

        /// <summary>
        /// In non-standalone mode panel.Id and area.Id are read here, so a null panel or area
        /// throws before any call is made.
        /// </summary>
        public void Arm(IntrusionPanel panel, IntrusionArea area, ArmActionType type)
        {
            if (IsStandAloneMode)
                Builder.CoordinatorServer.CoordinatorIntrusion.Arm(panel, area, type);
            else
                Builder.CoordinatorDataStore.IntrusionPanelAreaArm(panel.Id, area.Id, type);
        }

        public void Disarm(IntrusionPanel panel, IntrusionArea area)
        {
            if (IsStandAloneMode)
                Builder.CoordinatorServer.CoordinatorIntrusion.Disarm(panel, area);
            else
                Builder.CoordinatorDataStore.IntrusionPanelAreaDisam(panel.Id, area.Id);
        }

        public void DisamAll(IntrusionPanel panel)
        {
            if (IsStandAloneMode)
                Builder.CoordinatorServer.CoordinatorIntrusion.DisarmAll(panel);
            else
                Builder.CoordinatorDataStore.IntrusionPanelDisamAll(panel.Id);
        }

        public void SensorEventAction(IntrusionPanel panel, IntrusionSensor sensor, SensorEventType actionType)
        {
            if (IsStandAloneMode)
                Builder.CoordinatorServer.CoordinatorIntrusion.SensorEventAtion(panel, sensor, actionType);
            else
                Builder.CoordinatorDataStore.SensorEventAtion(panel.Id, sensor.Id, actionType);
        }

        public void ConfigurationPanelRetrieve(IntrusionPanel panel)
        {
            if (IsStandAloneMode)
                Builder.CoordinatorServer.CoordinatorIntrusion.ConfigurationPanelRetrieve(panel);
            else
                Builder.CoordinatorDataStore.ConfigurationPanelRetrieve(panel.Id);
        }
        #endregion

        #region Events

        public delegate void IntrusionDeviceHandler(IntrusionPanel device);

        public event IntrusionDeviceHandler DeviceUpdate;

        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        private void FireDeviceUpdate(IntrusionPanel device)
        {
            if (DeviceUpdate != null)
            {
                DeviceUpdate(device);
            }
        }

        public delegate void IntrusionNotficationHandler(IntrusionPanel panel, Hal.Notification notification);
        public event IntrusionNotficationHandler NotificationReceived;

        /// <summary>
        /// Public, unlike FireDeviceUpdate, so code outside this class can raise the event when a
        /// notification arrives for a panel.
        /// </summary>
        public void FireNotificationReceived(Common.IntrusionPanel panel, Hal.Notification notification)
        {
            if (NotificationReceived != null)
                NotificationReceived(panel, notification);
        }

        #endregion
    }
}

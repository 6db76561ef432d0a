using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Threading;

using EvsaNia;
using FenvoBex.TruNav.Common;

namespace  FenvoBex.TruNav.Server
{
    /// <summary>
    /// Coordinator wrapper for an intrusion panel
    /// </summary>
    public class CoordinatorIntrusion
    {
        #region Members

        /// <summary>
        /// API object for intrusion panel interactions
        /// </summary>
        private IntrusionFacade _facade;
        /// <summary>
        /// Cached in the constructor; only device updates are marshalled through it, notifications
        /// are not.
        /// </summary>
        private HalDispatcher _dispatcher;
        #endregion

        #region Construction
        /// <summary>
        /// Default constructor
        /// </summary>
        public CoordinatorIntrusion()
        {
            // Allocate a facade for the intrusion panel drivers
            this._facade = new IntrusionFacade();

            // Attach to the events on the facade
            this._facade.NotificationReceived += new IntrusionFacade.IntrusionPanelNotificationHandler(Intrusion_NotificationReceived);
            // Device updates from the facade are re-raised via the dispatcher captured when this
            // object was built.
            this._facade.DeviceUpdate += new IntrusionFacade.IntrusionDeviceHandler(Intrusion_DeviceUpdate);
            this._facade.Error += new IntrusionFacade.IntrusionDeviceErrorHandler(Intrusion_DeviceError);

            // cache the current dispatcher
            this._dispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;
        }
        #endregion

        #region Handlers

        /// <summary>
        /// Handles log message from the facade
        /// </summary>
        /// <param name="device"></param>
        /// <param name="message"></param>
        private void Intrusion_DeviceError(IntrusionPanel device, String message)
        {
            // Facade errors are only logged as warnings; nothing is raised to subscribers.
            CoordinatorLogging.LogWarning(message);
        }

        /// <summary>
        /// Handler for events raised on updates to connectivity
        /// </summary>
        /// <param name="device"></param>
        private void Intrusion_DeviceUpdate(IntrusionPanel device)
        {
            FireDeviceUpdate(device);
        }

        /// <summary>
        /// Handler for notification events raised by the intrusion panel
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="notification"></param>
        /// <param name="status"></param>
        private void Intrusion_NotificationReceived(IntrusionPanel panel, UltraSyncNotification notification, UltraSyncStatus status)
        {
            try
            {
                // Only panel status notifications were received, so send a system status notification
                if (status.AreasChanged.Count == 0 && status.SensorsChanged.Count == 0)
                {
                    // create a notification object based on the event
                    Notification notificationNew = new Notification(NotificationType.IntrusionPanelSystemStatus);
                    // With no area or sensor changes, the update is summarized as one system
                    // status notification.
                    notificationNew.DeviceAddress = panel.IPAddress;
                    notificationNew.MacAddress = panel.MacAddress.ToString();

                    // always output from UltraSync
                    String msgs = String.Empty;
                    // Each system message is also appended to the panel's current status messages,
                    // which are never cleared here, so the list grows with every status update.
                    foreach (String msg in status.system)
                    {
                        // Messages are joined with commas, e.g. "A" and "B" give "A,B," before the
                        // trailing comma is trimmed.
                        msgs += String.Format(@"{0},", msg);

                        panel.CurrentStatusMessages.Add(msg);
                    }

                    // message
                    msgs = msgs.Trim().TrimEnd(new char[] { ',' });
                    if (String.IsNullOrEmpty(msgs))
                    {
                        // No system messages means the panel is reported as connected.
                        msgs = CoordinatorText.GetText(TextId.Connected);
                    }
                    notificationNew.Message = String.Format(@"{0} {1}", panel.Title, msgs);

                    FireNotificationReceived(panel, notificationNew);
                }
                else
                {
                    // Notification the created or updated areas
                    foreach (KeyValuePair<Int32, List<AreaStatus>> kvp in status.AreasChanged)
                    {
                        // create a notification object based on the event
                        Notification notificationNew = new Notification(NotificationType.IntrusionPanelSystemStatus);
                        notificationNew.DeviceAddress = panel.IPAddress;
                        notificationNew.MacAddress = panel.MacAddress.ToString();

                        IntrusionDetectionInfo info = new IntrusionDetectionInfo();
                        info.AreaIds.Add(kvp.Key);

                        notificationNew.Tag = info;
                        notificationNew.Timestamp = DateTime.Now;

                        // Area changes for ids the panel does not know are ignored and produce no
                        // notification.
                        IntrusionArea area = panel.Areas.Find(delegate(IntrusionArea a) { return a.Id == kvp.Key; });

                        if (area != null)
                        {
                            // include the cameras linked to this intrusion area in the notification
                            foreach (Camera camera in Builder.CoordinatorDataStore.GetLinkedCameras(area))
                            {
                                notificationNew.CameraNumbers.Add(camera.Id);
                            }

                            // create descriptive message
                            StringBuilder description = new StringBuilder();
                            description.Append(String.Format(@"{0}", area.Title));

                            // add status messages
                            foreach (AreaStatus areaStatus in kvp.Value)
                            {
                                // Each status of the area adds to the message; when several map to
                                // a type, the last one in the list decides the notification type.
                                description.Append(String.Format(@" {0}", UltraSyncDriver.GetAreaStateMessage(areaStatus)));

                                // given the area status, update the notification type
                                switch (areaStatus)
                                {
                                    case AreaStatus.Arm_Stay:
                                        {
                                            notificationNew.Type = NotificationType.IntrusionPanelAreaArmStay;
                                        }
                                        break;
                                    case AreaStatus.Arm_NoDelay:
                                        {
                                            notificationNew.Type = NotificationType.IntrusionPanelAreaArmOn;
                                        }
                                        break;
                                    // Statuses not listed here leave the type at
                                    // IntrusionPanelSystemStatus.
                                    case AreaStatus.Ready:
                                        {
                                            notificationNew.Type = NotificationType.IntrusionPanelAreaReady;
                                        }
                                        break;
                                }
                            }

                            notificationNew.Message = String.Format(@"{0} issued", description.ToString().Trim().TrimEnd(new char[] { ',' }));

                            // send status information
                            IntrusionPanelStatusInfo statusInfo = new IntrusionPanelStatusInfo();
                            statusInfo.Areas = panel.Areas;
                            statusInfo.Sensors = panel.Sensors;
                            statusInfo.SessionId = panel.SessionId;
                            // The full area and sensor state is serialized into panel.Settings
                            // each time an area notification is built.
                            panel.Settings = XmlSerializerEx.GetXmlFromObject(typeof(IntrusionPanelStatusInfo), statusInfo);

                            foreach(IntrusionArea tmp in panel.Areas)
                            {
                                // Back references to the panel are set after serializing, so they
                                // do not take part in the XML.
                                tmp.Panel = panel;
                            }

                            FireNotificationReceived(panel, notificationNew);

                        }
                    }

                    // Notifications on the created or updated sensors
                    foreach (KeyValuePair<Int32, SensorState> kvp in status.SensorsChanged)
                    {
                        // create a notification object based on the event
                        Notification notificationNew = new Notification(NotificationType.IntrusionPanelSystemStatus);
                        notificationNew.DeviceAddress = panel.IPAddress;
                        notificationNew.MacAddress = panel.MacAddress.ToString();
                        notificationNew.Type = NotificationType.IntrusionPanelSensorState;

                        IntrusionDetectionInfo info = new IntrusionDetectionInfo();
                        info.SensorIds.Add(kvp.Key);

                        // determine if sensor is enabled
                        Boolean enabled = false;
                        // A sensor with no enabled entry is treated as disabled.
                        if (status.SensorEnabled.ContainsKey(kvp.Key))
                        {
                            enabled = status.SensorEnabled[kvp.Key];
                        }

                        // Sensor changes for unknown ids are skipped, but the panel is still saved
                        // below.
                        IntrusionSensor sensor = panel.Sensors.Find(delegate(IntrusionSensor s) { return s.Id == kvp.Key; });

                        notificationNew.Tag = info;
                        notificationNew.Timestamp = DateTime.Now;

                        if (sensor != null)
                        {
                            sensor.Enabled = enabled;

                            List<Camera> cameras = Builder.CoordinatorDataStore.GetLinkedCameras(sensor);
                            if (cameras != null)
                            {
                                // add the linked cameras from this intrusion sensor
                                foreach (Camera camera in cameras)
                                {
                                    notificationNew.CameraNumbers.Add(camera.Id);
                                }
                            }

                            // create descriptive message
                            notificationNew.Message = String.Format(@"{0} {1}", sensor.Title, UltraSyncDriver.GetSensorStateMessage(kvp.Value, enabled));

                            // send status information
                            IntrusionPanelStatusInfo statusInfo = new IntrusionPanelStatusInfo();
                            statusInfo.Areas = panel.Areas;
                            statusInfo.Sensors = panel.Sensors;
                            statusInfo.SessionId = panel.SessionId;

                            // Here the back references are set before serializing, unlike in the
                            // area branch.
                            foreach (IntrusionSensor tmp in panel.Sensors)
                            {
                                tmp.Panel = panel;
                            }

                            panel.Settings = XmlSerializerEx.GetXmlFromObject(typeof(IntrusionPanelStatusInfo), statusInfo);

                            FireNotificationReceived(panel, notificationNew);
                        }
                    }
                    // The panel is saved once after all area and sensor notifications, and only
                    // when there were area or sensor changes.
                    Builder.CoordinatorDataStore.IntrusionPanelUpdate(panel);
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining notifications of this update and the save, and
                // is only logged.
                CoordinatorLogging.LogError(ex);
            }

        }

        #endregion

        /// <summary>
        /// Configures the UltraSync Driver for use with the intrusion panel
        /// </summary>
        /// <param name="panel"></param>
        public void DeviceDriverInitialize(IntrusionPanel panel)
        {
            // Initialize the control
            this._facade.DeviceDriverInitialize(panel);
        }

        /// <summary>
        /// Meant to be performed asynchronously, this method and method
        /// call takes advantage of the fact that the NotificationStart
        /// call on the ultrasync driver and the Connect call to the driver
        /// can be called in Async. The Online event will be thrown after
        /// the NS is attempted and then the connect. All future calls
        /// will be on the correct thread due to the way the driver dispatches
        /// the connect call.
        /// </summary>
        /// <param name="panels"></param>
        public void NotificationStart(List<IntrusionPanel> panels)
        {
            // Watch for intrusion notifications
            foreach (IntrusionPanel panel in panels)
            {
                // The driver is initialized and notifications started before connecting, so
                // notifications sent during the connect are not missed.
                this._facade.DeviceDriverInitialize(panel);
                this._facade.NotificationStart(panel);

                // call async to prevent blocking the thread.  
                ThreadPool.QueueUserWorkItem(this.ConnectAsync, panel);
            }
        }

        private void ConnectAsync(object panel)
        {
            try
            {
                IntrusionPanel sPanel = panel as IntrusionPanel;
                this._facade.ConnectSync(sPanel);
            }
            catch
            {
                // Connect failures on the thread pool are dropped without logging, since nobody
                // could catch them there.
                return;
            }
        }

        /// <summary>
        /// Disables the boradcast port listener and stops the active watch dog thread
        /// </summary>
        public void NotificationStop()
        {
            // Stop watching for events
            this._facade.NotificationStop();
        }

        /// <summary>
        /// Test connection with the driver implementation and establish a connection status
        /// for the Device passed in.
        /// </summary>
        /// <param name="panel"></param>
        /// <returns></returns>
        public Boolean ConnectSync(IntrusionPanel panel)
        {
            try
            {
                this._facade.DeviceDriverInitialize(panel);
                return this._facade.ConnectSync(panel);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
                // Rethrowing with throw ex resets the stack trace to this method.
                throw ex;
            }
        }

        #region States

        /// <summary>
        /// Arms an intrusion panel
        /// </summary>
        /// <param name="panel"></param>
        public void ArmAll(IntrusionPanel panel, ArmActionType type)
        {
            this._facade.ArmAll(panel, type);
        }

        /// <summary>
        /// Arms an area
        /// </summary>
        /// <param name="panel"></param>
        public void Arm(IntrusionPanel panel, IntrusionArea area, ArmActionType type)
        {
            this._facade.Arm(panel, area, type);
        }

        /// <summary>
        /// Disarms an area
        /// </summary>
        /// <param name="panel"></param>
        public void Disarm(IntrusionPanel panel, IntrusionArea area)
        {
            this._facade.Disarm(panel, area);
        }

        /// <summary>
        /// Disarms an intrusion panel
        /// </summary>
        /// <param name="panel"></param>
        public void DisarmAll(IntrusionPanel panel)
        {
            this._facade.DisarmAll(panel);
        }

        #endregion

        #region Sensor Actions
        /// <summary>
        /// Fires a surrogate event for the sensor based on the supplied event type
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="sensor"></param>
        /// <param name="actionType"></param>
        public void SensorEventAtion(IntrusionPanel panel, IntrusionSensor sensor, SensorEventType actionType)
        {
            this._facade.SensorEventAtion(panel, sensor, actionType);
        }
        #endregion

        #region Retrieval

        public void ConfigurationPanelRetrieve(IntrusionPanel panel)
        {
            this._facade.ConfigurationPanelRetrieve(panel);
        }
        #endregion

        /// <summary>
        /// Disconnect
        /// </summary>
        /// <param name="panel"></param>
        public void DisconnectSync(IntrusionPanel panel)
        {
            try
            {
                // disconnect the panel
                this._facade.DisconnectSync(panel);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        #region Events

        public event NotificationHandler NotificationReceived;
        /// <summary>
        ///  This method raises the NotificationReceived event with the specified value(s)
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="notification"></param>
        public void FireNotificationReceived(IntrusionPanel panel, Notification notification)
        {
            if (NotificationReceived != null)
            {
                NotificationReceived(panel, notification);
            }
        }

       
        public event IntrusionDeviceHandler DeviceUpdate;
        private void FireDeviceUpdate(IntrusionPanel device)
        {
            if (DeviceUpdate != null)
            {
                // Invoke blocks the facade thread until the dispatcher thread runs the handlers;
                // if that thread is not pumping messages this call waits indefinitely.
                _dispatcher.Invoke(new IntrusionDeviceHandler(DeviceUpdate), device);

            }
        }
        #endregion

        #region Delegates
        public delegate void IntrusionDeviceHandler(IntrusionPanel device);
        public delegate void NotificationHandler(IntrusionPanel panel, Notification notificaiton);
        #endregion
    }
}

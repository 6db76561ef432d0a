  /*
   * Receives device notifications from the hardware layer and from the access-control and
   * intrusion sources, filters spam, and fans each accepted notification out to three worker
   * queues. One queue evaluates logical event rules and runs their actions; one stores the
   * notification, raises listener events and sends emails; one recomputes people-count views for
   * multi-sensor cameras. Four background threads each poll one queue every 50 ms, pause while
   * devices and cameras are being populated, and exit once _stopRequested is set. Listener events
   * and database writes are handed to _dispatcher, which the constructor takes from the
   * constructing thread. The expected order is construction, then Start, then optional Pause and
   * Resume, then Stop, which disposes the processor.
   */
  using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Threading;
using System.Timers;
using System.IO;
using System.Collections;
using System.Data;


using EvsaNia;
using FenvoBex.TruNav.Common;
using System.Windows.Threading;
using Decoder = EvsaNia.Decoder;
using Encoder = EvsaNia.Encoder;

namespace FenvoBex.TruNav.Server
{
    /// <summary>
    /// Implements IDisposable so that Stop, or an owner, can empty all four queues, close the purge
    /// timer and wait briefly for the main intake thread.
    /// </summary>
    public class NotificationProcessor : IDisposable
    {
        #region Events

        /// <summary>
        /// Shared lock for the swap of _logicalEvents, the rebuild of _peopleCountViews and the
        /// snapshot export steps. Holding it keeps a timer tick from exporting while the first
        /// snapshot of a series is still being written.
        /// </summary>
        private object lockObject = new object();

        #region Delegates

        public delegate void NotificationHandler(Notification notification);
        public delegate void PeopleCountViewCountChangedHandler(PeopleCountView peopleCountView);
        public delegate void ExceptionHandler(Exception ex);

        /// <summary>
        /// Signatures for private store-writing methods, so that those methods can be wrapped in a
        /// delegate and handed to _dispatcher.Invoke with their arguments.
        /// </summary>
        public delegate void NotificationLogicalHandler(Notification notification, LogicalEventMetaData metaData);
        public delegate void NotificationPeopleCountHandler(Notification notification, PeopleCountViewMetaData metaData);
        public delegate void NotificationPeopleCountUpdateHandler(PeopleCountView peopleCountView);
        public delegate void EmailHandler(string emailText, string emailAddress);
        private delegate void UniversalHandler();
        #endregion


        /// <summary>
        /// Raised with wrapper exceptions built by the processing loops and handlers. The real
        /// cause is found by following InnerException down the chain.
        /// </summary>
        public event ExceptionHandler Exception;
        /// <summary>
        /// Checks for subscribers first, so no dispatcher call is made when nobody listens.
        /// </summary>
        private void FireException(Exception ex)
        {
            if (Exception != null)
                _dispatcher.Invoke(Exception, ex);
        }

        /// <summary>
        /// Fired when any notification is received.
        /// </summary>
        public event NotificationHandler NotificationReceived;
        /// <summary>
        /// Raises NotificationReceived through _dispatcher. Callers include the database path, the
        /// on/off path, the event-monitor action and people-count threshold crossings.
        /// </summary>
        private void FireNotificationReceived(Notification notification)
        {
            if (NotificationReceived != null)
                _dispatcher.Invoke(NotificationReceived, notification);
        }

        /// <summary>
        /// Wraps NotificationAdd in a NotificationHandler and hands it to _dispatcher instead of
        /// calling the store directly from the worker thread.
        /// </summary>
        private void FireNotificationDatabaseAdd(Notification notification)
        {
            if (NotificationReceived != null)
                _dispatcher.Invoke(new NotificationHandler(NotificationAdd), notification);
        }

        /// <summary>
        /// Same pattern for logical-event notifications. The metadata carries the event id, its
        /// title and, for custom events, the comma-joined camera ids.
        /// </summary>
        private void FireNotificationLogicalDatabaseAdd(Notification notification, LogicalEventMetaData metaData)
        {
            if (NotificationReceived != null)
                _dispatcher.Invoke(new NotificationLogicalHandler(NotificationLogicalAdd), notification, metaData);
        }

        /// <summary>
        /// Same pattern for people-count threshold notifications, paired with a snapshot of the
        /// view in PeopleCountViewMetaData.
        /// </summary>
        private void FireNotificationPeopleCountDatabaseAdd(Notification notification, PeopleCountViewMetaData metaData)
        {
            if (NotificationReceived != null)
                _dispatcher.Invoke(new NotificationPeopleCountHandler(NotificationPeopleCountAdd), notification, metaData);
        }
        /// <summary>
        /// Same pattern for the stored running count of a view, called after each recomputation in
        /// the people-count path.
        /// </summary>
        private void FireNotificationPeopleCountDatabaseUpdate(PeopleCountView peopleCountView)
        {
            if (NotificationReceived != null)
                _dispatcher.Invoke(new NotificationPeopleCountUpdateHandler(NotificationPeopleCountUpdate), peopleCountView);
        }

        /// <summary>
        /// Fired when any notification is received even before spam filtering.
        /// </summary>
        public event NotificationHandler NotificationReceivedBeforeFiltering;
        private void FireNotificationReceivedBeforeFiltering(Notification notification)
        {
            if (NotificationReceivedBeforeFiltering != null)
                _dispatcher.Invoke(NotificationReceivedBeforeFiltering, notification);
        }

        /// <summary>
        /// Fired when an email has been sent.
        /// </summary>
        public event EmailHandler EmailSent;
        /// <summary>
        /// Called by the two address-level SendEmail overloads after SendMessage returns. Listeners
        /// therefore only hear about sends that did not throw.
        /// </summary>
        private void FireEmailSent(string emailText, string emailAddress)
        {
            if (EmailSent != null)
                _dispatcher.Invoke(EmailSent, emailText, emailAddress);
        }

        public event PeopleCountViewCountChangedHandler PeopleCountViewCountChanged;
        /// <summary>
        /// Uses BeginInvoke where the other Fire methods use Invoke. It runs once per affected view
        /// on every count recomputation and once per view on each reload.
        /// </summary>
        private void FirePeopleCountViewCountChanged(PeopleCountView view)
        {
            if (PeopleCountViewCountChanged != null)
                _dispatcher.BeginInvoke(PeopleCountViewCountChanged, view);
        }
        #endregion

        #region Fields

        private CoordinatorAccessControl _coordinatorAccessControl;
        /// <summary>
        /// Intrusion client for arm, disarm and sensor actions. Intrusion notifications themselves
        /// arrive through Builder.CoordinatorServer.CoordinatorIntrusion, which
        /// NotificationsInitialize subscribes to.
        /// </summary>
        private CoordinatorIntrusion _coordinatorIntrusion;
        /// <summary>
        /// Private clone of the stored logical events, read by all rule-matching loops. The
        /// TimeOccured stamps used by all-conditions-required events live on these clones and are
        /// lost when LoadLogicalEventTriggers replaces the list.
        /// </summary>
        private List<LogicalEvent> _logicalEvents;

        /// <summary>
        /// Hardware layer client. It is the source of device notifications and the target of
        /// digital outputs, alarm outputs, PTZ presets, live snapshots and decoder scene changes.
        /// </summary>
        private CoordinatorHal _coordinatorHal = null;
        
        /// <summary>
        /// Access-control client for panel connections, notification subscriptions and door
        /// actions. NotificationsInitialize creates it when it is still null, so door actions
        /// depend on initialization having run.
        /// </summary>
        private CoordinatorAccessControl _coordinatorAcessControl;
        /// <summary>
        /// Drains _notificationQueue and resolves each notification to its source object.
        /// </summary>
        private Thread _processingNotificationsThread;
        /// <summary>
        /// Drains _notificationKvPcQueue and recomputes people-count views.
        /// </summary>
        private Thread _processingPcNotificationsThread;
        /// <summary>
        /// Drains _notificationKvEaQueue and evaluates logical event rules.
        /// </summary>
        private Thread _processingEventActionsThread;
        /// <summary>
        /// Drains _notificationKvDbQueue to store notifications, notify listeners and send emails.
        /// </summary>
        private Thread _processingDbNotificationsThread;
        private AutoResetEvent _notificationsReceived;
        /// <summary>
        /// Intake queue, filled by the HAL handler, the three spam controllers and the access and
        /// intrusion handlers. Every producer and the consumer lock on the queue object itself.
        /// </summary>
        private Queue<Notification> _notificationQueue;
        /// <summary>
        /// Each pair holds the notification and the object it was resolved to: an
        /// AccessControlPanel, an IntrusionPanel or a Device. Consumers branch on that object's
        /// type.
        /// </summary>
        private Queue<KeyValuePair<Notification, object>> _notificationKvDbQueue;
        /// <summary>
        /// Only filled for ObjectCountChange notifications from multi-sensor cameras while at least
        /// one people-count view is loaded.
        /// </summary>
        private Queue<KeyValuePair<Notification, object>> _notificationKvPcQueue;
        /// <summary>
        /// Holds the same pairs as the database queue, so rule evaluation runs on its own thread
        /// and never waits for storage or email.
        /// </summary>
        private Queue<KeyValuePair<Notification, object>> _notificationKvEaQueue;
        /// <summary>
        /// One-shot hourly timer whose handler restarts it in a finally block. Pause stops it and
        /// Resume starts it again.
        /// </summary>
        private System.Timers.Timer _purgeTimer;
        /// <summary>
        /// Holds enabled views only. LoadPeopleCountViews clears and refills it, and consumers
        /// iterate a ToArray copy so a reload does not break their loop.
        /// </summary>
        private List<PeopleCountView> _peopleCountViews = new List<PeopleCountView>();
        /// <summary>
        /// Latest counts per camera id. When one camera reports, a view spanning several cameras is
        /// re-summed from all its cached entries. Writes lock on the dictionary itself.
        /// </summary>
        private Dictionary<int, ObjectCountInfo> _peopleCountCameras = new Dictionary<int, ObjectCountInfo>();

        /// <summary>
        /// Failure counter used by LogEmailException to throttle error logging to one entry per
        /// hundred failures.
        /// </summary>
        private int _emailFailedCount;
        /// <summary>
        /// Checked by all four polling loops before each pass. Stop sets it, and each loop exits
        /// after its current pass and sleep.
        /// </summary>
        private bool _stopRequested = false;
        /// <summary>
        /// Only the HAL intake handler checks this flag. Items already queued are still processed,
        /// and the access-control, intrusion and spam-controller callbacks still enqueue while
        /// paused.
        /// </summary>
        private bool _pauseRequested = false;
        /// <summary>
        /// Pending entries for the grouped email. SendGroupEmail appends entries and
        /// EmailNotificationTimer_Elapsed takes a copy and clears the list.
        /// </summary>
        private List<GroupEmailNotification> notifications = new List<GroupEmailNotification>();
        /// <summary>
        /// Custom notification definitions, replaced with the store's list by
        /// LoadCustomNotifications during initialization and on Resume.
        /// </summary>
        public List<CustomNotification> CustomNotifications;

        /// <summary>
        /// Timer for grouped emails, created lazily by ProcessEmailNotifications on the first
        /// grouped email and torn down by its own handler when grouping is switched off.
        /// </summary>
        private System.Timers.Timer _emailNotificationTimer;
        /// <summary>
        /// Last EmailGroupingInterval, in seconds, applied to the timer. StartGroupEmailThread
        /// compares it with the setting on each grouped email to pick up a change.
        /// </summary>
        private int _grouppedEmailNotificationInterval;
        /// <summary>
        /// True once ProcessEmailNotifications has built the timer. It is cleared when the timer
        /// disposes itself, so the next grouped email builds a new one.
        /// </summary>
        private bool _emailNotificationSendingisEnabled;
        private bool _emailNotificationStopped;

        /* for spam filter */

        private SpamFilter _spamFilter = new SpamFilter();
        /// <summary>
        /// When the spam filter setting is on, MotionStart, Alarm with port inputs and
        /// VideoLossStart go to these controllers instead of the intake queue. The controllers hand
        /// notifications back through their NotificationReceived events, which enqueue them.
        /// </summary>
        private SpamControllerMotion _motionSpamController = new SpamControllerMotion();
        private SpamControllerAlarm _alarmSpamController = new SpamControllerAlarm();
        private SpamControllerVideoloss _videolossSpamController = new SpamControllerVideoloss();

        /// <summary>
        /// Throttles repeat emails for alarm, motion and video-loss notifications within
        /// EmailSpamTimeInSeconds when grouping is off.
        /// </summary>
        private EmailFilter _emailFilter = new EmailFilter();
        /// <summary>
        /// Target for all listener events and store writes. The Dispatcher property also passes the
        /// same value to the hardware layer.
        /// </summary>
        private HalDispatcher _dispatcher;
        /// <summary>
        /// Panels whose notifications were started successfully. Use CurrentPanels to read it,
        /// since that property creates the list when it is null.
        /// </summary>
        private List<AccessControlPanel> _currentPanels = null;


        #endregion

        #region Email
        /// <summary>
        /// Packs the event, the condition and the notification into a list whose positions
        /// EmailWorker_DoWork reads back as 0, 1 and 2, so the order must match on both sides.
        /// </summary>
        private void TriggerEmail(LogicalEvent logicalEvent, LogicalEventCondition condition, Notification notification)
        {
            List<object> parameter = new List<object>();
            parameter.Add(logicalEvent);
            parameter.Add(condition);
            parameter.Add(notification);

            // RunWorkerAsync runs the mail work on a thread-pool thread, so the rule-evaluation
            // thread does not wait on the mail server.
            using (BackgroundWorker emailWorker = new BackgroundWorker())
            {
                emailWorker.DoWork += new DoWorkEventHandler(EmailWorker_DoWork);
                emailWorker.RunWorkerAsync(parameter);
            }
        }
        /// <summary>
        /// Sends one action email per user listed in the event. Any exception, including a bad id
        /// or a mail failure, is logged as a warning and ends delivery to the remaining users.
        /// </summary>
        private void EmailWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                #region Get Email Arguments

                // The indices match the order in which TriggerEmail added the items: event,
                // condition, then notification. The condition may be null when
                // TriggerActionsOnTime fired the event.
                List<object> args = e.Argument as List<object>;
                LogicalEvent logicalEvent = args[0] as LogicalEvent;
                LogicalEventCondition logicalCond = args[1] as LogicalEventCondition;
                Notification notification = args[2] as Notification;

                #endregion
                
                // EmailIds holds comma-separated user ids; for example "3,7" yields users 3 and 7.
                // A segment that is not a number makes Int32.Parse throw, and the catch below
                // stops the loop.
                string[] strUserSplit = logicalEvent.EmailIds.Split(',');
                foreach (string str in strUserSplit)
                {
                    int userId = Int32.Parse(str);
                    User user = Builder.CoordinatorDataStore.UserGet(userId);
                    // Ids with no matching user are skipped without an error.
                    if (user != null)
                    {
                        string emailAddress = user.Email;
                        // The sender address comes from the business settings and the display name
                        // from text 179. Both are read again for every recipient.
                        string senderEmailAddress = Builder.CoordinatorDataStore.Settings.Server.Business.AutoEmailAddress;
                        string senderUserName = CoordinatorText.GetText(179);
                        // The body is rebuilt for each recipient, so each email carries its own
                        // DateTime.Now trigger time.
                        string messageBody = GetEmailActionBody(logicalEvent, logicalCond, notification);

                        // Subject is text 2666, a dash, and the event title.
                        string subject = string.Format("{0} - {1}", CoordinatorText.GetText(2666), logicalEvent.Title);
                        
                        Builder.CoordinatorEmail.SendMessage(senderEmailAddress, senderUserName, emailAddress, string.Empty, subject, messageBody);
                        CoordinatorLogging.LogInfo(string.Format("Email Id: {0} - {1}, sent as notification to {2}", CoordinatorText.GetText(2666), logicalEvent.Title, emailAddress));
                    }
                }


            }
            catch (Exception ex)
            {
                // Only the message is logged, not the stack trace or the recipient that failed.
                CoordinatorLogging.LogWarning(ex.Message);
            }
        }

        /// <summary>
        /// Builds the action email body. A single matched condition describes only its own device,
        /// while a null condition describes every condition of the event. Text 1727 is appended
        /// last in both cases.
        /// </summary>
        private string GetEmailActionBody(LogicalEvent logicalEvent, LogicalEventCondition logicalCondition, Notification notification)
        {
            string actionEmailInformation = string.Empty;
            // A non-null condition comes from TriggerActions on a single match; null comes from
            // TriggerActionsOnTime, where several conditions together fired the event.
            if (logicalCondition != null)
            {
                // Only the access-control, intrusion and video groups add lines. For any other
                // group, and for a door, area or camera that cannot be found, the body carries
                // only the header and the footer.
                if (logicalCondition.DeviceGroup == LogicalEventDeviceGroup.AccessControl)
                {
                    AccessControlDoor door = Builder.CoordinatorDataStore.AccessControlDoorGet(logicalCondition.DeviceId, logicalCondition.SubDeviceId);
                    if (door != null)
                        actionEmailInformation = string.Format("Notification Type: {0}\r\nDoor:{1}\r\nPanel:{2}\r\n", logicalCondition.NotifiationType, door.Title, door.Panel.Title);
                }
                else if (logicalCondition.DeviceGroup == LogicalEventDeviceGroup.Intrusion)
                {
                    IntrusionArea area = Builder.CoordinatorDataStore.IntrusionAreaGet(logicalCondition.DeviceId, logicalCondition.SubDeviceId);
                    if (area != null)
                        actionEmailInformation = string.Format("Notification Type: {0}\r\nArea:{1}\r\nPanel:{2}\r\n", logicalCondition.NotifiationType, area.Title, area.Panel.Title);
                }
                else if (logicalCondition.DeviceGroup == LogicalEventDeviceGroup.Video)
                {
                    // For video conditions only SubDeviceId is used, and it is treated as the
                    // camera id. DeviceId is not consulted.
                    Camera camera = Builder.CoordinatorDataStore.CameraGet(logicalCondition.SubDeviceId);
                    if (camera != null)
                        actionEmailInformation = string.Format("Notification Type: {0}\r\nCamera:{1}\r\nDevice:{2}\r\nMessage:{3}\r\n", logicalCondition.NotifiationType, camera.Title, camera.Device.Title, notification.Message);
                }
            }
            else
            {
                // Each condition adds its own block to the body. In this branch video lines leave
                // out the notification message, because no single notification caused the trigger.
                foreach (LogicalEventCondition cond in logicalEvent.Conditions)
                {
                    if (cond.DeviceGroup == LogicalEventDeviceGroup.AccessControl)
                    {
                        AccessControlDoor door = Builder.CoordinatorDataStore.AccessControlDoorGet(cond.DeviceId, cond.SubDeviceId);
                        if (door != null)
                            actionEmailInformation = actionEmailInformation + string.Format("Notification Type: {0}\r\nDoor:{1}\r\nPanel:{2}\r\n", cond.NotifiationType, door.Title, door.Panel.Title);
                    }
                    else if (cond.DeviceGroup == LogicalEventDeviceGroup.Intrusion)
                    {
                        IntrusionArea area = Builder.CoordinatorDataStore.IntrusionAreaGet(cond.DeviceId, cond.SubDeviceId);
                        if (area != null)
                            actionEmailInformation = actionEmailInformation + string.Format("Notification Type: {0}\r\nArea:{1}\r\nPanel:{2}\r\n", cond.NotifiationType, area.Title, area.Panel.Title);
                    }
                    else if (cond.DeviceGroup == LogicalEventDeviceGroup.Video)
                    {
                        Camera camera = Builder.CoordinatorDataStore.CameraGet(cond.SubDeviceId);
                        if (camera != null)
                            actionEmailInformation = actionEmailInformation + string.Format("Notification Type: {0}\r\nCamera:{1}\r\nDevice:{2}\r\n", cond.NotifiationType, camera.Title, camera.Device.Title);
                    }
                }
            }

            // Final layout: a header line with the event title and the local trigger time, then
            // the device blocks, then text 1727.
            return string.Format("Event '{0}' was triggered at {1}\r\n{2}{3}", logicalEvent.Title, DateTime.Now, actionEmailInformation, CoordinatorText.GetText(1727));
        }
        #endregion


        /// <summary>
        /// Records a custom-event notification for the event in the store. Unlike the event-monitor
        /// action, it does not raise NotificationReceived.
        /// </summary>
        private void TriggerNotification(LogicalEvent logicalEvent)
        {
            Notification notification = null;
            notification = new Notification(NotificationType.CustomEvent);
            notification.Message = logicalEvent.Title;
            notification.Timestamp = DateTime.Now;


            // The metadata ties the stored notification back to the logical event by its id and
            // title.
            LogicalEventMetaData metaData = new LogicalEventMetaData();
            metaData.Id = logicalEvent.Id;
            metaData.Title = logicalEvent.Title;

            string cameraIds = string.Empty;

            // Only video conditions contribute camera ids, and their SubDeviceId is used as the
            // camera id.
            foreach (LogicalEventCondition condition in logicalEvent.Conditions)
            {
                if (condition.DeviceGroup == LogicalEventDeviceGroup.Video)
                    cameraIds = cameraIds + condition.SubDeviceId + ",";
            }

            // Example: video conditions with sub-device ids 4 and 9 build "4,9,", which trims to
            // "4,9". With no video conditions, CameraIds is left unset.
            if (cameraIds.Length > 0)
                metaData.CameraIds = cameraIds.TrimEnd(',');


            FireNotificationLogicalDatabaseAdd(notification, metaData);

        }
        /// <summary>
        /// Creates an EventMonitor notification for one camera. It is both stored and raised to
        /// listeners, so the UI can show it against that camera.
        /// </summary>
        private void TriggerEventMonitorNotification(LogicalEvent logicalEvent, int cameraId)
        {
            Notification notification = null;
            notification = new Notification(NotificationType.EventMonitor);
            notification.Message = logicalEvent.Title;
            notification.Timestamp = DateTime.Now;
            notification.CameraNumbers.Add(cameraId);
            // Stored with null metadata, so no event id or camera list is attached to the stored
            // record.
            FireNotificationLogicalDatabaseAdd(notification, null);
            FireNotificationReceived(notification);
        }

        /// <summary>
        /// Handles events that need all their conditions within TimeSpanInSeconds. The condition
        /// just matched is stamped, and the actions run only when every condition's stamp is recent
        /// enough.
        /// </summary>
        private void TriggerActionsOnTime(LogicalEvent logicalEvent, LogicalEventCondition logicalEventCondition, Notification notification)
        {
            // Stamps the matched condition first, so it counts as fresh in the check that follows.
            logicalEventCondition.TimeOccured = DateTime.Now;

            // check whether there is an event if occured then trigger else return
            foreach (LogicalEventCondition condition in logicalEvent.Conditions)
            {
                // Example with a 30-second span: A is stamped at 10:00:00 and B at 10:00:20; on
                // B's match both ages are within 30 s, so the actions run. A condition never
                // stamped holds DateTime.MinValue, whose age is far past any span, so the method
                // returns.
                if ((DateTime.Now - condition.TimeOccured).TotalSeconds > logicalEvent.TimeSpanInSeconds)
                    return;
            }

            // disable the occured
            foreach (LogicalEventCondition condition in logicalEvent.Conditions)
                condition.TimeOccured = DateTime.MinValue;

            // trigger the actions
            TriggerActions(logicalEvent, null, notification);
        }

        /// <summary>
        /// Runs the three independent outcomes of a fired event. The device actions, the email and
        /// the custom-event record are each decided separately.
        /// </summary>
        private void TriggerActions(LogicalEvent logicalEvent, LogicalEventCondition condition, Notification notification)
        {
            // Device actions are dispatched to background workers, so this call returns before
            // they complete.
            if (logicalEvent.Actions.Count > 0)
                TriggerOperations(logicalEvent);

            // An email is sent only when the event lists user ids.
            if (!string.IsNullOrEmpty(logicalEvent.EmailIds))
                TriggerEmail(logicalEvent, condition, notification);

            if (logicalEvent.IsCustomEvent)
                TriggerNotification(logicalEvent);
        }

        /// <summary>
        /// Splits the event's actions into alarm-output actions, which are grouped per speaker
        /// device and played in order, and all other actions, which each get their own background
        /// worker.
        /// </summary>
        private void TriggerOperations(LogicalEvent logicalEvent)
        {
            #region separate speaker actions

            // Maps device id to output numbers. Example: AlarmOutput actions on (device 5, output
            // 1), (5, 2) and (7, 3) give {5: [1, 2], 7: [3]}.
            Dictionary<int, List<int>> speakerActions = new Dictionary<int, List<int>>();

            foreach (LogicalEventAction action in logicalEvent.Actions)
            {
                if (action.ActionType == LogicalEventActionType.AlarmOutput)
                {
                    if (speakerActions.ContainsKey(action.DeviceId))
                    {
                        speakerActions[action.DeviceId].Add(action.SubDeviceId);
                    }
                    else
                    {
                        speakerActions.Add(action.DeviceId, new List<int>());
                        speakerActions[action.DeviceId].Add(action.SubDeviceId);
                    }
                }
            }

            // The speaker actions run first, but only device 5 in that example gets a worker;
            // device 7's single output is played inline on this thread.
            if (speakerActions.Count > 0)
                TriggerSpeakerActions(speakerActions);


            #endregion

            #region trigger non speaker operations

            // Every other action gets its own worker, so a slow one, such as a digital output that
            // sleeps for its active time, does not delay the rest.
            foreach (LogicalEventAction action in logicalEvent.Actions)
            {
                if (action.ActionType != LogicalEventActionType.AlarmOutput)
                {
                    List<object> parameter = new List<object>();
                    parameter.Add(logicalEvent);
                    parameter.Add(action);

                    using (BackgroundWorker worker = new BackgroundWorker())
                    {

                        worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
                        worker.RunWorkerAsync(parameter);

                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Runs on a thread-pool thread for one non-alarm-output action and routes it by device
        /// group. Actions in any other group do nothing.
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Indices follow the order used in TriggerOperations: event first, then action.
            List<object> args = e.Argument as List<object>;
            LogicalEvent logicalEvent = args[0] as LogicalEvent;
            LogicalEventAction action = args[1] as LogicalEventAction;


            if (action.DeviceGroup == LogicalEventDeviceGroup.AccessControl)
            {
                TriggerAccessPanelActions(action);
            }
            else if (action.DeviceGroup == LogicalEventDeviceGroup.Video)
            {
                TriggerVideoDeviceActions(logicalEvent, action);
            }
            else if (action.DeviceGroup == LogicalEventDeviceGroup.Intrusion)
            {
                TriggerIntrusionPanelActions(action);
            }
            else if (action.DeviceGroup == LogicalEventDeviceGroup.Decoder)
            {
                TriggerDecoderDeviceActions(action);
            }
        }


        #region Access Control
        /// <summary>
        /// Carries out a door command. DeviceId is the panel id and SubDeviceId is the door id, and
        /// the method returns silently if either is missing.
        /// </summary>
        private void TriggerAccessPanelActions(LogicalEventAction action)
        {
            AccessControlPanel panel = Builder.CoordinatorDataStore.AccessControlPanelGet(action.DeviceId);
            if (panel == null)
                return;

            AccessControlDoor door = panel.HasDoor(action.SubDeviceId) ? panel.GetDoor(action.SubDeviceId) : null;
            if (door == null)
                return;

            // The audit entry is written before the command is sent, and it is written even when
            // the action type matches none of the door commands below.
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.AutomaticActionTriggered, door.Title, action.ActionType.ToString());

            // Five action types map to door calls on _coordinatorAcessControl. Any other type is
            // audited and logged without a command being sent.
            if (action.ActionType == LogicalEventActionType.CloseLockDoor)
                _coordinatorAcessControl.DoorLockOut(panel, door);
            else if (action.ActionType == LogicalEventActionType.OpenDoor)
                _coordinatorAcessControl.DoorOpen(panel, door);
            else if (action.ActionType == LogicalEventActionType.BackToNormal)
                _coordinatorAcessControl.DoorReinstate(panel, door);
            else if (action.ActionType == LogicalEventActionType.Secure)
                _coordinatorAcessControl.DoorSecure(panel, door);
            else if (action.ActionType == LogicalEventActionType.UnlockDoor)
                _coordinatorAcessControl.DoorUnlock(panel, door);

            CoordinatorLogging.LogInfo(string.Format("Access Control Action '{0}' triggered for Door '{1}' Panel '{2}'", action.ActionType, door.Title, panel.Title));
        }
        #endregion

        #region Speaker Actions

        /// <summary>
        /// Plays speaker alarm outputs. A device with several outputs gets one worker that plays
        /// them in order, with waits between them; a device with one output is played directly on
        /// the caller's thread.
        /// </summary>
        private void TriggerSpeakerActions(Dictionary<int, List<int>> speakerActions)
        {
            foreach (int id in speakerActions.Keys)
            {
                Device speakerDevice = Builder.CoordinatorDataStore.SpeakerGet(id);
                // Speaker ids that do not resolve to a device are skipped.
                if (speakerDevice == null)
                    continue;

                List<int> actionIds = speakerActions[id];
                if (actionIds.Count == 0)
                    continue;


                // Several outputs need the waits in SpeakerWorker_DoWork, so they go to a worker
                // instead of blocking rule evaluation.
                if (actionIds.Count > 1)
                {
                    using (BackgroundWorker audioWorker = new BackgroundWorker())
                    {
                        List<object> parameter = new List<object>();
                        parameter.Add(speakerDevice);
                        parameter.Add(actionIds);

                        audioWorker.DoWork += new DoWorkEventHandler(SpeakerWorker_DoWork);
                        audioWorker.RunWorkerAsync(parameter);
                    }
                }
                else if (actionIds.Count == 1)
                {
                    // The action's output number is looked up among the speaker's configured
                    // outputs. Numbers not configured on the speaker are ignored.
                    DigitalOutput digitalOutput = speakerDevice.DigitalOutputs.Find(o => o.Number == actionIds[0]);
                    if (digitalOutput != null)
                        PlaySpeakerAudio(speakerDevice, digitalOutput);
                }
            }
        }
        #endregion

        /// <summary>
        /// Plays each listed output on one speaker in turn and sleeps between outputs, so a later
        /// output does not start before the earlier one has reset.
        /// </summary>
        private void SpeakerWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<object> args = e.Argument as List<object>;
            Device speakerDevice = args[0] as Device;
            List<int> actionIds = args[1] as List<int>;

            // Example: outputs 1 (reset 5 s) and 2 (reset 0) play output 1, sleep 5000 ms, then
            // play output 2 and stop, with no sleep after the last one.
            for (int i = 0; i < actionIds.Count; i++)
            {
                int actionId = actionIds[i];
                // An output number the speaker does not have is skipped without any wait.
                DigitalOutput digitalOutput = speakerDevice.DigitalOutputs.Find(o => o.Number == actionId);
                if (digitalOutput != null)
                {
                    PlaySpeakerAudio(speakerDevice, digitalOutput);
                    if (i == actionIds.Count - 1) // do not call sleep for last one. just reset the alarm output
                        break;

                    if (digitalOutput.ResetIntervalInSec > 0) // sleep and wait for the alarm to reset. 
                        System.Threading.Thread.Sleep(digitalOutput.ResetIntervalInSec * 1000);
                    else // sleep for 10 secs and then go to next speaker action.
                        System.Threading.Thread.Sleep(10000);
                }
            }
        }

        /// <summary>
        /// Marks the speaker's own configured output object as triggered, then asks the hardware
        /// layer to fire it.
        /// </summary>
        private void PlaySpeakerAudio(Device device, DigitalOutput digitalOutput)
        {
            // set dgitital output as alarm digital output. 
            digitalOutput.IsTriggered = true;
            _coordinatorHal.TriggerAlarmOutput(device, digitalOutput);
        }

        #region Video

        /// <summary>
        /// Carries out one video-device action. Any exception inside is logged, and the other
        /// actions of the same event, which run on their own workers, are unaffected.
        /// </summary>
        private void TriggerVideoDeviceActions(LogicalEvent logicalEvent, LogicalEventAction action)
        {
            try
            {
                Device device = Builder.CoordinatorDataStore.GetDevice(action.DeviceId);
                // DeviceId must resolve to a device even for camera-level actions; the camera
                // itself is looked up by SubDeviceId.
                if (device == null)
                    return;

                // Snapshot actions are not audited here because the export methods write their own
                // audit entry, which includes the target folder.
                if (action.ActionType != LogicalEventActionType.CameraExportSnapshot)
                    Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.AutomaticActionTriggered, device.Title, action.ActionType.ToString());

                #region Goto Preset
                if (action.ActionType == LogicalEventActionType.GotoPreset)
                {
                    // SubDeviceId is the camera id for preset, snapshot and event-monitor actions.
                    Camera camera = Builder.CoordinatorDataStore.CameraGet(action.SubDeviceId);
                    if (camera == null)
                        return;

                    // The preset number is read from the action's own XML settings.
                    int presetNumber = GetPresetNumberFromSettings(action.Settings);
                    presetNumber = presetNumber - 1; // because 1st preset is 0 in camera. But UI is getting as 1.
                    _coordinatorHal.PtzPresetGoto(camera, presetNumber);
                }
                #endregion
                #region Digital Output
                else if (action.ActionType == LogicalEventActionType.DigitalOutput)
                {
                    // A fresh output object carrying only the number is passed to the hardware
                    // layer, not the device's configured output.
                    DigitalOutput output = new DigitalOutput();
                    output.Number = action.SubDeviceId;
                    _coordinatorHal.TriggerDigitalOutput(device, output);

                    // Default hold time of 5000 ms. When the event's settings parse, the hold is
                    // DigitalOutputActiveTimeInSeconds × 1000; for example 8 s gives 8000 ms.
                    int sleepTime = 5000;
                    if (logicalEvent.Settings != string.Empty)
                    {
                        try
                        {
                            LogicalEventSettings triggerSettings = new LogicalEventSettings();
                            // Settings that fail to parse keep the 5000 ms default.
                            triggerSettings = (LogicalEventSettings)XmlSerializerEx.GetObjectFromXml(typeof(LogicalEventSettings), logicalEvent.Settings, string.Empty);
                            sleepTime = triggerSettings.DigitalOutputActiveTimeInSeconds * 1000;
                        }
                        catch
                        {
                            // do not worry about exception. 
                        }
                    }

                    // An active time of 0 leaves the output after the first call, with no second
                    // call. For people-count events, TriggerDigitalOutputOffOperations later makes
                    // that second call when the view's state drops back.
                    if (sleepTime == 0)
                        return;

                    // Sleeps on this action's own worker thread, so only this action waits.
                    System.Threading.Thread.Sleep(sleepTime);
                    // After the hold, the same output is sent again with IsTriggered set.
                    output.IsTriggered = true;
                    _coordinatorHal.TriggerDigitalOutput(device, output);
                }
                #endregion

                #region Snapshot
                else if (action.ActionType == LogicalEventActionType.CameraExportSnapshot)
                {
                    Camera camera = Builder.CoordinatorDataStore.CameraGet(action.SubDeviceId);
                    if (camera == null)
                        return;

                    // Without action settings, one full-size snapshot is taken.
                    if (action.Settings != string.Empty)
                    {
                        LogicalEventActionSettings actionSettings = (LogicalEventActionSettings)XmlSerializerEx.GetObjectFromXml(typeof(LogicalEventActionSettings), action.Settings, string.Empty);

                        // More than one snapshot starts a timed series; otherwise one snapshot is
                        // taken at the configured size.
                        if (actionSettings.NumberOfSnapshots > 1)
                            ProcessSnapshots(action, actionSettings, logicalEvent.Title);
                        else
                        {
                            // SnapshotSize is stored as a number and cast to ImageSize.
                            ImageSize size = (ImageSize)actionSettings.SnapshotSize;
                            ExportSnapshot(camera, logicalEvent.Title, device.Title, action.ActionType.ToString(), size);
                        }
                    }
                    else
                        ExportSnapshot(camera, logicalEvent.Title, device.Title, action.ActionType.ToString(), ImageSize.FullSize);
                }
                #endregion
                #region Event Monitor
                else if (action.ActionType == LogicalEventActionType.EventMonitor)
                {
                    // SubDeviceId is passed on as the camera the event-monitor notification is
                    // shown on.
                    TriggerEventMonitorNotification(logicalEvent, action.SubDeviceId);
                }
                #endregion
                #region Speaker Alarm
                else if (action.ActionType == LogicalEventActionType.AlarmOutput)
                {
                    // The alarm type comes from the device's configured output with the same
                    // number. If there is no such output, Find returns null, reading AlarmType
                    // throws, and the catch below logs the error.
                    DigitalOutput output = new DigitalOutput();
                    output.Number = action.SubDeviceId;
                    output.AlarmType = device.DigitalOutputs.Find(o => o.Number == action.SubDeviceId).AlarmType;
                    output.IsTriggered = true;

                    _coordinatorHal.TriggerAlarmOutput(device, output);
                }
                #endregion

                // Only actions that reach the end are logged; early returns for a missing camera,
                // image or zero hold time skip this line.
                CoordinatorLogging.LogInfo(string.Format("Event '{0}' Action '{1}' triggered for '{2}'", logicalEvent.Title, action.ActionType, device.Title));
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }
        #region Snapshots

        /// <summary>
        /// Takes the first snapshot of a series at once, then starts a repeating timer for the
        /// rest. Example: 3 snapshots at interval 0 become interval 1 s, one snapshot now, then
        /// ticks at 1 s and 2 s take two more, and the tick at 3 s finds the count at 0 and stops.
        /// </summary>
        private void ProcessSnapshots(LogicalEventAction action, LogicalEventActionSettings actionSettings, string logicalEventTitle)
        {
            lock (lockObject)
            {
                // An interval of 0 is replaced by 1 second; the timer cannot use 0 milliseconds,
                // since its Interval must be greater than zero.
                if (actionSettings.SnapShotInterval == 0)
                    actionSettings.SnapShotInterval = 1; // Default value

                // Process for given number of snapshots
                ImageSize imageSize = (ImageSize)actionSettings.SnapshotSize;
                // A local timer, captured by the lambda below so that a tick can stop and dispose
                // it.
                System.Timers.Timer _snapshotsExportTimer = new System.Timers.Timer();

                // Do first snapshot from here and decrease the count
                TimerExportSnapshot(action, logicalEventTitle, imageSize);

                // The settings object serves as the remaining-snapshot counter; every tick
                // decrements it under lockObject.
                actionSettings.NumberOfSnapshots = actionSettings.NumberOfSnapshots - 1;
                // Seconds are converted to milliseconds, for example 2 s becomes 2000 ms.
                _snapshotsExportTimer.Interval = actionSettings.SnapShotInterval * 1000;
                _snapshotsExportTimer.Elapsed += new ElapsedEventHandler((sender, e) =>
                {
                    SnapshotsExportTimer_Elapsed(sender, e, action, actionSettings, logicalEventTitle, _snapshotsExportTimer, imageSize);
                });
                // System.Timers.Timer repeats by default, so ticks continue until the handler
                // finds the count at 0.
                _snapshotsExportTimer.Start();
            }
        }

        /// <summary>
        /// Each tick either takes the next snapshot and decrements the count, or, at 0, stops and
        /// disposes the timer.
        /// </summary>
        private void SnapshotsExportTimer_Elapsed(object sender, ElapsedEventArgs e, LogicalEventAction action, LogicalEventActionSettings eventActionSettings, string logicalEventTitle, System.Timers.Timer timer, ImageSize imageSize)
        {
            lock (lockObject)
            {
                if (eventActionSettings.NumberOfSnapshots == 0)
                {
                    if (timer == null)
                        return;

                    timer.Stop();
                    timer.Dispose();
                    timer = null;
                    return;
                }
                else
                    eventActionSettings.NumberOfSnapshots = eventActionSettings.NumberOfSnapshots - 1;

                TimerExportSnapshot(action, logicalEventTitle, imageSize);
            }
        }

        /// <summary>
        /// Looks up the device and camera again on every tick, so a removed camera ends the
        /// remaining snapshots quietly. The image path and audit entry are built as in
        /// ExportSnapshot.
        /// </summary>
        private void TimerExportSnapshot(LogicalEventAction action, string logicalEventTitle, ImageSize imageSize)
        {
            lock (lockObject)
            {
                Device device = Builder.CoordinatorDataStore.GetDevice(action.DeviceId);
                Camera camera = Builder.CoordinatorDataStore.CameraGet(action.SubDeviceId);

                if (camera == null)
                    return;

                // The using block disposes the image once it has been saved.
                using (System.Drawing.Image image = _coordinatorHal.ExportSnapshotLive(camera, imageSize))
                {
                    if (image == null)
                        return;

                    // The folder setting is read on each snapshot and created on demand.
                    string folderPath = Builder.CoordinatorSettings.Server.Business.EventSnapshotsFolderPath;
                    if (!Directory.Exists(folderPath))
                        Directory.CreateDirectory(folderPath);

                    // The folder is joined to the file name as plain text, so it must end with a
                    // path separator for the file to land inside it. The name is the event title,
                    // an underscore and a millisecond timestamp, with a .bmp extension.
                    string imagePath = string.Format("{0}{1}_{2}.bmp", folderPath, logicalEventTitle, DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff"));
                    image.Save(imagePath);
                    string description = action.ActionType.ToString() + "; " + folderPath;

                    // The audit description is the action type followed by the folder path.
                    Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.AutomaticActionTriggered, device.Title, description);
                }
            }
        }
        #endregion

        /// <summary>
        /// Takes and saves a single live snapshot. It returns without an audit entry when the
        /// camera is null or the hardware layer gives no image.
        /// </summary>
        private void ExportSnapshot(Camera camera, string logicalEventTitle, string deviceTitle, string actionType, ImageSize imageSize)
        {
            if (camera == null)
                return;

            using (System.Drawing.Image image = _coordinatorHal.ExportSnapshotLive(camera, imageSize))
            {
                if (image == null)
                    return;

                string folderPath = Builder.CoordinatorSettings.Server.Business.EventSnapshotsFolderPath;
                if (!Directory.Exists(folderPath))
                    Directory.CreateDirectory(folderPath);

                string imagePath = string.Format("{0}{1}_{2}.bmp", folderPath, logicalEventTitle, DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff"));
                image.Save(imagePath);
                string description = actionType + "; " + folderPath;

                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.AutomaticActionTriggered, deviceTitle, description);
            }
        }
        #endregion

        #region Intrusion
        /// <summary>
        /// Carries out an intrusion action. AsYouEnterExit targets a sensor; every other type
        /// targets an area on the panel identified by DeviceId.
        /// </summary>
        private void TriggerIntrusionPanelActions(LogicalEventAction action)
        {
            if (action.ActionType == LogicalEventActionType.AsYouEnterExit)
            {
                IntrusionSensor sensor = Builder.CoordinatorDataStore.IntrusionSensorGet(action.DeviceId, action.SubDeviceId);
                // Both the sensor and its panel must resolve, or nothing is done or audited.
                if (sensor == null || sensor.Panel == null)
                    return;

                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.AutomaticActionTriggered, sensor.Title, action.ActionType.ToString());
                _coordinatorIntrusion.SensorEventAtion(sensor.Panel, sensor, SensorEventType.AsYouEnterExit);

                CoordinatorLogging.LogInfo(string.Format("Access Control Action '{0}' triggered for Door '{1}' Panel '{2}'", action.ActionType, sensor.Title, sensor.Panel.Title));
            }
            else
            {
                // For area actions SubDeviceId is the area id.
                IntrusionArea area = Builder.CoordinatorDataStore.IntrusionAreaGet(action.DeviceId, action.SubDeviceId);
                if (area == null || area.Panel == null)
                    return;

                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.AutomaticActionTriggered, area.Title, action.ActionType.ToString());

                // ArmAway, ArmStay and Disarm are the only area commands. Other types are audited
                // and logged without a command being sent.
                if (action.ActionType == LogicalEventActionType.ArmAway)
                    _coordinatorIntrusion.Arm(area.Panel, area, ArmActionType.ArmAway);
                else if (action.ActionType == LogicalEventActionType.ArmStay)
                    _coordinatorIntrusion.Arm(area.Panel, area, ArmActionType.ArmStay);
                else if (action.ActionType == LogicalEventActionType.Disarm)
                    _coordinatorIntrusion.Disarm(area.Panel, area);

                CoordinatorLogging.LogInfo(string.Format("Access Control Action '{0}' triggered for Door '{1}' Panel '{2}'", action.ActionType, area.Title, area.Panel.Title));
            }
        }
        #endregion


        #region Decoder
        /// <summary>
        /// Switches a decoder to a scene. DeviceId is the decoder and SubDeviceId is the scene view
        /// id.
        /// </summary>
        private void TriggerDecoderDeviceActions(LogicalEventAction action)
        {
            Decoder decoder = Builder.CoordinatorDataStore.GetDecoder(action.DeviceId);
            if (decoder == null)
                return;

            // With no scene views loaded, the decoder is connected synchronously first so that its
            // scene list can be searched.
            if (decoder.SceneViews.Count == 0)
                _coordinatorHal.ConnectSync(decoder);

            // If the scene id is not found, the method returns with no audit entry.
            SceneView sceneView = GetSceneView(decoder, action.SubDeviceId);
            if (sceneView == null)
                return;

            _coordinatorHal.SceneViewActivate(decoder, sceneView);

            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.AutomaticActionTriggered, decoder.Title, action.ActionType.ToString());
            CoordinatorLogging.LogInfo(string.Format("Access Control Action '{0}' triggered for Door '{1}' Panel '{2}'", action.ActionType, sceneView.Title, decoder.Title));
        }
        #endregion

        #region Get Action Setting

        /// <summary>
        /// Reads the preset number from the action's XML settings, returning -1 when there are no
        /// settings.
        /// </summary>
        private int GetPresetNumberFromSettings(string xmlSettings)
        {
            if (xmlSettings == string.Empty)
                return -1;

            LogicalEventActionSettings settings = (LogicalEventActionSettings)XmlSerializerEx.GetObjectFromXml(typeof(LogicalEventActionSettings), xmlSettings, string.Empty);
            return settings.PresetNumber;
        }
        #endregion

        /// <summary>
        /// Linear search of the decoder's scene views by id; returns null when none matches.
        /// </summary>
        private SceneView GetSceneView(Decoder decoder, int sceneId)
        {
            foreach (SceneView view in decoder.SceneViews)
            {
                if (view.Id == sceneId)
                    return view;
            }
            return null;
        }

        /// <summary>
        /// Routes a queued pair from the rule queue by the type of its resolved object. Panels are
        /// checked before Device, and an object of any other type is dropped.
        /// </summary>
        private void ProcessLogicalEvents(KeyValuePair<Notification, object> notificationItem)
        {
            Notification notification = notificationItem.Key;

            object deviceObject = notificationItem.Value;
            if (deviceObject is AccessControlPanel)
                ProcessAccessNotification(notification, deviceObject as AccessControlPanel);
            else if (deviceObject is IntrusionPanel)
                ProcessIntrusionNotification(notification, deviceObject as IntrusionPanel);
            else if (deviceObject is Device)
                ProcessVideoNotification(notification, deviceObject as Device);
        }

        /// <summary>
        /// called on save and init
        /// </summary>
        public void LoadLogicalEventTriggers()
        {
            List<LogicalEvent> events = Builder.CoordinatorDataStore.LogicalEvents;
            _logicalEvents = new List<LogicalEvent>();
            lock (lockObject)
            {
                _logicalEvents = CoordinatorServer.Clone<List<LogicalEvent>>(events);
            }
        }

        /// <summary>
        /// Fires the rules whose condition names this panel, this notification type and the door in
        /// the notification's AccessControlInfo. Errors are wrapped and raised through the
        /// Exception event.
        /// </summary>
        private void ProcessAccessNotification(Notification notification, AccessControlPanel panel)
        {
            if (panel == null) return;
            try
            {
                foreach (LogicalEvent logicalEvent in _logicalEvents)
                {
                    if (!logicalEvent.IsEnabled)
                        continue;

                    if (!IsScheduledNow(logicalEvent))
                        continue;

                    foreach (LogicalEventCondition condition in logicalEvent.Conditions)
                    {
                        // the id of the panel maybe a device in a panel group, so it has no mac address or address
                        if (condition.NotifiationType == notification.Type && condition.DeviceId == panel.Id)
                        {
                            // The access-control handler always sets this tag. If a notification
                            // reaches here without it, the return ends the scan for every
                            // remaining event, not just this condition.
                            AccessControlInfo info = notification.Tag as AccessControlInfo;
                            if (info == null)
                                return;
                            if (condition.SubDeviceId == info.DoorId)
                            {
                                // The time-window logic applies only when the event requires all
                                // conditions and has more than one; a single-condition event fires
                                // directly even when the flag is set.
                                if (logicalEvent.IsAllEventsRequired && logicalEvent.Conditions.Count > 1)
                                    TriggerActionsOnTime(logicalEvent, condition, notification);
                                else
                                    TriggerActions(logicalEvent, condition, notification);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FireException(new Exception("Access control event processing failed", ex));
            }
        }

        /// <summary>
        /// Fires the rules whose condition names this device, the normalized notification type and
        /// one of the notification's cameras.
        /// </summary>
        private void ProcessVideoNotification(Notification notification, Device device)
        {
            if (device == null) return;

            try
            {
                foreach (LogicalEvent logicalEvent in _logicalEvents)
                {
                    if (!logicalEvent.IsEnabled)
                        continue;

                    if (!IsScheduledNow(logicalEvent))
                        continue;


                    foreach (LogicalEventCondition condition in logicalEvent.Conditions)
                    {
                        // The notification type is normalized first, so a MotionFinish matches a
                        // MotionStart condition and a VideoLossEnd matches a VideoLossStart
                        // condition.
                        if (condition.DeviceId == device.Id && condition.NotifiationType == GetLogicalEventNotificationType(notification.Type))
                        {
                            foreach (int cameraNumber in notification.CameraNumbers)
                            {
                                // Camera numbers on the notification are device-local. They are
                                // resolved to stored cameras, and the camera's id is compared with
                                // the condition's SubDeviceId.
                                Camera camera = Builder.CoordinatorDataStore.FindCamera(device, cameraNumber);
                                if (camera != null && camera.Id == condition.SubDeviceId)
                                {
                                    //Ignore the alarm if the alarm input is not found.
                                    if ((notification.Type == NotificationType.Alarm || notification.Type == NotificationType.AlarmFinish) && !IsAlarmInputExists(notification, condition.Settings))
                                        continue;

                                    // An object-count match is handed to the threshold check, and
                                    // the return then ends the scan for this notification, so
                                    // later events and cameras are not evaluated.
                                    if (notification.Type == NotificationType.ObjectCountChange)
                                    {
                                        ProcessObjectCount(logicalEvent, condition, notification);
                                        return;
                                    }

                                    if (logicalEvent.IsAllEventsRequired && logicalEvent.Conditions.Count > 1)
                                        TriggerActionsOnTime(logicalEvent, condition, notification);
                                    else
                                        TriggerActions(logicalEvent, condition, notification);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FireException(new Exception("Video event processing failed", ex));
            }
        }

        /// <summary>
        /// Maps a device notification type to the type stored on rule conditions. Start and finish
        /// variants share one condition type, and types whose name begins with "VCD" in any case,
        /// such as VcdObjectMoved, all map to VcaAlarm.
        /// </summary>
        private NotificationType GetLogicalEventNotificationType(NotificationType type)
        {
            if (type == NotificationType.MotionStart || type == NotificationType.MotionFinish)
                return NotificationType.MotionStart;
            else if (type == NotificationType.VideoLossStart || type == NotificationType.VideoLossEnd)
                return NotificationType.VideoLossStart;
            else if (type == NotificationType.Alarm || type == NotificationType.AlarmFinish)
                return NotificationType.Alarm;
            else if (type == NotificationType.ObjectCountEnter || type == NotificationType.ObjectCountLeave)
                return type;
            else if (type.ToString().ToUpper().StartsWith("VCD"))
                return NotificationType.VcaAlarm;
            else if (type == NotificationType.LicensePlateDetection)
                return NotificationType.LicensePlateDetection;
            else
                return type;
        }

        /// <summary>
        /// Fires the rules whose condition names this panel, this notification type and an area
        /// listed in the notification's IntrusionDetectionInfo.
        /// </summary>
        private void ProcessIntrusionNotification(Notification notification, IntrusionPanel panel)
        {
            try
            {
                foreach (LogicalEvent logicalEvent in _logicalEvents)
                {
                    if (!logicalEvent.IsEnabled)
                        continue;

                    if (!IsScheduledNow(logicalEvent))
                        continue;

                    foreach (LogicalEventCondition condition in logicalEvent.Conditions)
                    {
                        if (condition.DeviceId == panel.Id && condition.NotifiationType == notification.Type)
                        {
                            // The intrusion handler sets a default tag. A notification without one
                            // ends the scan for every remaining event, not just this condition.
                            IntrusionDetectionInfo info = notification.Tag as IntrusionDetectionInfo;
                            if (info == null)
                                return;
                            // Example: AreaIds [2, 5] matches conditions on areas 2 and 5 of this
                            // panel.
                            if (info.AreaIds.Contains(condition.SubDeviceId))
                            {
                                // The area must also exist on the panel object itself; otherwise
                                // the condition is skipped.
                                IntrusionArea area = IntrusionAreaGet(panel, condition.SubDeviceId);
                                if (area == null)
                                    continue;

                                if (logicalEvent.IsAllEventsRequired && logicalEvent.Conditions.Count > 1)
                                    TriggerActionsOnTime(logicalEvent, condition, notification);
                                else
                                    TriggerActions(logicalEvent, condition, notification);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FireException(new Exception("Intrusion event processing failed", ex));
            }
        }

        /// <summary>
        /// Checks object-count thresholds from the condition's XML settings against the counts in
        /// the notification. A threshold of -1 is unused; a condition that passes is stamped and
        /// its event fires.
        /// </summary>
        private void ProcessObjectCount(LogicalEvent logicalEvent, LogicalEventCondition logicalCondition, Notification notification)
        {
            var objectCount = notification.Tag as ObjectCountInfo;
            if (objectCount == null)
                return;

            int enterCount = objectCount.EnterCount;
            int leaveCount = objectCount.LeaveCount;
            // Available is entered minus left; for example 12 entered and 5 left gives 7.
            int availabelCount = enterCount - leaveCount;


            // A condition without settings never fires from counts.
            if (string.IsNullOrEmpty(logicalCondition.Settings))
                return;

            LogicalEventConditionSettings conditionSettings = (LogicalEventConditionSettings)XmlSerializerEx.GetObjectFromXml(typeof(LogicalEventConditionSettings), logicalCondition.Settings, string.Empty);

            // The stamp is cleared first, so a failed check also withdraws an earlier match from
            // the all-conditions-required window.
            logicalCondition.TimeOccured = DateTime.MinValue;

            // The branches go from most to fewest thresholds set, and the first whose thresholds
            // are all set decides the outcome. Example: Entered 10 with the others -1 and counts
            // of 12 entered and 5 left skips to the Entered-only branch, 12 ≥ 10, so the condition
            // is stamped. With all three at -1, nothing is stamped.
            if (conditionSettings.ObjectCountEntered != -1 && conditionSettings.ObjectCountAvailable != -1 && conditionSettings.ObjectCountExit != -1)
            {
                if (enterCount >= conditionSettings.ObjectCountEntered && availabelCount >= conditionSettings.ObjectCountAvailable && leaveCount >= conditionSettings.ObjectCountExit)
                    logicalCondition.TimeOccured = DateTime.Now;
            }
            else if (conditionSettings.ObjectCountEntered != -1 && conditionSettings.ObjectCountAvailable != -1)
            {
                if (enterCount >= conditionSettings.ObjectCountEntered && availabelCount >= conditionSettings.ObjectCountAvailable)
                    logicalCondition.TimeOccured = DateTime.Now;
            }
            else if (conditionSettings.ObjectCountEntered != -1 && conditionSettings.ObjectCountExit != -1)
            {
                if (enterCount >= conditionSettings.ObjectCountEntered && leaveCount >= conditionSettings.ObjectCountExit)
                    logicalCondition.TimeOccured = DateTime.Now;
            }
            else if (conditionSettings.ObjectCountExit != -1 && conditionSettings.ObjectCountAvailable != -1)
            {
                if (leaveCount >= conditionSettings.ObjectCountExit && availabelCount >= conditionSettings.ObjectCountAvailable)
                    logicalCondition.TimeOccured = DateTime.Now;
            }
            else if (conditionSettings.ObjectCountEntered != -1 && enterCount >= conditionSettings.ObjectCountEntered)
                logicalCondition.TimeOccured = DateTime.Now;
            else if (conditionSettings.ObjectCountAvailable != -1 && availabelCount >= conditionSettings.ObjectCountAvailable)
                logicalCondition.TimeOccured = DateTime.Now;
            else if (conditionSettings.ObjectCountExit != -1 && leaveCount >= conditionSettings.ObjectCountExit)
                logicalCondition.TimeOccured = DateTime.Now;

            // Only a stamped condition fires, using the same single or all-required split as the
            // other rule paths.
            if (logicalCondition.TimeOccured > DateTime.MinValue)
            {
                if (logicalEvent.IsAllEventsRequired && logicalEvent.Conditions.Count > 1)
                    TriggerActionsOnTime(logicalEvent, logicalCondition, notification);
                else
                    TriggerActions(logicalEvent, logicalCondition, notification);
            }
        }

        /// <summary>
        /// True only when the condition's AlarmInputNumber is among the notification's port inputs.
        /// Example: input 2 with PortInputs [1, 2] gives true. Missing or empty settings give
        /// false, so alarm conditions without settings never match.
        /// </summary>
        private bool IsAlarmInputExists(Notification notification, string settings)
        {
            if (string.IsNullOrEmpty(settings))
                return false;

            LogicalEventConditionSettings triggerSettings = (LogicalEventConditionSettings)XmlSerializerEx.GetObjectFromXml(typeof(LogicalEventConditionSettings), settings, string.Empty);
            if (triggerSettings == null)
                return false;

            foreach (int portInput in notification.PortInputs)
            {
                if (portInput == triggerSettings.AlarmInputNumber)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Linear search of the panel's areas by id; returns null when none matches.
        /// </summary>
        private IntrusionArea IntrusionAreaGet(IntrusionPanel panel, int areaId)
        {
            foreach (IntrusionArea area in panel.Areas)
            {
                if (area.Id == areaId)
                    return area;
            }

            return null;
        }

        /// <summary>
        /// Date-range events are active strictly between StartDate and EndDate. Time-range events
        /// use only the time-of-day parts. Events with neither flag are always active.
        /// </summary>
        private bool IsScheduledNow(LogicalEvent logicalEvent)
        {
            if (logicalEvent.IsDateRange)
            {
                DateTime now = DateTime.Now;
                // Both bounds are exclusive: a notification at exactly StartDate or EndDate does
                // not count as scheduled.
                return now > logicalEvent.StartDate && now < logicalEvent.EndDate;
            }
            else if (logicalEvent.IsTimeRange)
            {
                DateTime now = DateTime.Now;
                TimeSpan from = logicalEvent.StartDate.TimeOfDay;
                TimeSpan to = logicalEvent.EndDate.TimeOfDay;
                DateTime date1 = DateTime.Now.Date.Add(from);
                DateTime date2 = DateTime.Now.Date.Add(to);
                // When the start time is at or after the end time, the range crosses midnight.
                // A 22:00–06:00 range is 22:00 yesterday to 06:00 today before 06:00, otherwise
                // 22:00 today to 06:00 tomorrow, and equal times give a 24 h window.
                if (date1 >= date2)
                {
                    if (now < date2)
                        date1 = date1.Add(new TimeSpan(-1, 0, 0, 0));
                    else
                        date2 = date2.Add(new TimeSpan(1, 0, 0, 0));
                }

                // Exclusive bounds here too, so with 22:00 to 06:00 a notification at 06:00
                // exactly is outside the window.
                return now > date1 && now < date2;
            }

            return true;
        }

        #region People Count

        /// <summary>
        /// Reloads the enabled views under lockObject, then recounts them on a background worker,
        /// so the caller does not wait for camera queries.
        /// </summary>
        public void LoadPeopleCountViews()
        {
            lock (lockObject)
            {
                _peopleCountViews.Clear();
                foreach (PeopleCountView view in Builder.CoordinatorDataStore.PeopleCountViews)
                {
                    if (!view.Disabled)
                        _peopleCountViews.Add(view);
                }
            }

            using (BackgroundWorker worker = new BackgroundWorker())
            {
                worker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Rebuilds each view's CurrentInCount from per-camera counts. Values come from the cache
        /// when present, from the camera when its device is connected, and are zero otherwise; each
        /// view is then stored and announced.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {


            bool isCountChanged = false;
            foreach (PeopleCountView view in _peopleCountViews)
            {
                // The count is reset before the loop, so it ends as the sum over the view's
                // cameras. Example: cameras with 10 in, 4 out and 3 in, 1 out give 6 + 2 = 8.
                view.CurrentInCount = 0;

                foreach (Camera camera in view.CameraList)
                {
                    ObjectCountInfo info = null;
                    // Cached values win, so a camera queried once is not queried again on later
                    // reloads until its cache entry is replaced by a notification.
                    if (_peopleCountCameras.ContainsKey(camera.Id))
                    {
                        info = _peopleCountCameras[camera.Id];
                    }
                    else if (camera.Device.IsConnected)
                    {
                        // Querying a connected camera fills the cache below, so later
                        // notifications and reloads build on that value.
                        info = _coordinatorHal.ObjectCountCurrentGet(camera);
                    }
                    else
                        info = new ObjectCountInfo(0, 0);

                    lock (_peopleCountCameras)
                    {
                        // Only first-seen cameras are cached here; existing entries are left for
                        // UpdateAndGetCameraPeopleCount to replace.
                        if (!_peopleCountCameras.ContainsKey(camera.Id))
                            _peopleCountCameras.Add(camera.Id, info);

                        int oldCount = view.CurrentInCount;
                        view.CurrentInCount += info.EnterCount - info.LeaveCount;

                        // Once any view's count has moved, the flag stays true for the rest of the
                        // pass.
                        if (!isCountChanged)
                            isCountChanged = oldCount != view.CurrentInCount;
                    }
                }

                // Every view is written back and announced even when its count did not change.
                Builder.CoordinatorDataStore.PeopleCountViewUpdateCountChangeEx(view);
                FirePeopleCountViewCountChanged(view);
            }
            // The last-activity record is touched only when at least one view's count changed.
            if (isCountChanged)
                Builder.CoordinatorDataStore.DataAdapter.LastActivityUpdatePeopleCountChangeEx();
        }
        private void ProcessPeopleCountNotification(Device device, Notification notification)
        {
            // Get device object count from notification
            Camera simpleCamera = UpdateAndGetCameraPeopleCount(device, notification);
            if (simpleCamera == null)
                return;

            foreach (PeopleCountView view in _peopleCountViews.ToArray())
            {
                if (!view.CameraList.Contains(simpleCamera))
                    continue;

                // Update simple camera's people count and set view's On/Off state property
                PeopleCountViewState viewState = view.State;

                int enterCount = 0;
                int leaveCount = 0;
                foreach (Camera camera in view.CameraList)
                {
                    if (_peopleCountCameras.ContainsKey(camera.Id))
                    {
                        ObjectCountInfo info = _peopleCountCameras[camera.Id];
                        enterCount += info.EnterCount;
                        leaveCount += info.LeaveCount;
                    }
                }

                view.CurrentInCount = enterCount - leaveCount;

                if (view.MaxAllowedCount > 0)
                {
                    view.CurrentAllowedCount = view.MaxAllowedCount - view.CurrentCountWithInitialCount;
                    if (view.CurrentAllowedCount < 0)
                        view.CurrentAllowedCount = 0;
                }

                FireNotificationPeopleCountDatabaseUpdate(view);
                FirePeopleCountViewCountChanged(view);

                // Create new notification for threshold change
                Notification statusNotification = PeopleCountNotificationGet(view);
                PeopleCountViewState state = view.State;

                if (statusNotification != null)
                {
                    // Process warning/max reached notification
                    PeopleCountViewMetaData metaData = new PeopleCountViewMetaData(view);
                    statusNotification.Tag = metaData;
                    FireNotificationPeopleCountDatabaseAdd(notification, metaData);

                    if (statusNotification.Type == NotificationType.ObjectCountMaxReached || statusNotification.Type == NotificationType.ObjectCountWarning)
                    {
                        // Fire event notification received
                        FireNotificationReceived(statusNotification);

                        // Send email notification
                        if (view.EmailEnabled)
                            TriggerEmailOnPcNotification(statusNotification, view);

                        // Trigger event actions
                        TriggerEventActionsOnPcNotification(statusNotification, view);
                    }
                }
                else
                {
                    // else Trigger DO turn-off event actions
                    if (viewState == PeopleCountViewState.MaximumReached)
                    {
                        if (state == PeopleCountViewState.BatteryLow || state == PeopleCountViewState.CapacityAvailable)
                            TriggerDigitalOutputsOnStateChange(view, NotificationType.ObjectCountMaxReached);
                    }

                    if (viewState == PeopleCountViewState.BatteryLow || viewState == PeopleCountViewState.MaximumReached)
                    {
                        if (state == PeopleCountViewState.CapacityAvailable)
                            TriggerDigitalOutputsOnStateChange(view, NotificationType.ObjectCountWarning);
                    }
                }
            }
        }

        /// <summary>
        /// Handles one object-count notification from the people-count queue. It updates the
        /// camera's cached counts, then re-sums every view containing that camera, updates its
        /// state and raises threshold notifications, actions and emails.
        /// </summary>
        private void ProcessPeopleCountNotification(Notification notification, object deviceObject)
        {
            var device = deviceObject as Device;
            // Only Device sources carry camera counts; anything else is logged and dropped.
            if (device == null)
            {
                CoordinatorLogging.LogInfo(string.Format("skipping notification {0} on {1}", notification.Type, notification.DeviceAddress));
                return;
            }

            // Get device object count from notification
            Camera simpleCamera = UpdateAndGetCameraPeopleCount(device, notification);
            // Returns when the tag holds no counts or the camera is not part of a multi-sensor
            // camera device.
            if (simpleCamera == null)
                return;

            // Iterates a copy, so a concurrent LoadPeopleCountViews cannot break the loop.
            foreach (PeopleCountView view in _peopleCountViews.ToArray())
            {
                // CameraList.Contains compares against the camera object returned by the store
                // lookup.
                if (!view.CameraList.Contains(simpleCamera))
                    continue;

                // Update simple camera's people count and set view's On/Off state property
                PeopleCountViewState viewState = view.State;

                // The state before this update is kept above so that drops out of MaximumReached
                // or BatteryLow can be detected after PeopleCountNotificationGet changes it. The
                // sum uses only cameras with cached counts.
                int enterCount = 0;
                int leaveCount = 0;
                foreach (Camera camera in view.CameraList)
                {
                    if (_peopleCountCameras.ContainsKey(camera.Id))
                    {
                        ObjectCountInfo info = _peopleCountCameras[camera.Id];
                        enterCount += info.EnterCount;
                        leaveCount += info.LeaveCount;
                    }
                }

                view.CurrentInCount = enterCount - leaveCount;

                // Remaining capacity, floored at zero. Example: maximum 50 with 53 counted
                // including the initial count gives -3, which is stored as 0. With no maximum set,
                // the value is left as it was.
                if (view.MaxAllowedCount > 0)
                {
                    view.CurrentAllowedCount = view.MaxAllowedCount - view.CurrentCountWithInitialCount;
                    if (view.CurrentAllowedCount < 0)
                        view.CurrentAllowedCount = 0;
                }

                // The new count is written to the store through the dispatcher and announced
                // before the threshold state is evaluated.
                FireNotificationPeopleCountDatabaseUpdate(view);
                FirePeopleCountViewCountChanged(view);

                // Create new notification for threshold change
                Notification statusNotification = PeopleCountNotificationGet(view);
                // State after PeopleCountNotificationGet has applied its transitions.
                PeopleCountViewState state = view.State;

                // A non-null notification means the count has just risen into the warning or
                // maximum level; it is stored with a snapshot of the view.
                if (statusNotification != null)
                {
                    // Process warning/max reached notification
                    PeopleCountViewMetaData metaData = new PeopleCountViewMetaData(view);
                    statusNotification.Tag = metaData;
                    FireNotificationPeopleCountDatabaseAdd(statusNotification, metaData);

                    // Threshold notifications are raised to listeners, emailed to the view's own
                    // recipients when enabled, and used to fire people-count rules.
                    if (statusNotification.Type == NotificationType.ObjectCountMaxReached || statusNotification.Type == NotificationType.ObjectCountWarning)
                    {
                        // Fire event notification received
                        FireNotificationReceived(statusNotification);

                        // Send email notification
                        if (view.EmailEnabled)
                            TriggerEmailOnPcNotification(statusNotification, view);

                        // Trigger event actions
                        TriggerEventActionsOnPcNotification(statusNotification, view);
                    }
                }
                else
                {
                    // else Trigger DO turn-off event actions
                    if (viewState == PeopleCountViewState.MaximumReached)
                    {
                        // Leaving MaximumReached, whether down to BatteryLow or to
                        // CapacityAvailable, runs the output-off logic for max-reached rules.
                        if (state == PeopleCountViewState.BatteryLow || state == PeopleCountViewState.CapacityAvailable)
                            TriggerDigitalOutputsOnStateChange(view, NotificationType.ObjectCountMaxReached);
                    }

                    // Dropping to CapacityAvailable from either higher state runs the output-off
                    // logic for warning rules, so a fall straight from maximum to available runs
                    // both.
                    if (viewState == PeopleCountViewState.BatteryLow || viewState == PeopleCountViewState.MaximumReached)
                    {
                        if (state == PeopleCountViewState.CapacityAvailable)
                            TriggerDigitalOutputsOnStateChange(view, NotificationType.ObjectCountWarning);
                    }
                }
            }
        }


        /// <summary>
        /// Trigger DO off event actions if DO actions are enabled without any time-out. When min threshold 
        /// is crossed, if max threshold is enabled then that also should turn off without any time-out. 
        /// </summary>
        /// <param name="view"></param>
        private void TriggerDigitalOutputsOnStateChange(PeopleCountView view, NotificationType notificationType)
        {
            // Looks for enabled, scheduled people-count rules on this view with the given
            // threshold type and runs their zero-duration digital output actions.
            try
            {
                // carefule! all the views we go thru is the reference.
                foreach (LogicalEvent logicalEvent in _logicalEvents)
                {
                    if (!logicalEvent.IsEnabled)
                        continue;

                    if (!IsScheduledNow(logicalEvent))
                        continue;

                    foreach (LogicalEventCondition condition in logicalEvent.Conditions)
                    {
                        // The scan of an event's conditions ends at the first one outside the
                        // people-count group. Only conditions that come before it are checked.
                        if (condition.DeviceGroup != LogicalEventDeviceGroup.PeopleCount)
                            break;//break directly

                        if (condition.DeviceId == view.Id && condition.NotifiationType == notificationType)
                        {
                            // For a two-condition event on a view with a warning level, the
                            // max-reached condition does not switch outputs. A drop from maximum
                            // to the warning level then leaves the outputs as they are, and they
                            // are handled when the count drops below the warning level.
                            if (condition.NotifiationType == NotificationType.ObjectCountMaxReached && logicalEvent.Conditions.Count == 2 && view.WarningCount > 0)
                                continue;

                            if (logicalEvent.Actions.Count > 0)
                                TriggerDigitalOutputOffOperations(logicalEvent);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FireException(new Exception("People count Digital Outputs change operations failed", ex));
            }
        }


        /// <summary>
        /// Packs the notification and the view for PcEmailWorker_DoWork, which reads them back at
        /// positions 0 and 1.
        /// </summary>
        private void TriggerEmailOnPcNotification(Notification notification, PeopleCountView view)
        {
            List<object> parameter = new List<object>();
            parameter.Add(notification);
            parameter.Add(view);

            using (BackgroundWorker emailWorker = new BackgroundWorker())
            {
                emailWorker.DoWork += new DoWorkEventHandler(PcEmailWorker_DoWork);
                emailWorker.RunWorkerAsync(parameter);
            }
        }

        /// <summary>
        /// Sends the threshold email to each address in the view's EmailIds, which are separated by
        /// semicolons. One body and subject are built once and reused for every address.
        /// </summary>
        private void PcEmailWorker_DoWork(object sender, DoWorkEventArgs e)
        {

            List<object> args = e.Argument as List<object>;
            Notification notification = args[0] as Notification;
            PeopleCountView view = args[1] as PeopleCountView;

            string[] emails = view.EmailIds.Split(';');
            string emailBody = GetEmailBody(notification, view);
            string subject = CoordinatorText.GetText(2803);
            foreach (string emailAddress in emails)
                SendEmail(notification, subject, emailBody, emailAddress);
        }

        /// <summary>
        /// Runs the device actions of enabled, scheduled people-count rules whose condition names
        /// this view and threshold type. These rules do not send their own emails or custom-event
        /// records from here.
        /// </summary>
        private void TriggerEventActionsOnPcNotification(Notification notification, PeopleCountView view)
        {
            try
            {
                foreach (LogicalEvent logicalEvent in _logicalEvents)
                {
                    if (!logicalEvent.IsEnabled)
                        continue;

                    if (!IsScheduledNow(logicalEvent))
                        continue;

                    foreach (LogicalEventCondition condition in logicalEvent.Conditions)
                    {
                        // As in TriggerDigitalOutputsOnStateChange, the scan stops at the first
                        // condition outside the people-count group.
                        if (condition.DeviceGroup != LogicalEventDeviceGroup.PeopleCount)
                            break;

                        if (condition.DeviceId == view.Id && condition.NotifiationType == notification.Type)
                        {
                            if (logicalEvent.Actions.Count > 0)
                                TriggerOperations(logicalEvent);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FireException(new Exception("People count event actions failed", ex));
            }
        }

        /// <summary>
        /// Updates the view's state from its current count, including the initial count, and
        /// returns a notification only when the count has just risen into the warning or maximum
        /// level. Example with warning 80 and maximum 100: from CapacityAvailable, 85 gives a
        /// warning and BatteryLow; 101 then gives MaxReached; 90 sets BatteryLow silently; 70 sets
        /// CapacityAvailable.
        /// </summary>
        private Notification PeopleCountNotificationGet(PeopleCountView view)
        {
            Notification notification = null;

            int currentCount = view.CurrentCountWithInitialCount;

            #region State Machine

            // The maximum is checked first, so a jump from CapacityAvailable straight past it
            // gives MaxReached without a warning notification.
            if (currentCount >= view.MaxAllowedCount && view.MaxAllowedCount > 0)
            {
                if (view.State == PeopleCountViewState.BatteryLow || view.State == PeopleCountViewState.CapacityAvailable)
                {
                    notification = new Notification(NotificationType.ObjectCountMaxReached);
                    view.State = PeopleCountViewState.MaximumReached;
                }
            }
            else if (currentCount >= view.WarningCount && view.WarningCount > 0 && view.State == PeopleCountViewState.CapacityAvailable)
            {
                notification = new Notification(NotificationType.ObjectCountWarning);
                view.State = PeopleCountViewState.BatteryLow;
            }
            else if (currentCount >= view.MaxAllowedCount && view.MaxAllowedCount > 0)
                view.State = PeopleCountViewState.MaximumReached;
            else if (currentCount >= view.WarningCount && view.WarningCount > 0)
                view.State = PeopleCountViewState.BatteryLow;
            else
                view.State = PeopleCountViewState.CapacityAvailable;

            #endregion

            if (notification == null)
                return null;

            // Example message: 'Lobby', ObjectCountWarning, current value = '85', remaining =
            // '15'. The remaining figure is the CurrentAllowedCount set just before this call.
            notification.Message = string.Format("'{0}', {1}, current value = '{2}', remaining = '{3}'", view.Title, notification.Type.ToString(), currentCount, view.CurrentAllowedCount);
            notification.Timestamp = DateTime.Now;
            return notification;
        }

        /// <summary>
        /// Stores the notification's counts for its camera and returns that camera. It returns null
        /// when there is no ObjectCountInfo, the camera is unknown, or its device is not a
        /// multi-sensor camera.
        /// </summary>
        private Camera UpdateAndGetCameraPeopleCount(Device device, Notification notification)
        {
            if (notification.Tag == null)
                return null;

            ObjectCountInfo info = notification.Tag as ObjectCountInfo;
            if (info == null)
                return null;

            // Only the first camera number is used, because every path through the loop body
            // returns.
            foreach (int cameraNumber in notification.CameraNumbers)
            {
                // Find simple camera object
                Camera simpleCamera = Builder.CoordinatorDataStore.FindCamera(device, cameraNumber);
                if (simpleCamera == null)
                    return null;

                if (simpleCamera.Device.Type != DeviceType.MultiSensorCamera)
                    return null;

                // Update value in local dictionary
                lock (_peopleCountCameras)
                {
                    // The cached entry is replaced outright with the new counts, not added to.
                    if (_peopleCountCameras.ContainsKey(simpleCamera.Id))
                        _peopleCountCameras[simpleCamera.Id] = info;
                    else
                        _peopleCountCameras.Add(simpleCamera.Id, info);
                }

                return simpleCamera;
            }
            return null;
        }

        /// <summary>
        /// Switches off digital outputs for people-count rules whose active time is 0, since
        /// TriggerVideoDeviceActions never made the second call for those. Outputs with a positive
        /// active time are left to their own timed hold.
        /// </summary>
        private void TriggerDigitalOutputOffOperations(LogicalEvent logicalEvent)
        {
            foreach (LogicalEventAction action in logicalEvent.Actions)
            {
                try
                {
                    if (action.ActionType != LogicalEventActionType.DigitalOutput)
                        continue;

                    // Digital Output active time is not 0
                    if (!string.IsNullOrEmpty(logicalEvent.Settings))
                    {
                        var triggerSettings = new LogicalEventSettings();
                        triggerSettings = (LogicalEventSettings)XmlSerializerEx.GetObjectFromXml(typeof(LogicalEventSettings), logicalEvent.Settings, string.Empty);
                        // A positive active time means the video action already makes the second
                        // call after its sleep, so this action is skipped.
                        if (triggerSettings.DigitalOutputActiveTimeInSeconds > 0)
                            continue;
                    }

                    // Event and action are packed at positions 0 and 1 for
                    // DigitalOutputWorker_DoWork.
                    List<object> parameter = new List<object>();
                    parameter.Add(logicalEvent);
                    parameter.Add(action);

                    using (BackgroundWorker worker = new BackgroundWorker())
                    {

                        worker.DoWork += new DoWorkEventHandler(DigitalOutputWorker_DoWork);
                        worker.RunWorkerAsync(parameter);

                    }
                }
                catch
                {
                    // We don't need to know that we don't need to turn-off DO
                }
            }
        }
        /// <summary>
        /// Sends the second, IsTriggered call for one digital output on a worker thread, then logs
        /// it and writes an audit entry with the "trigger config = 0" tag.
        /// </summary>
        private void DigitalOutputWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<object> args = e.Argument as List<object>;
                LogicalEvent logicalEvent = args[0] as LogicalEvent;
                LogicalEventAction action = args[1] as LogicalEventAction;

                Device device = Builder.CoordinatorDataStore.GetDevice(action.DeviceId);
                if (device == null)
                    return;

                DigitalOutput output = new DigitalOutput();
                output.IsTriggered = true;
                output.Number = action.SubDeviceId;

                _coordinatorHal.TriggerDigitalOutput(device, output);
                CoordinatorLogging.LogInfo(string.Format("Event '{0}' Action '{1}' triggered for '{2}'", logicalEvent.Title, action.ActionType + " trigger config = 0", device.Title));
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.AutomaticActionTriggered, device.Title, action.ActionType + " trigger config = 0");
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        #endregion
        /// <summary>
        /// Sets the target for listener events and store writes, and passes the same value to the
        /// hardware layer. The constructor therefore creates _coordinatorHal before assigning this
        /// property.
        /// </summary>
        public System.Windows.Threading.Dispatcher Dispatcher
        {
            set
            {
                this._dispatcher = value;
                this._coordinatorHal.Dispatcher = value;
            }
        }

        /// <summary>
        /// Controls whether or not spam should be filtered. Spam filtering should only be disabled
        /// for testing purposes.
        /// </summary>
        public bool SpamFilterEnabled
        {
            // Wraps only the general spam filter. The motion, alarm and video-loss controllers are
            // governed by the NotificationProcessor_SpamFilter setting instead.
            get { return _spamFilter.SpamFilterEnabled; }
            set { _spamFilter.SpamFilterEnabled = value; }
        }

        /// <summary>
        /// Email spam time in seconds.  This tunes how often an email is sent for the SAME event
        /// </summary>
        public int EmailSpamTimeInSeconds
        {
            // Read from settings on every call, so changes apply at once. A value of 0 turns off
            // email throttling.
            get
            {
                return Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailSpamFilterTimeInSeconds;
            }
        }

        #region Contructor

        /// <summary>
        /// Wires up the hardware layer and the spam controllers, raises the notification lifespan
        /// to at least one day, creates the queues, and starts the four background threads. Device
        /// connections are not made until Start.
        /// </summary>
        public NotificationProcessor()
        {
            _coordinatorHal = new CoordinatorHal();
            // Device notifications arrive on CoordinatorHal_NotificationReceived from this point,
            // but they are only queued; devices are started by Start.
            _coordinatorHal.NotificationReceived += new CoordinatorHal.NotificationsHandler(CoordinatorHal_NotificationReceived);

            _coordinatorAccessControl = new CoordinatorAccessControl();
            _coordinatorIntrusion = new CoordinatorIntrusion();

            // Notifications released by the spam controllers are queued through these callbacks
            // without going through the general spam filter again.
            _motionSpamController.NotificationReceived += new SpamControllerMotion.NotificationsHandler(MotionSpamController_NotificationReceived);
            _alarmSpamController.NotificationReceived += new SpamControllerAlarm.NotificationsHandler(AlarmSpamController_NotificationReceived);
            _videolossSpamController.NotificationReceived += new SpamControllerVideoloss.NotificationsHandler(VideolossSpamController_NotificationReceived);

            // Example: a 12-hour lifespan is raised to one day. The purge passes the lifespan's
            // Days value, which would be 0 for anything shorter than a day.
            if (Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_NotificationLifeSpan < TimeSpan.FromDays(1))
                Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_NotificationLifeSpan = TimeSpan.FromDays(1);

            _notificationQueue = new Queue<Notification>();
            _notificationKvPcQueue = new Queue<KeyValuePair<Notification, object>>();
            _notificationKvEaQueue = new Queue<KeyValuePair<Notification, object>>();
            _notificationKvDbQueue = new Queue<KeyValuePair<Notification, object>>();
            _notificationsReceived = new AutoResetEvent(false);

            // Captures the constructing thread's dispatcher for all events and store writes,
            // before any thread that fires them is started.
            this.Dispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;

            // Background threads do not keep the process alive on exit; each loop also ends when
            // _stopRequested is set.
            _processingNotificationsThread = new Thread(ProcessNotifications);
            _processingNotificationsThread.Name = "Notification Processing";
            _processingNotificationsThread.IsBackground = true;
            _processingNotificationsThread.Start();
            _processingPcNotificationsThread = new Thread(ProcessPcNotifications);
            _processingPcNotificationsThread.Name = "PC Notification Processing";
            _processingPcNotificationsThread.IsBackground = true;
            _processingPcNotificationsThread.Start();
            _processingEventActionsThread = new Thread(ProcessEaNotifications);
            _processingEventActionsThread.Name = "EA Notification Processing";
            _processingEventActionsThread.IsBackground = true;
            _processingEventActionsThread.Start();
            _processingDbNotificationsThread = new Thread(ProcessDbNotifications);
            _processingDbNotificationsThread.Name = "DB Notification Processing";
            _processingDbNotificationsThread.IsBackground = true;
            _processingDbNotificationsThread.Start();
        }
        #endregion


        #region Notification Overrides

        /// <summary>
        /// The three controller callbacks only log and enqueue under the intake lock; the
        /// notification thread does the rest.
        /// </summary>
        void VideolossSpamController_NotificationReceived(Notification notification)
        {
            lock (_notificationQueue)
            {
                CoordinatorLogging.LogInfo(string.Format("VideolossSpamController notification queued: {0}", notification.Message));
                _notificationQueue.Enqueue(notification);
            }
        }

        void AlarmSpamController_NotificationReceived(Notification notification)
        {
            lock (_notificationQueue)
            {
                CoordinatorLogging.LogInfo(string.Format("AlarmSpamController notification queued: {0}", notification.Message));
                _notificationQueue.Enqueue(notification);
            }
        }

        /// <summary>
        /// Received from the MotionSpamController.  Notifications from the controller are queued.
        /// </summary>
        /// <param name="notification"></param>
        void MotionSpamController_NotificationReceived(Notification notification)
        {
            lock (_notificationQueue)
            {
                CoordinatorLogging.LogInfo(string.Format("MotionSpamController notification queued: {0}", notification.Message));
                _notificationQueue.Enqueue(notification);
            }
        }

        /// <summary>
        /// Public so that NotificationsInitialize can subscribe it to the server's intrusion
        /// source. The default tag lets ProcessIntrusionNotification find an
        /// IntrusionDetectionInfo. These notifications skip the pause check and the spam filter.
        /// </summary>
        public void CoordinatorIntrusion_NotificationReceived(IntrusionPanel panel, Notification notification)
        {
            CoordinatorLogging.LogInfo("Notification received from CoordinatorIntrusion");
            if (notification.Tag == null)
                notification.Tag = new IntrusionDetectionInfo();

            lock (_notificationQueue)
            {
                _notificationQueue.Enqueue(notification);
            }
        }

        /// <summary>
        /// Attached by the panel overload of NotificationsStart. The default tag gives
        /// ProcessAccessNotification an AccessControlInfo to read.
        /// </summary>
        private void CoordinatorAccessControl_NotificationReceived(AccessControlPanel panel, Notification notification)
        {
            CoordinatorLogging.LogInfo("Notification received from CoordinatorAccessControl");
            if (notification.Tag == null)
                notification.Tag = new AccessControlInfo();

            lock (_notificationQueue)
            {
                _notificationQueue.Enqueue(notification);
            }
        }

        #endregion


        #region Start/Stop/Monitor

        /// <summary>
        /// Runs NotificationsInitialize, then creates the hourly purge timer. Errors during
        /// initialization are reported through the Exception event, and the timer is still started.
        /// </summary>
        public void Start()
        {
            CoordinatorLogging.LogInfo("Start Notification Processor");
            NotificationsInitialize();
            _purgeTimer = new System.Timers.Timer();
            _purgeTimer.Stop();
            // A one-shot timer: PurgeTimer_Elapsed restarts it in its finally block, so purges
            // never overlap.
            _purgeTimer.AutoReset = false;
            _purgeTimer.Interval = TimeSpan.FromHours(1).TotalMilliseconds; //Every Hour
            _purgeTimer.Elapsed += new ElapsedEventHandler(PurgeTimer_Elapsed);
            _purgeTimer.Start();
            CoordinatorLogging.LogInfo("NotificationProcessor started");
        }

        /// <summary>
        /// Only the HAL intake and the purge timer are paused; the queues keep draining.
        /// </summary>
        public void Pause()
        {
            _pauseRequested = true;
            _purgeTimer.Stop();
        }

        /// <summary>
        /// Reloads custom notifications, rules and views before clearing the pause flag, so
        /// notifications received after resuming are matched against fresh data.
        /// </summary>
        public void Resume()
        {
            LoadCustomNotifications();
            LoadLogicalEventTriggers();
            LoadPeopleCountViews();
            _pauseRequested = false;
            _purgeTimer.Start();
        }

        /// <summary>
        /// Stopping sets the flag read by the four loops, stops intrusion notifications, then
        /// disposes the processor.
        /// </summary>
        public void Stop()
        {
            _stopRequested = true;
            Builder.CoordinatorServer.CoordinatorIntrusion.NotificationStop();

            Dispose();
        }

        public void HandlePeopleCountViewChange()
        {
            LoadPeopleCountViews();
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Empties each queue under its own lock, closes the purge timer, and waits up to one
        /// second for the intake thread.
        /// </summary>
        public void Dispose()
        {
            lock (_notificationQueue)
            {
                _notificationQueue.Clear();
            }

            lock (_notificationKvEaQueue)
            {
                _notificationKvEaQueue.Clear();
            }

            lock (_notificationKvPcQueue)
            {
                _notificationKvPcQueue.Clear();
            }

            lock (_notificationKvDbQueue)
            {
                _notificationKvDbQueue.Clear();
            }

            if (_purgeTimer != null)
            {
                _purgeTimer.Close();
                _purgeTimer.Dispose();
                _purgeTimer = null;
            }
            if (_processingNotificationsThread != null)
            {
                // Join waits up to 1000 ms; the reference is cleared whether or not the thread has
                // ended.
                _processingNotificationsThread.Join(1000);
                _processingNotificationsThread = null;
            }
        }
        #endregion

        #region Notifications

        /// <summary>
        /// Populates devices, panels and notification history, loads the notification settings and event triggers,
        /// then starts notifications for access control panels, devices and intrusion panels.
        /// </summary>
        public void NotificationsInitialize()
        {
            // Loads any store collections that are still empty, loads views, custom notifications
            // and rules, then starts notifications for access panels, supported devices and
            // intrusion panels. Any failure is wrapped and raised through the Exception event.
            try
            {
                Builder.CoordinatorServer.CoordinatorIntrusion.NotificationReceived += new CoordinatorIntrusion.NotificationHandler(Builder.CoordinatorServer.NotificationProcessor.CoordinatorIntrusion_NotificationReceived);
                CoordinatorLogging.LogInfo("NotificationProcessor.NotificationsInitialize() - Started");
                // Select all devices and notification history from database
                // and populate the lists

                if (Builder.CoordinatorDataStore.DataStore.Device.Count == 0)
                    Builder.CoordinatorDataStore.DevicesAndCamerasPopulate();
                // Each collection is populated only when empty, so a repeated call does not reload
                // data that is already present.
                if (Builder.CoordinatorDataStore.DataStore.AccessControlPanel.Count == 0)
                    Builder.CoordinatorDataStore.AccessControlPanelsPopulate();
                if (Builder.CoordinatorDataStore.DataStore.NotificationHistory.Count == 0)
                    Builder.CoordinatorDataStore.NotificationsPopulate();
                if (Builder.CoordinatorDataStore.DataStore.IntrusionPanel.Count == 0)
                    Builder.CoordinatorDataStore.IntrusionPanelsPopulate();
                if (Builder.CoordinatorDataStore.DataStore.Decoder.Count == 0)
                    Builder.CoordinatorDataStore.DecodersPopulate();
                if (Builder.CoordinatorDataStore.DataStore.PeopleCountView.Count == 0)
                    Builder.CoordinatorDataStore.PeopleCountViewPopulate();
                if (Builder.CoordinatorDataStore.DataStore.Speaker.Count == 0)
                    Builder.CoordinatorDataStore.SpeakersPopulate();
                if (Builder.CoordinatorDataStore.DataStore.ParkingZone.Count == 0)
                    Builder.CoordinatorDataStore.ParkingZonePopulate();
                if (Builder.CoordinatorDataStore.DataStore.GroupNotification.Count == 0)
                    Builder.CoordinatorDataStore.GroupNotificationPopulate();

                // Views and rules are loaded before devices are started, so the first
                // notifications find them.
                LoadPeopleCountViews();
                LoadCustomNotifications();
                LoadLogicalEventTriggers();

                CoordinatorLogging.LogInfo("NotificationProcessor.NotificationsInitialize() - Devices Obtained");

                // Only devices with an installed driver, plus network decoders, are started.
                List<Device> devices = GetListOfDevicesSupported();

                CoordinatorLogging.LogInfo("NotificationProcessor.NotificationsInitialize() - Notification Servers " + devices.Count.ToString() + " in number");

                // The access-control client must exist before the panels are started below.
                if (_coordinatorAcessControl == null)
                    _coordinatorAcessControl = new CoordinatorAccessControl();

                // Access panels start first, then HAL devices, then intrusion panels.
                NotificationsStart(GetListOfAccessControlPanels()); // Access Control Panels
                NotificationsStart(devices);
                NotificationsStartIntrusion(Builder.CoordinatorDataStore.IntrusionPanels);
                CoordinatorLogging.LogInfo("NotificationProcessor.NotificationsInitialize() have completed successfully");

            }
            catch (Exception ex)
            {
                FireException(new Exception("NotificationProcessor.Start() has failed", ex));
            }
        }

        /// <summary>
        /// Replaces the custom notification list with the one the store returns.
        /// </summary>
        private void LoadCustomNotifications()
        {
            if (CustomNotifications != null)
                CustomNotifications.Clear();

            CustomNotifications = Builder.CoordinatorDataStore.CustomNotificationGet().CustomNotifications;
        }

        /// <summary>
        /// Sets each device's notification port, then asks the hardware layer to start
        /// notifications for the whole list. An empty list does nothing.
        /// </summary>
        public void NotificationsStart(List<Device> devices)
        {
            if (devices.Count == 0)
                return;

            CoordinatorLogging.LogInfo("NotificationProcessor.NotificationsStart() for HAL devices is starting");

            // Add the port where the notifications are sent from the device
            foreach (Device device in devices)
                SetNotificationPort(device);

            CoordinatorLogging.LogInfo("NotificationProcessor.NotificationsStart() - notification ports set");
            _coordinatorHal.NotificationsStart(devices);
        }

        /// <summary>
        /// Creates the list on first read, so callers never see null.
        /// </summary>
        public List<AccessControlPanel> CurrentPanels
        {
            get
            {
                if (_currentPanels == null)
                    _currentPanels = new List<AccessControlPanel>();
                return _currentPanels;
            }
            set { _currentPanels = value; }
        }

        public void NotificationsStartIntrusion(List<IntrusionPanel> panels)
        {
            Builder.CoordinatorServer.CoordinatorIntrusion.NotificationStart(panels);
        }

        public void NotificationsStopIntrusion()
        {
            Builder.CoordinatorServer.CoordinatorIntrusion.NotificationStop();
        }

        /// <summary>
        /// Repopulates the intrusion panels from the store before returning them.
        /// </summary>
        public List<IntrusionPanel> GetListOfIntrusionPanels()
        {
            Builder.CoordinatorDataStore.IntrusionPanelsPopulate();
            return Builder.CoordinatorDataStore.IntrusionPanels;
        }

        /// <summary>
        /// Records each panel, connects it synchronously and starts its notifications. A panel that
        /// fails to connect is taken off the current list; the handler is attached once after the
        /// loop.
        /// </summary>
        public void NotificationsStart(List<AccessControlPanel> panels)
        {
            if (panels.Count == 0)
                return;

            if (_currentPanels == null)
                _currentPanels = new List<AccessControlPanel>();

            foreach (AccessControlPanel panel in panels)
            {
                // Skips panels already recorded, so repeated starts do not add duplicates.
                if (!_currentPanels.Contains(panel))
                    _currentPanels.Add(panel);
            }

            CoordinatorLogging.LogInfo("NotificationProcessor.NotificationsStart() for Access Control Panels is starting");
            CoordinatorLogging.LogInfo(string.Format("Starting notifications for {0} access control panels", panels.Count));

            foreach (AccessControlPanel panel in panels)
            {
                if (_coordinatorAcessControl.ConnectSync(panel))
                {
                    _coordinatorAcessControl.NotificationStart(panel);
                }
                else
                    _currentPanels.Remove(panel);
            }

            // Removing the handler before adding it again leaves exactly one subscription, however
            // many times this method is called.
            _coordinatorAcessControl.NotificationReceived -= new CoordinatorAccessControl.AccessControlPanelNotificationHandler(CoordinatorAccessControl_NotificationReceived);
            _coordinatorAcessControl.NotificationReceived += new CoordinatorAccessControl.AccessControlPanelNotificationHandler(CoordinatorAccessControl_NotificationReceived);
            CoordinatorLogging.LogInfo("NotificationProcessor.NotificationsStart() for Access Control Panels complete");
        }

        /// <summary>
        /// Asks the hardware layer to stop notifications for the listed devices. An empty list does
        /// nothing.
        /// </summary>
        public void NotificationsStop(List<Device> devices)
        {
            if (devices.Count == 0)
                return;

            CoordinatorLogging.LogInfo("NotificationProcessor.NotificationsStop() is starting");
            _coordinatorHal.NotificationsStop(devices);
        }

        /// <summary>
        /// Stops and disconnects each panel and removes it from the current list.
        /// </summary>
        public void NotificationStop(List<AccessControlPanel> panels)
        {
            if (panels.Count == 0)
                return;

            CoordinatorLogging.LogInfo("NotificationProcessor.NotificationsStop() is starting");
            // Iterates a copy, so the loop stays valid when the list passed in is the
            // current-panel list itself.
            foreach (AccessControlPanel panel in panels.ToArray())
            {
                _coordinatorAcessControl.NotificationStop(panel);
                _coordinatorAcessControl.DisconnectSync(panel);

                if (_currentPanels != null)
                    _currentPanels.Remove(panel);
            }
        }

        /// <summary>
        /// Builds the device list from stored devices with an installed driver, plus decoders that
        /// are network decoders with an installed driver.
        /// </summary>
        private List<Device> GetListOfDevicesSupported()
        {
            List<Device> devices = new List<Device>();
            foreach (Device device in Builder.CoordinatorDataStore.Devices)
            {
                if (_coordinatorHal.IsDriverInstalled(device.Type))
                    devices.Add(device);
            }
            foreach (Device decoder in Builder.CoordinatorDataStore.Decoders)
            {
                if (_coordinatorHal.IsDriverInstalled(decoder.Type) && decoder.Type == DeviceType.NetworkDecoder)
                    devices.Add(decoder);
            }

            return devices;
        }

        public List<AccessControlPanel> GetListOfAccessControlPanels()
        {
            return Builder.CoordinatorDataStore.AccessControlPanels;
        }

        /// <summary>
        /// Find the device type and then sets the connection ports for each device of a particular type.
        /// </summary>
        /// <param name="device">A camera or DVR from the list of devices.</param>
        public void SetNotificationPort(Device device)
        {
            // Types that break out of the switch get the one shared listener port from settings;
            // types that return, including any type not listed, keep their current port.
            switch (device.Type)
            {
                // This number is used to uniquely identify the dvr's notification channel.
                // Each DVR already contains an HTTP port for the connection, but the notification
                // port is used to differentiate between the DVR's channel for sending notifications.
                // If a new DVR driver is added for notifications, that DVR type must be
                // listed in this switch statement.
                case DeviceType.Array: break;
                case DeviceType.ArrayController: break;
                case DeviceType.ArrayExpansion: break;
                case DeviceType.Axis: break;
                case DeviceType.Camera: return;
                case DeviceType.CardReader: break;
                case DeviceType.FosAnalog: break;
                case DeviceType.GenericAccessControl: break;
                case DeviceType.GenericCamera: break;
                case DeviceType.GenericDvr: break;
                case DeviceType.GenericDvrPlugin: break;
                case DeviceType.GenericIntrusion: break;
                case DeviceType.HikDvr: break;
                case DeviceType.HikDvrMux: break;
                case DeviceType.HmaDVR: break;
                case DeviceType.IpCamera: break;
                case DeviceType.Isapi: break;
                case DeviceType.IvmSystem: break;
                case DeviceType.MuxServer: break;
                case DeviceType.NetDvr: break;
                case DeviceType.NetDvrH264: break;
                case DeviceType.NetworkDecoder: break;
                case DeviceType.NetworkDecoderGroup: return;
                case DeviceType.NetworkSwitch: return;
                case DeviceType.OscGcsv2: return;
                case DeviceType.OscGen3: return;
                case DeviceType.MultiSensorCamera: break;
                case DeviceType.Panasonic: break;
                case DeviceType.PanasonicFace: return;
                case DeviceType.Siemens: return;
                case DeviceType.Speaker: break;
                case DeviceType.Unknown: return;
                case DeviceType.LicensePlate: break;
                default:
                    return;
            }
            // Every device type that reaches this line gets the same port value from the settings.
            device.NotificationPort = Builder.CoordinatorDataStore.Settings.Server.Service.NotificationWriter_HikTcpListenerPort;
        }

        /// <summary>
        /// Aborts only the intake thread and clears its reference; the three other processing
        /// threads keep polling.
        /// </summary>
        public void NotificationsStop()
        {
            if (_processingNotificationsThread != null)
            {
                _processingNotificationsThread.Abort();
                _processingNotificationsThread = null;
            }
        }

        /// <summary>
        /// Runs the purge once the time since the last purge reaches the notification lifespan. The
        /// purge deletes records older than the lifespan in whole days and records the purge time.
        /// The timer is always restarted.
        /// </summary>
        private void PurgeTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                _purgeTimer.Enabled = false;


                // Example: a 7-day lifespan and a last purge 170 hours ago gives 170 ≥ 168, so the
                // purge runs.
                TimeSpan purgeDiff = DateTime.Now.Subtract(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_LastNotificationPurgeTime);


                if (purgeDiff.TotalHours >= Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_NotificationLifeSpan.TotalHours)
                {
                    CoordinatorLogging.LogInfo(new StringBuilder("Notification Purge Called - Limit = ").Append(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_NotificationLifeSpan.Days.ToString()).ToString());

                    // The lifespan is passed in whole days, which the constructor keeps at one or
                    // more.
                    Builder.CoordinatorDataStore.NotificationsPurge(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_NotificationLifeSpan.Days);
                    Builder.CoordinatorDataStore.NotificationsParkingManagementPurge(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_NotificationLifeSpan.Days);
                    Builder.CoordinatorDataStore.NotificationsDeleteForPurge(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_NotificationLifeSpan.Days);
                    Builder.CoordinatorDataStore.NotificationsDeleteForParkingManagementPurge(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_NotificationLifeSpan.Days);
                    // The purge time is saved with the server settings, so the interval also holds
                    // across restarts.
                    Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_LastNotificationPurgeTime = DateTime.Now;
                    Builder.CoordinatorDataStore.SettingsServerSave();
                }
            }
            finally
            {
                // Restarted whether the purge ran, was skipped or threw.
                _purgeTimer.Start();
            }
        }
        #endregion


        #region Handlers

        /// <summary>
        /// Handles notifications from the devices and saves them to the Notification Queue. This queue is processed by ProcessNotifications.
        /// </summary>
        /// <param name="notification">The notification received from a device.</param>
        public void CoordinatorHal_NotificationReceived(Notification notification)
        {

            // Accepts a notification from the hardware layer. It is dropped when null, while
            // paused, or when it has no device address; otherwise it goes to a spam controller or
            // through the general spam filter onto the intake queue.
            try
            {

                if (notification == null)
                    return;

                if (_pauseRequested)
                    return;

                if (String.IsNullOrEmpty(notification.DeviceAddress))
                {
                    CoordinatorLogging.LogWarning(string.Format("Skipping notification of {0} because it was from no address/mac address device", notification.Type));
                    return;
                }

                // Read per notification, so turning the setting on or off takes effect at once.
                bool spamFilterOn = Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_SpamFilter;

                // MotionStart, VideoLossStart, and Alarm with at least one port input go to their
                // controllers. Those controllers queue the notifications later through their
                // callbacks, so nothing is queued here.
                if (notification.Type == NotificationType.MotionStart && spamFilterOn)
                    _motionSpamController.AddNotification(notification);
                else if (notification.Type == NotificationType.VideoLossStart && spamFilterOn)
                    _videolossSpamController.AddNotification(notification);
                else if (notification.Type == NotificationType.Alarm && notification.PortInputs.Count > 0 && spamFilterOn)
                    _alarmSpamController.AddNotification(notification);
                else
                {
                    // Every other notification, and these types when the setting is off, passes
                    // the general spam filter before being queued.
                    if (_spamFilter.IsSpam(notification))
                    {
                        CoordinatorLogging.LogWarning(string.Format("Spam notification ignored: {0} {1}", notification.Type, notification.DeviceAddress));
                        return;
                    }

                    lock (_notificationQueue)
                    {
                        CoordinatorLogging.LogInfo(string.Format("CoordinatorHal_Notification queued: {0}", notification.Message));
                        _notificationQueue.Enqueue(notification);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message reads as type, then exception message, then device address, because
                // the format places argument 2 before argument 1.
                Exception parentException = new Exception(string.Format("Notification Processing - {0} - {2} - {1}", notification.Type, notification.DeviceAddress, ex.Message), ex);
                CoordinatorLogging.LogError(parentException);
                this.FireException(parentException);
            }
        }

        /// <summary>
        /// Polls the intake queue every 50 ms until a stop is requested. The other three loops
        /// follow the same pattern for their own queues.
        /// </summary>
        private void ProcessNotifications()
        {
            while (!_stopRequested)
            {
                DoProcessNotifications();
                System.Threading.Thread.Sleep(50);
            }
        }

        private void ProcessDbNotifications()
        {
            while (!_stopRequested)
            {
                DoProcessDbNotifications();
                System.Threading.Thread.Sleep(50);
            }
        }

        private void ProcessPcNotifications()
        {
            while (!_stopRequested)
            {
                DoProcessPcNotifications();
                System.Threading.Thread.Sleep(50);
            }
        }
        private void ProcessEaNotifications()
        {
            while (!_stopRequested)
            {
                DoProcessEaNotifications();
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>
        /// True while either the store or its data adapter is loading devices and cameras. All four
        /// consumers wait until loading finishes.
        /// </summary>
        private bool PopulatingDevicesAndCameras
        {
            get { return Builder.CoordinatorDataStore.PopulatingDevicesAndCameras || Builder.CoordinatorDataStore.DataAdapter.PopulatingDevicesAndCameras; }
        }

        /// <summary>
        /// The unlocked count is only a quick empty check; the drain loop checks again under the
        /// lock before each dequeue.
        /// </summary>
        private void DoProcessNotifications()
        {
            if (_notificationQueue.Count == 0)
                return;

            if (PopulatingDevicesAndCameras)
                return;
            ProcessNotificationsOnThread();
        }

        private void DoProcessDbNotifications()
        {
            if (_notificationKvDbQueue.Count == 0)
                return;

            if (PopulatingDevicesAndCameras)
                return;
            ProcessNotificationsOnDbThread();
        }

        private void DoProcessPcNotifications()
        {
            if (_notificationKvPcQueue.Count == 0)
                return;

            if (PopulatingDevicesAndCameras)
                return;
            ProcessPcNotificationsOnThread();
        }

        private void DoProcessEaNotifications()
        {
            if (_notificationKvEaQueue.Count == 0)
                return;

            if (PopulatingDevicesAndCameras)
                return;
            ProcessEaNotificationsOnThread();
        }

        /// <summary>
        /// Drains the intake queue one item at a time. Each item is dequeued under the lock and
        /// processed outside it, so producers are not blocked while a notification is resolved.
        /// </summary>
        private void ProcessNotificationsOnThread()
        {
            Notification notification = null;
            try
            {
                while (true)
                {
                    lock (_notificationQueue)
                    {
                        if (_notificationQueue.Count == 0)
                            break;

                        notification = _notificationQueue.Dequeue();
                        CoordinatorLogging.LogInfo(string.Format("Processing notification: {0}", notification.Message));
                    }

                    // If this call throws, the loop ends; the remaining items stay queued for the
                    // next poll 50 ms later.
                    ProcessNotification(notification);
                }
            }
            catch (Exception ex)
            {
                // The error names the notification that failed, or says it is null when nothing
                // had been dequeued yet.
                Exception parentException;
                if (notification == null)
                    parentException = new Exception("Notification processing exception; Notification is null", ex);
                else
                    parentException = new Exception(string.Format("Notification processing exception for notification {0} and mac address {1}", notification.Type, notification.DeviceAddress), ex);

                Exception parentException2 = new Exception("Notification processing has failed", parentException);
                CoordinatorLogging.LogError(parentException2);
                this.FireException(parentException2);
            }
        }

        /// <summary>
        /// Drains the database queue the same way: dequeue under the lock, process outside it.
        /// </summary>
        private void ProcessNotificationsOnDbThread()
        {
            KeyValuePair<Notification, object> notification = new KeyValuePair<Notification, object>();


            try
            {
                while (true)
                {
                    lock (_notificationKvDbQueue)
                    {
                        if (_notificationKvDbQueue.Count == 0)
                            break;

                        notification = _notificationKvDbQueue.Dequeue();
                    }

                    ProcessDbNotification(notification.Key, notification.Value);
                }
            }
            catch (Exception ex)
            {
                Exception parentException;
                if (notification.Key == null)
                    parentException = new Exception("Notification processing exception; Notification is null", ex);
                else
                    parentException = new Exception(string.Format("Notification processing exception for notification {0} and mac address {1}", notification.Key.Type, notification.Key.DeviceAddress), ex);

                Exception parentException2 = new Exception("Notification processing has failed", parentException);
                CoordinatorLogging.LogError(parentException2);
                this.FireException(parentException2);
            }
        }

        /// <summary>
        /// Drains the people-count queue; the loop checks the count before taking the lock for each
        /// dequeue.
        /// </summary>
        private void ProcessPcNotificationsOnThread()
        {
            KeyValuePair<Notification, object> notification = new KeyValuePair<Notification, object>();


            try
            {
                while (_notificationKvPcQueue.Count > 0)
                {
                    lock (_notificationKvPcQueue)
                    {
                        notification = _notificationKvPcQueue.Dequeue();
                        CoordinatorLogging.LogInfo(string.Format("Processing notification: {0}", notification.Key.Message));
                    }

                    ProcessPeopleCountNotification(notification.Key, notification.Value);
                }
            }
            catch (Exception ex)
            {
                Exception parentException;
                if (notification.Key == null)
                    parentException = new Exception("Notification processing exception; Notification is null", ex);
                else
                    parentException = new Exception(string.Format("Notification processing exception for notification {0} and mac address {1}", notification.Key.Type, notification.Key.DeviceAddress), ex);

                Exception parentException2 = new Exception("Notification processing has failed", parentException);
                CoordinatorLogging.LogError(parentException2);
                this.FireException(parentException2);
            }
        }

        /// <summary>
        /// Drains the rule queue and evaluates logical events for each pair.
        /// </summary>
        private void ProcessEaNotificationsOnThread()
        {
            KeyValuePair<Notification, object> notification = new KeyValuePair<Notification, object>();

            try
            {
                while (_notificationKvEaQueue.Count > 0)
                {
                    lock (_notificationKvEaQueue)
                    {
                        notification = _notificationKvEaQueue.Dequeue();
                        CoordinatorLogging.LogInfo(string.Format("Processing notification: {0}", notification.Key.Message));
                    }

                    ProcessLogicalEvents(notification);
                }
            }
            catch (Exception ex)
            {
                Exception parentException;
                if (notification.Key == null)
                    parentException = new Exception("Notification processing exception; Notification is null", ex);
                else
                    parentException = new Exception(string.Format("Notification processing exception for notification {0} and mac address {1}", notification.Key.Type, notification.Key.DeviceAddress), ex);

                Exception parentException2 = new Exception("Notification processing has failed", parentException);
                CoordinatorLogging.LogError(parentException2);
                this.FireException(parentException2);
            }
        }

        /// <summary>
        /// Resolves a notification to its source and queues it for rule evaluation and storage.
        /// On/off notifications are handled at once, and unresolved notifications are dropped.
        /// </summary>
        public void ProcessNotification(Notification notification)
        {
            if (notification == null)
                return;
            CoordinatorLogging.LogInfo("Process Notification");

            // Online and offline notifications take a separate path that stores and emails them
            // directly, without rule evaluation.
            if (Builder.CoordinatorDataStore.IsDeviceOnOffNotification(notification.Type))
            {
                ProcessOnOffDeviceNotification(notification);
                return;
            }

            #region Access Control

            // Access-control notifications are resolved by address or MAC and paired with their
            // panel.
            if (Builder.CoordinatorDataStore.IsNotificationAccessControl(notification))
            {
                AccessControlPanel panel = Builder.CoordinatorDataStore.GetAccessPanelByAddressOrMacAddress(notification.DeviceAddress);
                if (panel == null) return;// IGMP broadcasts cause null pointer exception
                // The same pair goes onto both the rule queue and the database queue, each drained
                // by its own thread, so their relative timing is not fixed.
                lock (_notificationKvEaQueue) _notificationKvEaQueue.Enqueue(new KeyValuePair<Notification, object>(notification, panel));
                lock (_notificationKvDbQueue) _notificationKvDbQueue.Enqueue(new KeyValuePair<Notification, object>(notification, panel));
                return;
            }
            #endregion

            #region UltraSync - Intrusion

            // For UltraSync devices, IP Address gets the mac address. So, we can't
            // search for device by IP address in our database.
            if (Builder.CoordinatorDataStore.IsUltraSyncNotificationIntrusion(notification))
            {
                // UltraSync intrusion notifications are resolved to their panel in the same way
                // and queued to both consumers.
                IntrusionPanel panel = Builder.CoordinatorDataStore.GetIntrusionPanelByAddressOrMacAddress(notification.DeviceAddress);
                if (panel == null) return;
                lock (_notificationKvEaQueue) _notificationKvEaQueue.Enqueue(new KeyValuePair<Notification, object>(notification, panel));
                lock (_notificationKvDbQueue) _notificationKvDbQueue.Enqueue(new KeyValuePair<Notification, object>(notification, panel));
                return;
            }
            #endregion

            // Other notifications are first looked up as a device by address or MAC.
            Device device = Builder.CoordinatorDataStore.GetDeviceByAddressOrMacAddress(notification.DeviceAddress, notification.MacAddress);
            if (device == null)
            {
                // Could be a decoder or any device
                device = Builder.CoordinatorDataStore.GetDecoderByAddressOrMacAddress(notification);
                // The fallback lookup must return a Decoder; anything else is dropped.
                if (device == null || !(device is Decoder))
                    return;

                // Copies the decoder's stored MAC onto the notification, so later stages see the
                // stored value.
                if (notification != null)
                    notification.MacAddress = device.MacAddress;

                // A decoder notification the current user may not view is dropped before it is
                // queued.
                if (!UserHasPermissionToViewDecoderNotification(notification, device as Decoder))
                    return;
            }

            lock (_notificationKvEaQueue) _notificationKvEaQueue.Enqueue(new KeyValuePair<Notification, object>(notification, device));
            lock (_notificationKvDbQueue) _notificationKvDbQueue.Enqueue(new KeyValuePair<Notification, object>(notification, device));
            // Only object-count changes from multi-sensor cameras, and only while views are
            // loaded, reach the people-count queue.
            if (device.Type == DeviceType.MultiSensorCamera && notification.Type == NotificationType.ObjectCountChange && _peopleCountViews.Count > 0)
                lock (_notificationKvPcQueue) _notificationKvPcQueue.Enqueue(new KeyValuePair<Notification, object>(notification, device));
        }

        /// <summary>
        /// Stores the notification, raises it to listeners and, when a mail server is configured,
        /// emails it. Panel sources return after their own email; devices also get
        /// group-notification emails.
        /// </summary>
        public void ProcessDbNotification(Notification notification, object deviceObject)
        {
            if (notification == null)
                return;

            if (Builder.CoordinatorDataStore.IsNotificationAccessControl(notification))
            {
                AccessControlPanel panel = deviceObject as AccessControlPanel;
                if (panel == null) return;

                FireNotificationDatabaseAdd(notification);
                FireNotificationReceived(notification);

                // Without a configured mail server, the notification is still stored and raised,
                // but no email is sent.
                if (!Builder.CoordinatorEmail.IsServerConfigured)
                    return;

                EmailNotification(notification, panel);
                return;
            }

            if (Builder.CoordinatorDataStore.IsUltraSyncNotificationIntrusion(notification))
            {
                IntrusionPanel panel = deviceObject as IntrusionPanel;
                if (panel == null) return;

                FireNotificationDatabaseAdd(notification);
                FireNotificationReceived(notification);

                if (!Builder.CoordinatorEmail.IsServerConfigured)
                    return;

                EmailNotification(notification, panel);
                return;
            }

            // The device path falls back to a decoder lookup when the paired object is not a
            // Device.
            Device device = deviceObject as Device;
            if (device == null)
            {
                // Could be a decoder or any device
                device = Builder.CoordinatorDataStore.GetDecoderByAddressOrMacAddress(notification);
                if (device == null)
                    return;
            }

            FireNotificationDatabaseAdd(notification);

            //  do not add people count notifications to UI. Because it is has to be added to specific people count view.
            if (notification.Type != NotificationType.ObjectCountChange)
                FireNotificationReceived(notification);

            if (!Builder.CoordinatorEmail.IsServerConfigured)
                return;

            EmailNotification(notification, device);
            // Group-notification emails are sent in addition to the per-type email, and only for
            // device sources.
            SendGroupNotificationEmail(notification, device);
        }

        /// <summary>
        /// Runs through the dispatcher by way of FireNotificationDatabaseAdd.
        /// </summary>
        private void NotificationAdd(Notification notification)
        {
            Builder.CoordinatorDataStore.NotificationAdd(notification);
        }

        /// <summary>
        /// Runs through the dispatcher by way of FireNotificationLogicalDatabaseAdd.
        /// </summary>
        private void NotificationLogicalAdd(Notification notification, LogicalEventMetaData metaData)
        {
            Builder.CoordinatorDataStore.NotificationLogicalNotificationAdd(notification, metaData);
        }

        /// <summary>
        /// Runs through the dispatcher by way of FireNotificationPeopleCountDatabaseUpdate.
        /// </summary>
        private void NotificationPeopleCountUpdate(PeopleCountView peopleCountView)
        {
            Builder.CoordinatorDataStore.PeopleCountViewUpdateCountChange(peopleCountView);
        }
        /// <summary>
        /// Runs through the dispatcher by way of FireNotificationPeopleCountDatabaseAdd.
        /// </summary>
        private void NotificationPeopleCountAdd(Notification notification, PeopleCountViewMetaData metaData)
        {
            Builder.CoordinatorDataStore.NotificationPeopleCountNotificationAdd(notification, metaData);
        }

        /// <summary>
        /// A remote server, or a user with the server-wide OnTheGo permission, sees everything.
        /// Otherwise the device permission decides when there are no camera numbers, and the
        /// cameras decide when there are.
        /// </summary>
        private bool UserHasPermissionToViewNotification(Notification notification, Device device)
        {
            if (Builder.CoordinatorDataStore.Settings.Machine.IsServerRemote)
                return true;

            if (Builder.CoordinatorDataStore.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.CoordinatorServer, 0, PermissionCodeEnum.OnTheGo))
                return true;

            if (notification.CameraNumbers == null)
                return Builder.CoordinatorDataStore.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, device.Id, PermissionCodeEnum.OnTheGo);

            // The first camera the user may view grants access, but an unresolvable camera number
            // denies it at once. Example: cameras [1, 2] where camera 1 cannot be found gives
            // false. An empty list also gives false.
            foreach (int cameraNumber in notification.CameraNumbers)
            {
                Camera camera = Builder.CoordinatorDataStore.FindCamera(device, cameraNumber);
                if (camera == null)
                    return false;

                if (Builder.CoordinatorDataStore.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.OnTheGo))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Same pattern for access panels, using the SecurityEvents permission on the server or the
        /// panel.
        /// </summary>
        private bool UserHasPermissionToViewAccessPanelNotification(Notification notification, AccessControlPanel panel)
        {
            if (Builder.CoordinatorDataStore.Settings.Machine.IsServerRemote)
                return true;

            if (Builder.CoordinatorDataStore.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.CoordinatorServer, 0, PermissionCodeEnum.SecurityEvents))
                return true;

            if (panel != null)
                return Builder.CoordinatorDataStore.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccessControlPanel, panel.Id, PermissionCodeEnum.SecurityEvents);

            return false;
        }

        /// <summary>
        /// Same pattern for intrusion panels, using IntrusionPanelEvents.
        /// </summary>
        private bool UserHasPermissionToViewIntrusionPanelNotification(Notification notification, IntrusionPanel panel)
        {
            if (Builder.CoordinatorDataStore.Settings.Machine.IsServerRemote)
                return true;

            if (Builder.CoordinatorDataStore.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.CoordinatorServer, 0, PermissionCodeEnum.IntrusionPanelEvents))
                return true;

            if (panel != null)
                return Builder.CoordinatorDataStore.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.IntrusionPanel, panel.Id, PermissionCodeEnum.IntrusionPanelEvents);
            return false;
        }

        /// <summary>
        /// Network switches are checked only at server level, using NetworkSwitchDeviceEvents.
        /// </summary>
        private bool UserHasPermissionToViewNetworkSwitchDeviceNotification(Notification notification)
        {
            if (Builder.CoordinatorDataStore.Settings.Machine.IsServerRemote)
                return true;

            if (Builder.CoordinatorDataStore.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.CoordinatorServer, 0, PermissionCodeEnum.NetworkSwitchDeviceEvents))
                return true;

            return false;
        }

        /// <summary>
        /// Same pattern for decoders, using DecoderEvents.
        /// </summary>
        private bool UserHasPermissionToViewDecoderNotification(Notification notification, Decoder decoder)
        {
            if (Builder.CoordinatorDataStore.Settings.Machine.IsServerRemote)
                return true;

            if (Builder.CoordinatorDataStore.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.CoordinatorServer, 0, PermissionCodeEnum.DecoderEvents))
                return true;

            if (decoder != null)
                return Builder.CoordinatorDataStore.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Decoder, decoder.Id, PermissionCodeEnum.DecoderEvents);

            return false;
        }

        /// <summary>
        /// Same pattern for speakers, using SpeakerEvents.
        /// </summary>
        private bool UserHasPermissionToViewSpeakerNotification(Notification notification, Speaker speaker)
        {
            if (Builder.CoordinatorDataStore.Settings.Machine.IsServerRemote)
                return true;

            if (Builder.CoordinatorDataStore.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.CoordinatorServer, 0, PermissionCodeEnum.SpeakerEvents))
                return true;

            if (speaker != null)
                return Builder.CoordinatorDataStore.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Speaker, speaker.Id, PermissionCodeEnum.SpeakerEvents);

            return false;
        }

        /// <summary>
        /// Finds the source of an online or offline notification by trying, in order, device,
        /// network switch, access panel, intrusion panel, decoder and speaker. The first match is
        /// stored, raised and emailed if the user may see it; with no match the notification is
        /// dropped.
        /// </summary>
        private void ProcessOnOffDeviceNotification(Notification notification)
        {

            Device device = Builder.CoordinatorDataStore.GetDeviceByAddressOrMacAddress(notification.DeviceAddress, notification.MacAddress);
            if (device != null)
            {
                if (!UserHasPermissionToViewNotification(notification, device))
                    return;

                CoordinatorLogging.LogInfo(String.Format("CoordinatorServer.ProcessOnOffDeviceNotification() - Type = {0}  IP = {1}", notification.Type, notification.DeviceAddress));

                AddNotificationOnOff(notification);

                // A multi-sensor camera coming back online has its notifications started again,
                // unless the machine runs in standalone mode.
                if (notification.Type == NotificationType.DeviceOnline &&
                    device.Type == DeviceType.MultiSensorCamera && !Builder.CoordinatorSettings.Machine.IsStandaloneMode)
                {
                    //log back in to restart notifications
                    List<Device> devices = new List<Device>();
                    devices.Add(device);
                    _coordinatorHal.NotificationsStart(devices);
                }

                EmailNotification(notification, device);

                return;
            }

            NetworkSwitchDevice networkSwitchDevice = Builder.CoordinatorDataStore.NetworkSwitchDeviceGetByAddressOrMacAddress(notification.DeviceAddress, notification.MacAddress);
            if (networkSwitchDevice != null)
            {
                if (!UserHasPermissionToViewNetworkSwitchDeviceNotification(notification))
                    return;

                AddNotificationOnOff(notification);
                EmailNotification(notification, networkSwitchDevice);

                return;
            }

            AccessControlPanel accessPanel = Builder.CoordinatorDataStore.GetAccessPanelByAddressOrMacAddress(notification.DeviceAddress);
            if (accessPanel != null)
            {
                if (!UserHasPermissionToViewAccessPanelNotification(notification, accessPanel))
                    return;

                CoordinatorLogging.LogInfo(String.Format("CoordinatorServer.ProcessOnOffAccessPanelNotification() - Type = {0}  IP = {1}", notification.Type, notification.DeviceAddress));

                AddNotificationOnOff(notification);
                EmailNotification(notification, accessPanel);

                return;
            }

            IntrusionPanel intrusionPanel = Builder.CoordinatorDataStore.IntrusionPanelGetByAddressOrMacAddress(notification.DeviceAddress, notification.MacAddress);
            if (intrusionPanel != null)
            {
                if (!UserHasPermissionToViewIntrusionPanelNotification(notification, intrusionPanel))
                    return;

                CoordinatorLogging.LogInfo(String.Format("CoordinatorServer.ProcessOnOffIntrusionPanelNotification() - Type = {0}  IP = {1}", notification.Type, notification.DeviceAddress));

                AddNotificationOnOff(notification);
                EmailNotification(notification, intrusionPanel);

                return;
            }

            // Decoders and speakers are matched by MAC address only.
            Decoder decoder = Builder.CoordinatorDataStore.DecoderGetByMacAddress(notification.MacAddress);
            if (decoder != null)
            {
                if (!UserHasPermissionToViewDecoderNotification(notification, decoder))
                    return;

                CoordinatorLogging.LogInfo(String.Format("CoordinatorServer.ProcessDecoderDeviceNotification() - Type = {0}  IP = {1}", notification.Type, notification.DeviceAddress));

                AddNotificationOnOff(notification);
                EmailNotification(notification, decoder as Device);

                return;
            }

            Speaker speaker = Builder.CoordinatorDataStore.SpeakerGetByMacAddress(notification.MacAddress);
            if (speaker != null)
            {
                if (!UserHasPermissionToViewSpeakerNotification(notification, speaker))
                    return;

                CoordinatorLogging.LogInfo(String.Format("CoordinatorServer.ProcessSpeakerDeviceNotification() - Type = {0}  IP = {1}", notification.Type, notification.DeviceAddress));

                AddNotificationOnOff(notification);
                EmailNotification(notification, speaker as Device);

                return;
            }
        }

        /// <summary>
        /// Stores the notification and raises it to listeners, in that order.
        /// </summary>
        private void AddNotificationOnOff(Notification notification)
        {
            FireNotificationDatabaseAdd(notification);
            FireNotificationReceived(notification);
        }

        #endregion

        #region Email Notifications

        /// <summary>
        /// Decides whether a device notification is emailed, grouped or sent at once. Each type
        /// group has its own enable setting, and types not listed here are never emailed.
        /// </summary>
        public void EmailNotification(Notification notification, Device device)
        {
            switch (notification.Type)
            {
                // alarm
                case NotificationType.Alarm:
                case NotificationType.VcaAlarm:
                case NotificationType.AlarmFinish:
                case NotificationType.VideoException:
                    {
                        if (!Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailOnAlarm)
                            break;

                        // Alarm, motion and video-loss emails sent at once also pass the email
                        // spam filter unless the spam time is 0. Grouped emails skip that filter.
                        if (Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingEnabled)
                            SendGroupEmail(notification, device);
                        else if (EmailSpamTimeInSeconds == 0 || !_emailFilter.IsEmailSpam(notification, EmailSpamTimeInSeconds))
                            SendEmail(notification, device);

                        break;
                    }
                // diskfull
                case NotificationType.DiskFull:
                    {
                        if (!Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailOnDiskFull)
                            break;

                        if (Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingEnabled)
                            SendGroupEmail(notification, device);
                        else
                            SendEmail(notification, device);

                        break;
                    }
                // diskerror
                case NotificationType.DiskError:
                    {
                        if (!Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailOnDiskFailure)
                            break;

                        if (Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingEnabled)
                            SendGroupEmail(notification, device);
                        else
                            SendEmail(notification, device);
                        break;
                    }
                // videomotion
                case NotificationType.MotionStart:
                case NotificationType.MotionFinish:
                case NotificationType.VcdObjectMoved:
                    {
                        if (!Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailOnMotion)
                            break;

                        if (Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingEnabled)
                            SendGroupEmail(notification, device);
                        else if (EmailSpamTimeInSeconds == 0 || !_emailFilter.IsEmailSpam(notification, EmailSpamTimeInSeconds))
                            SendEmail(notification, device);

                        break;
                    }
                // videosignalloss
                case NotificationType.VideoLossStart:
                case NotificationType.VideoLossEnd:
                case NotificationType.AudioLoss:
                    {
                        if (!Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailOnVideoLoss)
                            break;

                        if (Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingEnabled)
                            SendGroupEmail(notification, device);
                        else if (EmailSpamTimeInSeconds == 0 || !_emailFilter.IsEmailSpam(notification, EmailSpamTimeInSeconds))
                            SendEmail(notification, device);

                        break;
                    }
                //VCD
                case NotificationType.VcaDetectionStart:
                case NotificationType.VcaEdPedestrianNotifier:
                case NotificationType.VcaEdRegionEntrance:
                case NotificationType.VcaLineDetection:
                case NotificationType.VcaLineDetectionExtendedOverlap:
                case NotificationType.VcaRegionDetection:
                case NotificationType.VcaRoadIncident:
                case NotificationType.VcaRoadIncidentEx:
                case NotificationType.VcaSite:
                case NotificationType.VcaStandingPerson:
                case NotificationType.VcaUnattendedBag:
                case NotificationType.VcaAutomatedEvent:
                    {
                        if (!Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailOnVcaAlarm)
                            break;

                        if (Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingEnabled)
                            SendGroupEmail(notification, device);
                        else
                            SendEmail(notification, device);

                        break;
                    }
                //TamperingDetectionReport
                case NotificationType.TamperingDetectionReport:
                    {
                        if (!Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailOnCameraTampering)
                            break;

                        if (Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingEnabled)
                            SendGroupEmail(notification, device);
                        else
                            SendEmail(notification, device);

                        break;
                    }
                // Online and offline events share the device on/off setting with the panel and
                // network-switch paths.
                case NotificationType.DeviceOnline:
                case NotificationType.DeviceOffline:
                    {
                        if (Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailOnDeviceOnOffLine)
                        {
                            if (Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingEnabled)
                                SendGroupEmail(notification, device);
                            else
                                SendEmail(notification, device);
                        }
                        break;
                    }
                // Four license-plate types share the license-plate setting at this stage.
                case NotificationType.LicensePlateRecognition:
                case NotificationType.LicensePlateBlacklist:
                case NotificationType.LicensePlateWhitelist:
                case NotificationType.LicensePlateUnlisted:
                    {
                        if (Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailOnLicensePlateAlarm)
                        {
                            if (Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingEnabled)
                                SendGroupEmail(notification, device);
                            else
                                SendEmail(notification, device);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Queues a device entry for the grouped email and makes sure the timer exists. The
        /// grouping setting is checked again here.
        /// </summary>
        private void SendGroupEmail(Notification notification, Device device)
        {
            if (Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingEnabled)
            {
                notifications.Add(new GroupEmailNotification() { Notification = notification, Device = device, NotificationType = GroupNotificationType.Device });
                StartGroupEmailThread();
            }
        }
        private void SendGroupEmail(Notification notification, IntrusionPanel panel)
        {
            if (Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingEnabled)
            {
                notifications.Add(new GroupEmailNotification() { Notification = notification, IntrusionPanel = panel, NotificationType = GroupNotificationType.IntrusionPanel });
                StartGroupEmailThread();
            }
        }

        private void SendGroupEmail(Notification notification, AccessControlPanel panel)
        {
            if (Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingEnabled)
            {
                notifications.Add(new GroupEmailNotification() { Notification = notification, AccessControlPanel = panel, NotificationType = GroupNotificationType.AccessControlPanel });
                StartGroupEmailThread();
            }
        }

        /// <summary>
        /// Creates the group email timer on first use and applies a changed interval. Example: the
        /// interval setting moving from 60 to 120 s changes the timer to 120000 ms.
        /// </summary>
        private void StartGroupEmailThread()
        {
            if (_emailNotificationStopped && _emailNotificationSendingisEnabled)
            {
                _emailNotificationStopped = false;
                _emailNotificationTimer.Start();
            }

            // The first grouped email builds and starts the timer; later ones only add to the
            // pending list.
            if (!_emailNotificationSendingisEnabled)
                ProcessEmailNotifications();

            if (_emailNotificationSendingisEnabled && (_grouppedEmailNotificationInterval != Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingInterval))
            {
                _grouppedEmailNotificationInterval = Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingInterval;
                _emailNotificationTimer.Interval = _grouppedEmailNotificationInterval * 1000;
            }
        }
        /// <summary>
        /// Emails access-control notifications when the access-portal setting is on, and online or
        /// offline notifications when the on/off setting is on.
        /// </summary>
        public void EmailNotification(Notification notification, AccessControlPanel panel)
        {
            switch (notification.Type)
            {
                case NotificationType.ReadyToInstall:
                case NotificationType.BatteryMissing:
                case NotificationType.BatteryLow:
                case NotificationType.FirmwareChanged:
                case NotificationType.Tamper:
                case NotificationType.Lan1Disconnected:
                case NotificationType.AccessDenied:
                case NotificationType.ForcedOpen:
                case NotificationType.OpenTooLong:
                case NotificationType.Locked:
                case NotificationType.Unlocked:
                case NotificationType.Mixed:
                case NotificationType.Link:
                case NotificationType.BadSchedule:
                case NotificationType.CredentialError:
                case NotificationType.AccessGranted:
                case NotificationType.VisitorPassBack:
                case NotificationType.UnknownCredential:
                case NotificationType.AntiPassBack:
                case NotificationType.AntiTailgating:
                    if (Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailOnAccessPortal)
                    {
                        if (Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingEnabled)
                            SendGroupEmail(notification, panel);
                        else
                            SendEmail(notification, panel);
                    }
                    break;
                case NotificationType.DeviceOnline:
                case NotificationType.DeviceOffline:
                    if (Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailOnDeviceOnOffLine)
                    {
                        if (Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingEnabled)
                            SendGroupEmail(notification, panel);
                        else
                            SendEmail(notification, panel);
                    }
                    break;
            }
        }

        /// <summary>
        /// Two separate settings each make their own call: one for intrusion panel events and one
        /// for device on/off.
        /// </summary>
        public void EmailNotification(Notification notification, IntrusionPanel panel)
        {
            if (Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailOnIntrusionPanel)
            {
                if (Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingEnabled)
                    SendGroupEmail(notification, panel);
                else
                    SendEmail(notification, panel);
            }

            if (Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailOnDeviceOnOffLine)
            {
                if (Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingEnabled)
                    SendGroupEmail(notification, panel);
                else
                    SendEmail(notification, panel);
            }
        }

        /// <summary>
        /// Network switch notifications are never grouped; they are sent at once when the on/off
        /// setting is on.
        /// </summary>
        public void EmailNotification(Notification notification, NetworkSwitchDevice networkSwitchDevicel)
        {
            if (Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailOnDeviceOnOffLine)
                SendEmail(notification, networkSwitchDevicel);
        }

        /// <summary>
        /// Sends to the users selected for device on/off emails. Failures are raised through the
        /// Exception event and counted for throttled logging.
        /// </summary>
        private void SendEmail(Notification notification, NetworkSwitchDevice networkSwitchDevice)
        {
            try
            {
                string emailSubject = string.Empty;
                string emailBody = string.Empty;

                #region Get Email Subject/Body
                emailSubject = string.Format(CoordinatorText.GetText(1732), notification.Type.ToString());
                emailBody = GetEmailBody(notification, networkSwitchDevice);
                #endregion


                if (string.IsNullOrEmpty(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnDeviceOnOffLine) == false)
                {
                    List<string> emailAddresses = Builder.CoordinatorDataStore.GetSelectedUsersEmailAddress(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnDeviceOnOffLine);
                    foreach (string emailaddress in emailAddresses)
                        SendEmail(notification, emailSubject, emailBody, emailaddress);

                }
            }
            catch (Exception ex)
            {
                FireException(new Exception("NotificationProcessor.SendEmail() failed", ex));
                LogEmailException(ex);
            }
        }

        /// <summary>
        /// The message line is the type alone when there is no message text, otherwise "type -
        /// message". Text 1733 takes the switch title, address, message and time, and 1727 is
        /// appended.
        /// </summary>
        private string GetEmailBody(Notification notification, NetworkSwitchDevice networkSwitchDevice)
        {
            string msg;
            if (string.IsNullOrEmpty(notification.Message))
                msg = notification.Type.ToString();
            else
                msg = string.Format("{0} - {1}", notification.Type.ToString(), notification.Message);

            return string.Format(CoordinatorText.GetText(1733), networkSwitchDevice.Title + Environment.NewLine, notification.DeviceAddress + Environment.NewLine, msg + Environment.NewLine, notification.Timestamp.ToString() + Environment.NewLine) + CoordinatorText.GetText(1727);
        }
        /// <summary>
        /// Picks the recipient list from the setting that matches the notification type. An empty
        /// selection, or a type not listed, sends nothing.
        /// </summary>
        private void SendEmail(Notification notification, Device device)
        {
            try
            {
                string emailSubject = string.Empty;
                string emailBody = string.Empty;

                #region Get Email Subject/Body

                // Subject is text 1728 formatted with the notification type name.
                emailSubject = string.Format(CoordinatorText.GetText(1728), notification.Type.ToString());
                emailBody = GetEmailBody(notification, device);

                #endregion

                switch (notification.Type)
                {
                    // alarm
                    case NotificationType.Alarm:
                    case NotificationType.VcaAlarm:
                    case NotificationType.AlarmFinish:
                    case NotificationType.VideoException:
                        if (string.IsNullOrEmpty(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnAlarm) == false)
                        {
                            List<string> emailAddresses = Builder.CoordinatorDataStore.GetSelectedUsersEmailAddress(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnAlarm);
                            foreach (string emailaddress in emailAddresses)
                                SendEmail(notification, emailSubject, emailBody, emailaddress);

                        }
                        break;

                    case NotificationType.VideoLossStart:
                    case NotificationType.VideoLossEnd:
                    case NotificationType.AudioLoss:
                        if (string.IsNullOrEmpty(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnVideoLoss) == false)
                        {
                            List<string> emailAddresses = Builder.CoordinatorDataStore.GetSelectedUsersEmailAddress(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnVideoLoss);
                            foreach (string emailaddress in emailAddresses)
                                SendEmail(notification, emailSubject, emailBody, emailaddress);

                        }
                        break;
                    // video motion
                    case NotificationType.MotionStart:
                    case NotificationType.MotionFinish:
                    case NotificationType.VcdObjectMoved:
                        if (string.IsNullOrEmpty(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnMotion) == false)
                        {
                            List<string> emailAddresses = Builder.CoordinatorDataStore.GetSelectedUsersEmailAddress(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnMotion);
                            foreach (string emailaddress in emailAddresses)
                                SendEmail(notification, emailSubject, emailBody, emailaddress);

                        }
                        break;
                    // diskfull
                    case NotificationType.DiskFull:
                        if (string.IsNullOrEmpty(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnDiskFull) == false)
                        {
                            List<string> emailAddresses = Builder.CoordinatorDataStore.GetSelectedUsersEmailAddress(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnDiskFull);
                            foreach (string emailaddress in emailAddresses)
                                SendEmail(notification, emailSubject, emailBody, emailaddress);

                        }
                        break;
                    // diskerror
                    case NotificationType.DiskError:
                        if (string.IsNullOrEmpty(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnDiskFailure) == false)
                        {
                            List<string> emailAddresses = Builder.CoordinatorDataStore.GetSelectedUsersEmailAddress(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnDiskFailure);
                            foreach (string emailaddress in emailAddresses)
                                SendEmail(notification, emailSubject, emailBody, emailaddress);

                        }
                        break;
                    //Vca Alarms
                    case NotificationType.VcaDetectionStart:
                    case NotificationType.VcaEdPedestrianNotifier:
                    case NotificationType.VcaEdRegionEntrance:
                    case NotificationType.VcaLineDetection:
                    case NotificationType.VcaLineDetectionExtendedOverlap:
                    case NotificationType.VcaRegionDetection:
                    case NotificationType.VcaRoadIncident:
                    case NotificationType.VcaRoadIncidentEx:
                    case NotificationType.VcaSite:
                    case NotificationType.VcaStandingPerson:
                    case NotificationType.VcaUnattendedBag:
                    case NotificationType.VcaAutomatedEvent:
                        if (string.IsNullOrEmpty(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnVcaAlarm) == false)
                        {
                            List<string> emailAddresses = Builder.CoordinatorDataStore.GetSelectedUsersEmailAddress(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnVcaAlarm);
                            foreach (string emailaddress in emailAddresses)
                                SendEmail(notification, emailSubject, emailBody, emailaddress);

                        }
                        break;
                    //Camera Tampering
                    case NotificationType.TamperingDetectionReport:
                        if (string.IsNullOrEmpty(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnCameraTampering) == false)
                        {
                            List<string> emailAddresses = Builder.CoordinatorDataStore.GetSelectedUsersEmailAddress(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnCameraTampering);
                            foreach (string emailaddress in emailAddresses)
                                SendEmail(notification, emailSubject, emailBody, emailaddress);

                        }
                        break;
                    case NotificationType.DeviceOnline:
                    case NotificationType.DeviceOffline:
                        if (string.IsNullOrEmpty(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnDeviceOnOffLine) == false)
                        {
                            List<string> emailAddresses = Builder.CoordinatorDataStore.GetSelectedUsersEmailAddress(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnDeviceOnOffLine);
                            foreach (string emailaddress in emailAddresses)
                                SendEmail(notification, emailSubject, emailBody, emailaddress);

                        }
                        break;
                    // Only LicensePlateRecognition has a recipient setting in this switch.
                    case NotificationType.LicensePlateRecognition:
                        if (string.IsNullOrEmpty(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnLicensePlateAlarm) == false)
                        {
                            List<string> emailAddresses = Builder.CoordinatorDataStore.GetSelectedUsersEmailAddress(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnLicensePlateAlarm);
                            foreach (string emailaddress in emailAddresses)
                                SendEmail(notification, emailSubject, emailBody, emailaddress);

                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                FireException(new Exception("NotificationProcessor.SendEmail() failed", ex));
                LogEmailException(ex);
            }
        }

        /// <summary>
        /// True only when both bounds are set and now lies between them, bounds included. A row
        /// with either bound at MinValue therefore never matches by date.
        /// </summary>
        private bool IsCurrentDateTimeInRange(DateTime fromDate, DateTime toDate)
        {
            if (fromDate != DateTime.MinValue && toDate != DateTime.MinValue)
            {
                DateTime now = DateTime.Now;
                return now >= fromDate && now <= toDate;
            }
            return false;
        }
        /// <summary>
        /// Emails the users of each group-notification row whose time window is open and whose
        /// event list names this notification's type. Failures are raised and counted for throttled
        /// logging.
        /// </summary>
        private void SendGroupNotificationEmail(Notification notification, Device device)
        {
            try
            {
                string emailSubject = string.Format(CoordinatorText.GetText(1728), notification.Type.ToString());
                string emailBody = GetEmailBody(notification, device);

                #region Get Group Email Subject/Body
                DataTable notificationDataTable = Builder.CoordinatorDataStore.GetCategorizeGroupNotifications();
                if (notificationDataTable == null) return;
                if (notificationDataTable.Rows.Count > 0)
                {
                    foreach (DataRow notifyRow in notificationDataTable.Rows)
                    {
                        // A row marked anytime skips the date check; otherwise its window must
                        // include the current time.
                        bool sendAnytimeEnabled = Convert.ToBoolean(notifyRow[GlobalConsts.IS_ANYTIME_ENABLED]);
                        DateTime fromDate = Convert.ToDateTime(notifyRow[GlobalConsts.FROM_DATETIME]);
                        DateTime toDate = Convert.ToDateTime(notifyRow[GlobalConsts.TO_DATETIME]);

                        if (!sendAnytimeEnabled)
                        {
                            if (!IsCurrentDateTimeInRange(fromDate, toDate))
                                continue;
                        }
                        var users = notifyRow[GlobalConsts.USERS].ToString().Split(',');
                        // Event names are trimmed and compared with the type name. Example:
                        // "MotionStart, Alarm" becomes ["MotionStart", "Alarm"], so an Alarm
                        // notification matches.
                        var selectedEvents = notifyRow[GlobalConsts.EVENTS].ToString().Split(',').Select(p => p.Trim()).ToList();
                        if (selectedEvents.Contains(notification.Type.ToString()))
                        {
                            foreach (string userId in users)
                            {
                                // User ids are trimmed before lookup, and each id may yield
                                // several addresses.
                                List<string> emailAddresses = Builder.CoordinatorDataStore.GetGroupNotificationUserEmailAddress(userId.Trim());
                                foreach (string emailaddress in emailAddresses)
                                    SendEmail(notification, emailSubject, emailBody, emailaddress);
                            }
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                FireException(new Exception("NotificationProcessor.SendGroupNotificationEmail() failed", ex));
                LogEmailException(ex);
            }
        }

        /// <summary>
        /// Sends one email from the configured automatic sender address, raises EmailSent, then
        /// logs the type, device address and recipient.
        /// </summary>
        private void SendEmail(Notification notification, string subject, string body, string emailAddress)
        {
            string senderEmailAddress = Builder.CoordinatorDataStore.Settings.Server.Business.AutoEmailAddress;
            string senderUserName = CoordinatorText.GetText(179);
            Builder.CoordinatorEmail.SendMessage(senderEmailAddress, senderUserName, emailAddress, string.Empty, subject, body);
            FireEmailSent(body, emailAddress);
            CoordinatorLogging.LogInfo(String.Format("Email Notification: Type = {0}  Device Address = {1}  Address = {2}", notification.Type, notification.DeviceAddress, emailAddress));
        }

        /// <summary>
        /// Same as the overload above for emails not tied to a notification, such as parking-zone
        /// emails.
        /// </summary>
        private void SendEmail(string subject, string body, string emailAddress)
        {
            string senderEmailAddress = Builder.CoordinatorDataStore.Settings.Server.Business.AutoEmailAddress;
            string senderUserName = CoordinatorText.GetText(179);
            Builder.CoordinatorEmail.SendMessage(senderEmailAddress, senderUserName, emailAddress, string.Empty, subject, body);
            FireEmailSent(body, emailAddress);
            CoordinatorLogging.LogInfo(String.Format("Email Notification for {0}", emailAddress));
        }

        /// <summary>
        /// Builds and starts the one-shot group email timer, with its interval in seconds taken
        /// from the grouping setting.
        /// </summary>
        private void ProcessEmailNotifications()
        {
            _emailNotificationTimer = new System.Timers.Timer();
            _emailNotificationSendingisEnabled = true;
            // Setting Enabled starts the timer before its interval and handler are assigned.
            _emailNotificationTimer.Enabled = true;
            // One-shot: the handler restarts the timer after each send.
            _emailNotificationTimer.AutoReset = false;
            _grouppedEmailNotificationInterval = Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingInterval;
            _emailNotificationTimer.Interval = Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingInterval * 1000;
            _emailNotificationTimer.Elapsed += new ElapsedEventHandler(EmailNotificationTimer_Elapsed);
        }

        /// <summary>
        /// On each tick, sends every pending grouped entry as one email to the grouping recipients,
        /// or tears the timer down when grouping has been switched off.
        /// </summary>
        private void EmailNotificationTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            _emailNotificationTimer.Stop();
            try
            {
                // With grouping off, the timer is disposed and the flag cleared, so the next
                // grouped email after grouping is turned back on builds a new timer.
                if (!Builder.CoordinatorDataStore.Settings.Server.Service.EmailGroupingEnabled)
                {
                    _emailNotificationTimer.Stop();
                    _emailNotificationSendingisEnabled = false;
                    _emailNotificationTimer.Close();
                    _emailNotificationTimer.Dispose();
                    _emailNotificationTimer = null;
                    return;
                }

                // Takes a copy and clears the pending list, so entries added during the send wait
                // for the next tick.
                GroupEmailNotification[] notificationsArray = new GroupEmailNotification[notifications.Count];
                Array.Copy(notifications.ToArray(), notificationsArray, notifications.Count);
                notifications.Clear();
                List<GroupEmailNotification> groupNotifications = notificationsArray.OfType<GroupEmailNotification>().ToList<GroupEmailNotification>();

                // Nothing pending: the finally block still restarts the timer.
                if (groupNotifications.Count == 0)
                    return;

                StringBuilder stringBuilder = new StringBuilder();
                GroupEmailNotification[] groupNotificationArray = groupNotifications.ToArray();
                // Entries are joined by a newline and each is followed by a dashed line, so the
                // body reads entry, dashes, entry, dashes.
                for (int index = 0; index < groupNotificationArray.Length; index++)
                {
                    GroupEmailNotification notification = groupNotificationArray[index];

                    if (string.IsNullOrEmpty(stringBuilder.ToString()))
                        AddGroupEmailBody(notification, stringBuilder);
                    else
                    {
                        stringBuilder.Append(Environment.NewLine);
                        AddGroupEmailBody(notification, stringBuilder);
                    }
                    stringBuilder.Append("--------------------------------------------------------------------");
                }

                // The closing text is added once, after all entries.
                stringBuilder.Append(Environment.NewLine);
                stringBuilder.Append(CoordinatorText.GetText(1727));

                // Recipients are the users selected in the grouping setting, and the subject is
                // text 2685.
                List<string> emailAddresses = Builder.CoordinatorDataStore.GetSelectedUsersEmailAddress(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailGroupingIndividuals);
                foreach (string emailaddress in emailAddresses)
                    SendEmail(CoordinatorText.GetText(2685), stringBuilder.ToString(), emailaddress);

                _emailNotificationTimer.Start();
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError("Exception occurred while sending the grouped email. Error Details - ", ex);
            }
            finally
            {
                // Restarts the timer after a send or a failure, unless it was disposed above.
                if (_emailNotificationTimer != null)
                    _emailNotificationTimer.Start();
            }

        }

        /// <summary>
        /// Appends the body that matches the entry's source type. Entries of any other type add
        /// nothing.
        /// </summary>
        private void AddGroupEmailBody(GroupEmailNotification notification, StringBuilder body)
        {
            if (notification.NotificationType == GroupNotificationType.Device)
                body.Append(GetGroupEmailBody(notification.Notification, notification.Device));
            else if (notification.NotificationType == GroupNotificationType.AccessControlPanel)
                body.Append(GetGroupEmailBody(notification.Notification, notification.AccessControlPanel));
            else if (notification.NotificationType == GroupNotificationType.IntrusionPanel)
                body.Append(GetGroupEmailBody(notification.Notification, notification.IntrusionPanel));
            else if (notification.NotificationType == GroupNotificationType.CustomNotification)
                body.Append(GetGroupEmailBody(notification.Notification, notification.CustomNotification));
        }

        /// <summary>
        /// Sends each access-panel notification to the on/off recipients, and also to the
        /// access-portal recipients for the door and panel types listed below.
        /// </summary>
        private void SendEmail(Notification notification, AccessControlPanel panel)
        {
            try
            {
                string emailSubject = string.Empty;
                string emailBody = string.Empty;

                #region Get Email Subject/Body
                emailSubject = string.Format(CoordinatorText.GetText(1730), notification.Type.ToString());
                emailBody = GetEmailBody(notification, panel);
                #endregion

                if (string.IsNullOrEmpty(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnDeviceOnOffLine) == false)
                {
                    List<string> emailAddresses = Builder.CoordinatorDataStore.GetSelectedUsersEmailAddress(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnDeviceOnOffLine);
                    foreach (string emailaddress in emailAddresses)
                        SendEmail(notification, emailSubject, emailBody, emailaddress);

                }

                switch (notification.Type)
                {
                    case NotificationType.ReadyToInstall:
                    case NotificationType.BatteryMissing:
                    case NotificationType.BatteryLow:
                    case NotificationType.FirmwareChanged:
                    case NotificationType.Tamper:
                    case NotificationType.Lan1Disconnected:
                    case NotificationType.AccessDenied:
                    case NotificationType.ForcedOpen:
                    case NotificationType.OpenTooLong:
                    case NotificationType.Locked:
                    case NotificationType.Unlocked:
                    case NotificationType.BadSchedule:
                        if (string.IsNullOrEmpty(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnAccessPortal) == false)
                        {
                            List<string> emailAddresses = Builder.CoordinatorDataStore.GetSelectedUsersEmailAddress(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnAccessPortal);
                            foreach (string emailaddress in emailAddresses)
                                SendEmail(notification, emailSubject, emailBody, emailaddress);

                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                FireException(new Exception("NotificationProcessor.SendEmail() failed", ex));
                LogEmailException(ex);
            }
        }

        /// <summary>
        /// Sends each intrusion notification to both the on/off recipients and the intrusion-panel
        /// recipients when those selections are set.
        /// </summary>
        private void SendEmail(Notification notification, IntrusionPanel panel)
        {
            try
            {
                string emailSubject = string.Empty;
                string emailBody = string.Empty;

                #region Get Email Subject/Body

                emailSubject = string.Format(CoordinatorText.GetText(1731), notification.Type.ToString());
                emailBody = GetEmailBody(notification, panel);

                #endregion

                if (string.IsNullOrEmpty(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnDeviceOnOffLine) == false)
                {
                    List<string> emailAddresses = Builder.CoordinatorDataStore.GetSelectedUsersEmailAddress(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnDeviceOnOffLine);
                    foreach (string emailaddress in emailAddresses)
                        SendEmail(notification, emailSubject, emailBody, emailaddress);

                }

                // Send Email Notification for All Availabe Notification Types
                if (string.IsNullOrEmpty(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnIntrusionPanel) == false)
                {
                    List<string> emailAddresses = Builder.CoordinatorDataStore.GetSelectedUsersEmailAddress(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnIntrusionPanel);
                    foreach (string emailaddress in emailAddresses)
                        SendEmail(notification, emailSubject, emailBody, emailaddress);

                }
            }
            catch (Exception ex)
            {
                FireException(new Exception("NotificationProcessor.SendEmail() failed", ex));
                LogEmailException(ex);
            }
        }

        /// <summary>
        /// Builds the single device email: text 1725 filled with title, model, address, message,
        /// time and camera list, then text 1726 with the list again when cameras were found, then
        /// text 1727.
        /// </summary>
        private string GetEmailBody(Notification notification, Device device)
        {
            string cameraList = string.Empty;
            // The camera list is built only when the notification carries camera numbers.
            if (notification.CameraNumbers != null)
                cameraList = GetCameraList(notification, device);

            string msg;
            if (string.IsNullOrEmpty(notification.Message))
                msg = notification.Type.ToString();
            else
                msg = string.Format("{0} - {1}", notification.Type.ToString(), notification.Message);

            string body = string.Format(CoordinatorText.GetText(1725), device.Title + Environment.NewLine, device.Model + Environment.NewLine, notification.DeviceAddress + Environment.NewLine, msg + Environment.NewLine, notification.Timestamp.ToString() + Environment.NewLine, cameraList + Environment.NewLine + Environment.NewLine);

            if (!string.IsNullOrEmpty(cameraList))
                body += string.Format(CoordinatorText.GetText(1726), cameraList + Environment.NewLine + Environment.NewLine);

            body += CoordinatorText.GetText(1727);
            return body;
        }

        /// <summary>
        /// Group version of the access-panel body, including the door title when the tag names a
        /// door of this panel. The closing text 1727 is appended here too.
        /// </summary>
        private string GetGroupEmailBody(Notification notification, AccessControlPanel panel)
        {
            AccessControlDoor door = GetDoor(notification, panel);
            string doorTitle = door == null ? string.Empty : door.Title;

            string msg;
            if (string.IsNullOrEmpty(notification.Message))
                msg = notification.Type.ToString();
            else
                msg = string.Format("{0} - {1}", notification.Type.ToString(), notification.Message);

            string body = string.Format(CoordinatorText.GetText(1734), panel.Title + Environment.NewLine, notification.DeviceAddress + Environment.NewLine, msg + Environment.NewLine, doorTitle + Environment.NewLine, notification.Timestamp.ToString() + Environment.NewLine) + CoordinatorText.GetText(1727);
            return body;
        }

        /// <summary>
        /// Uses the bare message without the type prefix, and no closing text; the group email adds
        /// that once at the end.
        /// </summary>
        private string GetGroupEmailBody(Notification notification, IntrusionPanel panel)
        {
            string msg;
            if (string.IsNullOrEmpty(notification.Message))
                msg = notification.Type.ToString();
            else
                msg = notification.Message;

            string body = string.Format(CoordinatorText.GetText(1735), panel.Title + Environment.NewLine, notification.DeviceAddress + Environment.NewLine, msg + Environment.NewLine, notification.Timestamp.ToString() + Environment.NewLine);
            return body;
        }

        /// <summary>
        /// Same as the single device body but without the closing text, which the group email adds
        /// once at the end.
        /// </summary>
        private string GetGroupEmailBody(Notification notification, Device device)
        {
            string cameraList = string.Empty;
            if (notification.CameraNumbers != null)
                cameraList = GetCameraList(notification, device);

            string msg;
            if (string.IsNullOrEmpty(notification.Message))
                msg = notification.Type.ToString();
            else
                msg = string.Format("{0} - {1}", notification.Type.ToString(), notification.Message);

            string body = string.Format(CoordinatorText.GetText(1725), device.Title + Environment.NewLine, device.Model + Environment.NewLine, notification.DeviceAddress + Environment.NewLine, msg + Environment.NewLine, notification.Timestamp.ToString() + Environment.NewLine, cameraList + Environment.NewLine + Environment.NewLine);

            if (!string.IsNullOrEmpty(cameraList))
                body += string.Format(CoordinatorText.GetText(1726), cameraList + Environment.NewLine + Environment.NewLine);

            return body;
        }

        /// <summary>
        /// Builds a header line "type | title | time", then one line per condition. Example: "Main
        /// Panel| Door 1| - | AccessDenied,ForcedOpen". Conditions whose door or camera cannot be
        /// found are left out.
        /// </summary>
        private string GetGroupEmailBody(Notification notification, CustomNotification custom)
        {
            string conditions = "Devices (Device|Camera|Node|Notification Type)" + Environment.NewLine;
            foreach (CustomNotificationCondition condition in custom.NotificationConditions)
            {
                if (IsAccessControl(condition))
                {
                    var door = Builder.CoordinatorDataStore.AccessControlDoorGet(condition.DeviceIdOrPanelId, condition.CameraIdOrDoorId);
                    if (door != null)
                        conditions = conditions + string.Format("{0}| {1}| - | {2}" + Environment.NewLine, door.Panel.Title, door.Title, string.Join(",", condition.NotificationTypes.ToArray()));
                }
                else
                {
                    var camera = Builder.CoordinatorDataStore.CameraGet(condition.CameraIdOrDoorId);
                    if (camera != null)
                        conditions = conditions + string.Format("{0}| {1}| - | {2}" + Environment.NewLine, camera.Device.Title, camera.Title, string.Join(",", condition.NotificationTypes.ToArray()));
                }
            }
            string subTitle = string.Format("{0} | {1} | {2}", notification.Type.ToString(), custom.Title, notification.Timestamp);
            return string.Format("{0}" + Environment.NewLine + "{1}", subTitle, conditions);
        }

        private string GetEmailBody(Notification notification, CustomNotification custom)
        {
            string conditions = "Devices (Device|Camera|Node|Notification Type)" + Environment.NewLine;
            foreach (CustomNotificationCondition condition in custom.NotificationConditions)
            {
                if (IsAccessControl(condition))
                {
                    var door = Builder.CoordinatorDataStore.AccessControlDoorGet(condition.DeviceIdOrPanelId, condition.CameraIdOrDoorId);
                    if (door != null)
                        conditions = conditions + string.Format("{0}| {1}| - | {2}" + Environment.NewLine, door.Panel.Title, door.Title, string.Join(",", condition.NotificationTypes.ToArray()));
                }
                else
                {
                    var camera = Builder.CoordinatorDataStore.CameraGet(condition.CameraIdOrDoorId);
                    if (camera != null)
                        conditions = conditions + string.Format("{0}| {1}| - | {2}" + Environment.NewLine, camera.Device.Title, camera.Title, string.Join(",", condition.NotificationTypes.ToArray()));
                }
            }
            string subTitle = string.Format("{0} | {1} | {2}", notification.Type.ToString(), custom.Title, notification.Timestamp);
            return string.Format("{0}" + Environment.NewLine + "{1}" + Environment.NewLine + "{2}", subTitle, conditions, CoordinatorText.GetText(1727));

        }

        /// <summary>
        /// Single access-panel body from text 1734 with panel, address, message, door and time,
        /// then text 1727. Door is empty when the tag names no door on this panel.
        /// </summary>
        private string GetEmailBody(Notification notification, AccessControlPanel panel)
        {
            AccessControlDoor door = GetDoor(notification, panel);
            string doorTitle = door == null ? string.Empty : door.Title;

            string msg;
            if (string.IsNullOrEmpty(notification.Message))
                msg = notification.Type.ToString();
            else
                msg = string.Format("{0} - {1}", notification.Type.ToString(), notification.Message);

            string body = string.Format(CoordinatorText.GetText(1734), panel.Title + Environment.NewLine, notification.DeviceAddress + Environment.NewLine, msg + Environment.NewLine, doorTitle + Environment.NewLine, notification.Timestamp.ToString() + Environment.NewLine);
            body += CoordinatorText.GetText(1727);
            return body;
        }

        /// <summary>
        /// Single intrusion body from text 1735 with the bare message, then text 1727.
        /// </summary>
        private string GetEmailBody(Notification notification, IntrusionPanel panel)
        {
            string msg;
            if (string.IsNullOrEmpty(notification.Message))
                msg = notification.Type.ToString();
            else
                msg = notification.Message;

            string body = string.Format(CoordinatorText.GetText(1735), panel.Title + Environment.NewLine, notification.DeviceAddress + Environment.NewLine, msg + Environment.NewLine, notification.Timestamp.ToString() + Environment.NewLine);
            body += CoordinatorText.GetText(1727);
            return body;
        }

        /// <summary>
        /// Threshold email for a people-count view. Max reached uses text 2800 and warning uses
        /// text 2799; other types use their name. The current count includes the initial count.
        /// </summary>
        private string GetEmailBody(Notification notification, PeopleCountView peopleCountView)
        {
            string status;
            if (notification.Type == NotificationType.ObjectCountMaxReached)
                status = CoordinatorText.GetText(2800);
            else if (notification.Type == NotificationType.ObjectCountWarning)
                status = CoordinatorText.GetText(2799);
            else
                status = notification.Type.ToString();

            string body = string.Format(CoordinatorText.GetText(2802), peopleCountView.Title + Environment.NewLine, status + Environment.NewLine, notification.Timestamp.ToString() + Environment.NewLine, peopleCountView.CurrentCountWithInitialCount.ToString() + Environment.NewLine, peopleCountView.MaxAllowedCount.ToString() + Environment.NewLine);
            body += CoordinatorText.GetText(1727);
            return body;
        }


        private string GetEmailBody1(Notification notification, ParkingZone parkingZone)
        {

            string status;
            if (notification.Type == NotificationType.ObjectCountMaxReached)
                status = CoordinatorText.GetText(2800);
            else if (notification.Type == NotificationType.ObjectCountWarning)
                status = CoordinatorText.GetText(2799);
            else
                status = notification.Type.ToString();

            string body = string.Format(CoordinatorText.GetText(2802), parkingZone.Title + Environment.NewLine, status + Environment.NewLine, notification.Timestamp.ToString() + Environment.NewLine, parkingZone.OccupiedVehicleSlots.ToString() + Environment.NewLine, parkingZone.RemainingVehicleSlots.ToString() + Environment.NewLine, parkingZone.MaxAllowed.ToString() + Environment.NewLine);
            body += CoordinatorText.GetText(1727);
            return body;
        }
        /// <summary>
        /// Packs the parking zone for LpEmailWorker_DoWork and runs it on a thread-pool thread.
        /// </summary>
        public void TriggerEmailOnLpNotification(ParkingZone parkingZone)
        {
            List<object> parameter = new List<object>();
            parameter.Add(parkingZone);
            using (BackgroundWorker emailWorker = new BackgroundWorker())
            {
                emailWorker.DoWork += new DoWorkEventHandler(LpEmailWorker_DoWork);
                emailWorker.RunWorkerAsync(parameter);
            }
        }

        /// <summary>
        /// Sends the parking-zone email to each address in the zone's EmailIds, which are separated
        /// by semicolons, with subject text 3086.
        /// </summary>
        private void LpEmailWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<object> args = e.Argument as List<object>;
            ParkingZone parkingZone = args[0] as ParkingZone;
            string[] emails = parkingZone.EmailIds.Split(';');
            string emailBody = GetEmailBody(parkingZone);
            string subject = CoordinatorText.GetText(3086);
            foreach (string emailAddress in emails)
                SendEmail(subject, emailBody, emailAddress);
        }

        /// <summary>
        /// Body lists the zone title, occupied slots, maximum and the current local time, followed
        /// by text 1727.
        /// </summary>
        private string GetEmailBody(ParkingZone parkingZone)
        {
            string body = string.Format(CoordinatorText.GetText(3016) + "Parking Zone Title: " + parkingZone.Title + Environment.NewLine) + "Current Count: " + parkingZone.OccupiedVehicleSlots.ToString() + Environment.NewLine + "Maximum Count: " + parkingZone.MaxAllowed.ToString() + Environment.NewLine + DateTime.Now.ToString() + Environment.NewLine;
            body += CoordinatorText.GetText(1727);
            return body;
        }

        /// <summary>
        /// Finds the door named by the notification's AccessControlInfo among the panel's doors;
        /// null when there is no tag or no match.
        /// </summary>
        private AccessControlDoor GetDoor(Notification notification, AccessControlPanel panel)
        {
            AccessControlInfo info = notification.Tag as AccessControlInfo;
            if (info == null)
                return null;

            foreach (AccessControlDoor door in panel.Doors)
            {
                if (door.Id == info.DoorId)
                    return door;
            }
            return null;
        }

        /// <summary>
        /// Decides by the first notification type only. Example: AccessDenied gives "ACCESSDENIED",
        /// which contains ACCESS, so true; ForcedOpen gives false, so the condition is treated as a
        /// camera.
        /// </summary>
        private bool IsAccessControl(CustomNotificationCondition condition)
        {
            if (condition.NotificationTypes.Count > 0)
                return (condition.NotificationTypes[0].ToString().ToUpperInvariant().Contains("ACCESS"));

            return false;
        }

        /// <summary>
        /// Formats each resolvable camera number with text 1729, then trims the device separator
        /// characters from both ends of the result.
        /// </summary>
        private string GetCameraList(Notification notification, Device device)
        {
            StringBuilder cameras = new StringBuilder();
            foreach (int cameraNumber in notification.CameraNumbers)
            {
                Camera camera = FindCamera(device, cameraNumber);
                if (camera == null)
                {
                    foreach (Encoder encoder in device.Encoders)
                    {
                        camera = encoder.Cameras.Find(c => c.Number == cameraNumber);
                        if (camera != null)
                            break;
                    }
                }
                if (camera != null)
                {
                    cameras.AppendFormat(CoordinatorText.GetText(1729), camera.Title);
                }
            }

            // Trimming removes leading and trailing separator characters, so a list of one camera
            // has none.
            return cameras.ToString().Trim(GlobalConsts.DEVICE_SEPERATOR.ToArray());
        }
        #endregion

        /// <summary>
        /// Finds a camera by number on the device, then on its encoders, then by slot on panoramic,
        /// multi-view and thermal cameras. The first match wins and null means none.
        /// </summary>
        private Camera FindCamera(Device device, int cameraNumber)
        {
            Camera camera = device.Cameras.Find(c => c.Number == cameraNumber);
            if (camera != null)
            {
                return camera;
            }
            foreach (Encoder encoder in device.Encoders)
            {
                camera = encoder.Cameras.Find(c => c.Number == cameraNumber);
                if (camera != null)
                {
                    return camera;
                }
            }

            foreach (CameraPanoramic panoramicCamera in device.PanoramicCameras)
            {
                camera = panoramicCamera.Cameras.Find(c => c.Slot == cameraNumber);
                if (camera != null)
                {
                    return camera;
                }
            }

            foreach (CameraMultiViewer multiViewCamera in device.MultiViewCameras)
            {
                camera = multiViewCamera.Cameras.Find(c => c.Slot == cameraNumber);
                if (camera != null)
                {
                    return camera;
                }
            }

            foreach (CameraThermal thermalCamera in device.ThermalCameras)
            {
                camera = thermalCamera.Cameras.Find(c => c.Slot == cameraNumber);
                if (camera != null)
                {
                    return camera;
                }
            }


            return null;
        }
        /// <summary>
        /// Logs the first failure, then one failure in every hundred. Example: failures 1, 101 and
        /// 201 are logged, because reaching 100 resets the counter to 0 before the increment.
        /// </summary>
        private void LogEmailException(Exception ex)
        {
            if (_emailFailedCount == 0)
                CoordinatorLogging.LogError("Exception occurred while sending email. Email will not be sent for failed one. Error Details - ", ex);
            else if (_emailFailedCount == 100)
            {
                CoordinatorLogging.LogError("100 Email sending Failures Exception occurred while sending email. email will not be sent for failed one. Error Details - ", ex);
                _emailFailedCount = 0;
            }

            _emailFailedCount++;
        }
    }
}

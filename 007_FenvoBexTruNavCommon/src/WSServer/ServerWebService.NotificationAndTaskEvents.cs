/*
 * Declares the public completion events of a SOAP Web service client proxy, which derives from
 * SoapHttpClientProtocol. The events cover notifications, scheduled tasks, database backup and
 * restore, users, a heartbeat query and PTZ sequences. Each event has explicit add and remove
 * accessors that route subscriptions to its own backing member in this class rather than to a
 * compiler-generated field. Because each event has a separate member, subscribing to one
 * completion never triggers handlers attached to another.
 */
namespace FenvoBex.TruNav.Common.WSServer {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class ServerWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Subscription uses += and -=, so adding the same handler twice keeps two entries and
        /// needs two removals. Removing a handler that was never added leaves the subscribers
        /// unchanged. The same rules apply to every event below, since each accessor pair has this
        /// shape.
        /// </summary>
        public event NotificationsAcknowledgedSearchCompletedEventHandler NotificationsAcknowledgedSearchCompleted {
            add { er += value; }
            remove { er -= value; }
        }
        
        /// <summary>
        /// Uses a different backing member from the acknowledged search event, so handlers for
        /// searching and for updating notifications stay apart even though both concern
        /// notifications.
        /// </summary>
        public event NotificationUpdateCompletedEventHandler NotificationUpdateCompleted {
            add { es += value; }
            remove { es -= value; }
        }
        
        public event NotificationsUnacknowledgedCountCompletedEventHandler NotificationsUnacknowledgedCountCompleted {
            add { et += value; }
            remove { et -= value; }
        }
        
        public event NotificationsUnacknowledgedListCompletedEventHandler NotificationsUnacknowledgedListCompleted {
            add { eu += value; }
            remove { eu -= value; }
        }
        
        /// <summary>
        /// The three acknowledge-all events each have their own member. A handler that must react
        /// to acknowledging all notifications, all for a device and all for a camera has to
        /// subscribe to each of them separately.
        /// </summary>
        public event NotificationsAcknowledgeAllCompletedEventHandler NotificationsAcknowledgeAllCompleted {
            add { ev += value; }
            remove { ev -= value; }
        }
        
        public event NotificationsAcknowledgeAllForDeviceCompletedEventHandler NotificationsAcknowledgeAllForDeviceCompleted {
            add { ew += value; }
            remove { ew -= value; }
        }
        
        public event NotificationsAcknowledgeAllForCameraCompletedEventHandler NotificationsAcknowledgeAllForCameraCompleted {
            add { ey += value; }
            remove { ey -= value; }
        }

        /// <summary>
        /// The scheduled task events follow the same pattern, each routed to its own member. This
        /// keeps completions for populating, filtering by status, add, update, status update,
        /// delete and lookup by identifier separate.
        /// </summary>
        public event ScheduledTasksPopulateCompletedEventHandler ScheduledTasksPopulateCompleted {
            add { ez += value; }
            remove { ez -= value; }
        }
        
        public event ScheduledTasksByStatusCompletedEventHandler ScheduledTasksByStatusCompleted {
            add { fa += value; }
            remove { fa -= value; }
        }
        
        public event ScheduledTaskAddCompletedEventHandler ScheduledTaskAddCompleted {
            add { fb += value; }
            remove { fb -= value; }
        }
        
        public event ScheduledTaskUpdateCompletedEventHandler ScheduledTaskUpdateCompleted {
            add { fc += value; }
            remove { fc -= value; }
        }
        
        public event ScheduledTaskUpdateStatusCompletedEventHandler ScheduledTaskUpdateStatusCompleted {
            add { fd += value; }
            remove { fd -= value; }
        }
        
        public event ScheduledTaskDeleteCompletedEventHandler ScheduledTaskDeleteCompleted {
            add { fe += value; }
            remove { fe -= value; }
        }
        
        public event ScheduledTaskByIdCompletedEventHandler ScheduledTaskByIdCompleted {
            add { ff += value; }
            remove { ff -= value; }
        }
        
        /// <summary>
        /// The database events for server information, backup and restore each route to their own
        /// member, so subscribers must attach to each completion they care about.
        /// </summary>
        public event DatabaseGetSqlServerInformationCompletedEventHandler DatabaseGetSqlServerInformationCompleted {
            add { fg += value; }
            remove { fg -= value; }
        }
        
        public event DatabaseBackupCompletedEventHandler DatabaseBackupCompleted {
            add { fh += value; }
            remove { fh -= value; }
        }
        
        public event DatabaseRestoreCompletedEventHandler DatabaseRestoreCompleted {
            add { fi += value; }
            remove { fi -= value; }
        }
        
        /// <summary>
        /// Each user operation has its own completion event: add, update, status update,
        /// authentication, authentication update and reset. These must be subscribed to
        /// individually.
        /// </summary>
        public event UserAddCompletedEventHandler UserAddCompleted {
            add { fj += value; }
            remove { fj -= value; }
        }
        
        public event UserUpdateCompletedEventHandler UserUpdateCompleted {
            add { fk += value; }
            remove { fk -= value; }
        }
        
        public event UserUpdateStatusCompletedEventHandler UserUpdateStatusCompleted {
            add { fl += value; }
            remove { fl -= value; }
        }
        
        public event UserAuthenticateCompletedEventHandler UserAuthenticateCompleted {
            add { fm += value; }
            remove { fm -= value; }
        }
        
        public event UserUpdateAuthenticationCompletedEventHandler UserUpdateAuthenticationCompleted {
            add { fn += value; }
            remove { fn -= value; }
        }

        public event UserResetCompletedEventHandler UserResetCompleted {
            add { fo += value; }
            remove { fo -= value; }
        }
        
        /// <summary>
        /// The heartbeat completion is a single event with no related events grouped with it.
        /// </summary>
        public event HeartbeatGetCompletedEventHandler HeartbeatGetCompleted {
            add { fp += value; }
            remove { fp -= value; }
        }

        /// <summary>
        /// The PTZ sequence events cover adding, populating and updating sequences, each routed to
        /// its own backing member like every other event in this class.
        /// </summary>
        public event PtzSequenceAddCompletedEventHandler PtzSequenceAddCompleted {
            add { fq += value; }
            remove { fq -= value; }
        }

        public event PtzSequencesPopulateCompletedEventHandler PtzSequencesPopulateCompleted {
            add { fr += value; }
            remove { fr -= value; }
        }

        public event PtzSequenceUpdateCompletedEventHandler PtzSequenceUpdateCompleted {
            add { fs += value; }
            remove { fs -= value; }
        }
    }
}

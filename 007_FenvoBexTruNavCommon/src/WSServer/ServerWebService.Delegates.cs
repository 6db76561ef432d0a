/*
 * Declares the handler delegate type for the Completed event of each asynchronous ServerWebService
 * call. For a call that returns a value it also declares an AsyncCompletedEventArgs subclass; that
 * subclass keeps the raw results array and unpacks its first element as a typed Result. Calls
 * without a return value use AsyncCompletedEventArgs itself. Each Result getter calls
 * RaiseExceptionIfNecessary first, so reading Result after a failed or cancelled call throws
 * instead of yielding a value. The partial ServerWebService part adds a test for whether a URL
 * names a local endpoint.
 */
namespace FenvoBex.TruNav.Common.WSServer {
    // Completion delegates and results of the ServerWebService proxy, one per WebMethod of the
    // 020 service (ServerWebService.asmx.cs) that ServerWebService.cs declares an event for.

    public partial class ServerWebService {
        private bool IsLocalFileSystemWebService(string url) {
            // Checked before the Uri constructor, which would throw on null or empty text; any
            // other text that is not a valid absolute URI still throws UriFormatException below
            // instead of returning false.
            if (((url == null) || (url == string.Empty))) {
                return false;
            }
            // For a URI with no explicit port, Port reports the scheme's default (80 for http, 443
            // for https), so such URLs fail the 1024 test.
            System.Uri wsUri = new System.Uri(url);
            // Both conditions must hold; localhost on a port below 1024 still returns false.
            if (((wsUri.Port >= 1024) && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Handlers of PtzSequenceAdd's completion read the returned int from e.Result.
    /// </summary>
    public delegate void PtzSequenceAddCompletedEventHandler(object sender, PtzSequenceAddCompletedEventArgs e);
    public partial class PtzSequenceAddCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The raw return values of the call in order; the Result getter uses only element 0.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Stores the array reference, not a copy, and passes the error, the cancel flag and the
        /// caller's userState to the base class. The constructor is internal, so only code in this
        /// assembly creates these args.
        /// </summary>
        internal PtzSequenceAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes element 0 to int after RaiseExceptionIfNecessary; a null element throws
        /// NullReferenceException, and a boxed value of any other type throws InvalidCastException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for PtzSequencesPopulate, whose result is a DataSet.
    /// </summary>
    public delegate void PtzSequencesPopulateCompletedEventHandler(object sender, PtzSequencesPopulateCompletedEventArgs e);
    public partial class PtzSequencesPopulateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PtzSequencesPopulateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast, so a null element yields a null DataSet instead of throwing; handlers
        /// must test Result for null before reading its tables.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    /// <summary>
    /// The call returns nothing, so the handler gets the base AsyncCompletedEventArgs and judges
    /// the outcome by Error and Cancelled alone.
    /// </summary>
    public delegate void PtzSequenceUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PtzPresetAddCompletedEventHandler(object sender, PtzPresetAddCompletedEventArgs e);
    public partial class PtzPresetAddCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PtzPresetAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws TargetInvocationException with Error as the inner
        /// exception when the call failed, and InvalidOperationException when it was cancelled;
        /// only a successful call reaches the unboxing.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    /// <summary>
    /// PtzPresetUpdate and PtzSequenceDelete both complete without a value, so they carry no
    /// Result.
    /// </summary>
    public delegate void PtzPresetUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PtzSequenceDeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion handler for PtzSequencsePresetAdd, whose int result comes back in e.Result.
    /// </summary>
    public delegate void PtzSequencsePresetAddCompletedEventHandler(object sender, PtzSequencsePresetAddCompletedEventArgs e);
    public partial class PtzSequencsePresetAddCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PtzSequencsePresetAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// As with the other int results, a handler that ignores Error and reads Result gets the
        /// failure rethrown instead of a 0.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    /// <summary>
    /// Update and delete of a sequence preset report only success, failure or cancellation.
    /// </summary>
    public delegate void PtzSequencsePresetUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PtzSequencePresetDeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion handler for NotificationsAcknowledgedSearch, which delivers a DataSet.
    /// </summary>
    public delegate void NotificationsAcknowledgedSearchCompletedEventHandler(object sender, NotificationsAcknowledgedSearchCompletedEventArgs e);
    public partial class NotificationsAcknowledgedSearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotificationsAcknowledgedSearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Element 0 is read only when the getter runs, and each read repeats the exception check,
        /// so a failed call throws on every access.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public delegate void NotificationUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Handler for NotificationsUnacknowledgedCount; its args expose the count as an int.
    /// </summary>
    public delegate void NotificationsUnacknowledgedCountCompletedEventHandler(object sender, NotificationsUnacknowledgedCountCompletedEventArgs e);
    public partial class NotificationsUnacknowledgedCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotificationsUnacknowledgedCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A count of zero arrives as a boxed 0 and reads as 0; only a null element makes this
        /// unboxing throw.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for NotificationsUnacknowledgedList.
    /// </summary>
    public delegate void NotificationsUnacknowledgedListCompletedEventHandler(object sender, NotificationsUnacknowledgedListCompletedEventArgs e);
    public partial class NotificationsUnacknowledgedListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotificationsUnacknowledgedListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Null when element 0 is null; otherwise the DataSet the call returned.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    /// <summary>
    /// The three acknowledge-all calls return nothing, so their handlers share the base args type
    /// and have no Result.
    /// </summary>
    public delegate void NotificationsAcknowledgeAllCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void NotificationsAcknowledgeAllForDeviceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void NotificationsAcknowledgeAllForCameraCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion handler for ScheduledTasksPopulate.
    /// </summary>
    public delegate void ScheduledTasksPopulateCompletedEventHandler(object sender, ScheduledTasksPopulateCompletedEventArgs e);
    public partial class ScheduledTasksPopulateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ScheduledTasksPopulateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The DataSet is read after the exception check; a null element reads as null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for ScheduledTasksByStatus, with a DataSet result.
    /// </summary>
    public delegate void ScheduledTasksByStatusCompletedEventHandler(object sender, ScheduledTasksByStatusCompletedEventArgs e);
    public partial class ScheduledTasksByStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ScheduledTasksByStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unpacked like the other DataSet results: a failure throws, and a null element gives
        /// null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for ScheduledTaskAdd; the int comes back in e.Result.
    /// </summary>
    public delegate void ScheduledTaskAddCompletedEventHandler(object sender, ScheduledTaskAddCompletedEventArgs e);
    public partial class ScheduledTaskAddCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ScheduledTaskAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes to int; a failed or cancelled call throws first, and a null element throws
        /// NullReferenceException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    /// <summary>
    /// Update, status update and delete of a scheduled task complete without a value.
    /// </summary>
    public delegate void ScheduledTaskUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ScheduledTaskUpdateStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ScheduledTaskDeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ScheduledTaskByIdCompletedEventHandler(object sender, ScheduledTaskByIdCompletedEventArgs e);
    public partial class ScheduledTaskByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ScheduledTaskByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The DataSet for a scheduled task looked up by id; it is null when element 0 is null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    /// <summary>
    /// Completion handler for SettingsUserGet, whose result is XML.
    /// </summary>
    public delegate void SettingsUserGetCompletedEventHandler(object sender, SettingsUserGetCompletedEventArgs e);
    public partial class SettingsUserGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SettingsUserGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to XmlDocument; a null element gives null, and an element of another
        /// type throws InvalidCastException.
        /// </summary>
        public System.Xml.XmlDocument Result { get { this.RaiseExceptionIfNecessary(); return ((System.Xml.XmlDocument)(this.results[0])); } }
    }
    /// <summary>
    /// SettingsUserUpdate returns nothing, so only Error and Cancelled report its outcome.
    /// </summary>
    public delegate void SettingsUserUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeviceExtendedPropertiesPopulateCompletedEventHandler(object sender, DeviceExtendedPropertiesPopulateCompletedEventArgs e);
    public partial class DeviceExtendedPropertiesPopulateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeviceExtendedPropertiesPopulateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The extended-properties DataSet; a null element gives null instead of an exception.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public delegate void DiagnosticsAddCompletedEventHandler(object sender, DiagnosticsAddCompletedEventArgs e);
    public partial class DiagnosticsAddCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DiagnosticsAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The int result of DiagnosticsAdd, unboxed only after the exception check passes.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public delegate void CustomViewsPopulateCompletedEventHandler(object sender, CustomViewsPopulateCompletedEventArgs e);
    public partial class CustomViewsPopulateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CustomViewsPopulateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The CustomViewsPopulate DataSet, read with the same null-passing cast.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public delegate void CustomViewAddCompletedEventHandler(object sender, CustomViewAddCompletedEventArgs e);
    public partial class CustomViewAddCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CustomViewAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The int result of CustomViewAdd; reading it after a failure throws.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    /// <summary>
    /// CustomViewUpdate and CustomViewDelete report only their outcome.
    /// </summary>
    public delegate void CustomViewUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomViewDeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion handler for GetAccessTokenSeed, whose result is text.
    /// </summary>
    public delegate void GetAccessTokenSeedCompletedEventHandler(object sender, GetAccessTokenSeedCompletedEventArgs e);
    public partial class GetAccessTokenSeedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAccessTokenSeedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to string; null stays null, an empty string stays empty, and an element
        /// that is not a string throws InvalidCastException.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// Configure completes without a value.
    /// </summary>
    public delegate void ConfigureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AuthenticateClientVersionCompletedEventHandler(object sender, AuthenticateClientVersionCompletedEventArgs e);
    public partial class AuthenticateClientVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AuthenticateClientVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes to bool; a null element throws NullReferenceException instead of reading as
        /// false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public delegate void HeartbeatGetCompletedEventHandler(object sender, HeartbeatGetCompletedEventArgs e);
    public partial class HeartbeatGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal HeartbeatGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The HeartbeatGet DataSet; a null element reads as null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public delegate void LeaseDeviceGetByLeaseDeviceIdCompletedEventHandler(object sender, LeaseDeviceGetByLeaseDeviceIdCompletedEventArgs e);
    public partial class LeaseDeviceGetByLeaseDeviceIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LeaseDeviceGetByLeaseDeviceIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A lease device looked up by its lease device id, returned as a DataSet that may be null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public delegate void LeaseDeviceGetByUserIdAndClientIdCompletedEventHandler(object sender, LeaseDeviceGetByUserIdAndClientIdCompletedEventArgs e);
    public partial class LeaseDeviceGetByUserIdAndClientIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LeaseDeviceGetByUserIdAndClientIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A lease device looked up by user and client, returned as a DataSet that may be null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public delegate void LeaseDeviceGetByDeviceIdCompletedEventHandler(object sender, LeaseDeviceGetByDeviceIdCompletedEventArgs e);
    public partial class LeaseDeviceGetByDeviceIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LeaseDeviceGetByDeviceIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A lease device looked up by device id, returned as a DataSet that may be null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    /// <summary>
    /// LeaseDeviceDeleteExpired reports only its outcome.
    /// </summary>
    public delegate void LeaseDeviceDeleteExpiredCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void LeaseDeviceAddCompletedEventHandler(object sender, LeaseDeviceAddCompletedEventArgs e);
    public partial class LeaseDeviceAddCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LeaseDeviceAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxed to DatabaseConnectionResponseEnum after the exception check; a null element
        /// throws NullReferenceException.
        /// </summary>
        public FenvoBex.TruNav.Common.DatabaseConnectionResponseEnum Result { get { this.RaiseExceptionIfNecessary(); return ((FenvoBex.TruNav.Common.DatabaseConnectionResponseEnum)(this.results[0])); } }
    }
    /// <summary>
    /// The lease device delete and update calls on this line and the next three complete without a
    /// value.
    /// </summary>
    public delegate void LeaseDeviceDeleteByLeaseDeviceIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void LeaseDeviceDeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void LeaseDeviceUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void LeaseDeviceUpdateHeartBeatCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void LeaseCameraAddCompletedEventHandler(object sender, LeaseCameraAddCompletedEventArgs e);
    public partial class LeaseCameraAddCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LeaseCameraAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same enum unboxing as LeaseDeviceAdd, so a null element throws here as well.
        /// </summary>
        public FenvoBex.TruNav.Common.DatabaseConnectionResponseEnum Result { get { this.RaiseExceptionIfNecessary(); return ((FenvoBex.TruNav.Common.DatabaseConnectionResponseEnum)(this.results[0])); } }
    }
    public delegate void LeaseCameraGetByCameraIdCompletedEventHandler(object sender, LeaseCameraGetByCameraIdCompletedEventArgs e);
    public partial class LeaseCameraGetByCameraIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LeaseCameraGetByCameraIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A lease camera looked up by camera id, as a DataSet that may be null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public delegate void LeaseCameraGetByLeaseCameraIdCompletedEventHandler(object sender, LeaseCameraGetByLeaseCameraIdCompletedEventArgs e);
    public partial class LeaseCameraGetByLeaseCameraIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LeaseCameraGetByLeaseCameraIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A lease camera looked up by its lease camera id, as a DataSet that may be null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public delegate void LeaseCameraGetByLeaseDeviceIdAndCameraIdCompletedEventHandler(object sender, LeaseCameraGetByLeaseDeviceIdAndCameraIdCompletedEventArgs e);
    public partial class LeaseCameraGetByLeaseDeviceIdAndCameraIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LeaseCameraGetByLeaseDeviceIdAndCameraIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A lease camera looked up by lease device and camera together, as a DataSet that may be
        /// null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public delegate void LeaseCameraGetByLeaseDeviceIdCompletedEventHandler(object sender, LeaseCameraGetByLeaseDeviceIdCompletedEventArgs e);
    public partial class LeaseCameraGetByLeaseDeviceIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LeaseCameraGetByLeaseDeviceIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The lease cameras of a lease device, as a DataSet that may be null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    /// <summary>
    /// The lease camera delete and update calls on this line and the next two return nothing.
    /// </summary>
    public delegate void LeaseCameraDeleteByLeaseCameraIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void LeaseCameraDeleteByLeaseDeviceIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void LeaseCameraUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void LeaseTransferRequestGetCompletedEventHandler(object sender, LeaseTransferRequestGetCompletedEventArgs e);
    public partial class LeaseTransferRequestGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LeaseTransferRequestGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The LeaseTransferRequestGet DataSet; a failed call throws when Result is read.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public delegate void LeaseTransferRequestAddCompletedEventHandler(object sender, LeaseTransferRequestAddCompletedEventArgs e);
    public partial class LeaseTransferRequestAddCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LeaseTransferRequestAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The int result of LeaseTransferRequestAdd, unboxed after the exception check.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    /// <summary>
    /// Delete and update of a lease transfer request return nothing.
    /// </summary>
    public delegate void LeaseTransferRequestDeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void LeaseTransferRequestUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetServerStateCompletedEventHandler(object sender, GetServerStateCompletedEventArgs e);
    public partial class GetServerStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetServerStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The server state arrives as an XmlDocument; a null element gives null.
        /// </summary>
        public System.Xml.XmlDocument Result { get { this.RaiseExceptionIfNecessary(); return ((System.Xml.XmlDocument)(this.results[0])); } }
    }
    public delegate void SettingsServerGetCompletedEventHandler(object sender, SettingsServerGetCompletedEventArgs e);
    public partial class SettingsServerGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SettingsServerGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The server settings as an XmlDocument, read with the same reference cast.
        /// </summary>
        public System.Xml.XmlDocument Result { get { this.RaiseExceptionIfNecessary(); return ((System.Xml.XmlDocument)(this.results[0])); } }
    }
    /// <summary>
    /// SettingsServerUpdate returns nothing.
    /// </summary>
    public delegate void SettingsServerUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DevicesAndCamerasPopulateCompletedEventHandler(object sender, DevicesAndCamerasPopulateCompletedEventArgs e);
    public partial class DevicesAndCamerasPopulateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevicesAndCamerasPopulateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The DataSet that holds devices and cameras; a null element gives null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public delegate void DeviceAddCompletedEventHandler(object sender, DeviceAddCompletedEventArgs e);
    public partial class DeviceAddCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeviceAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The int result of DeviceAdd; reading it after a failure throws.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    /// <summary>
    /// DeviceUpdate and DeviceDelete return nothing.
    /// </summary>
    public delegate void DeviceUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeviceDeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeviceGetCountAndLastTimestampCompletedEventHandler(object sender, DeviceGetCountAndLastTimestampCompletedEventArgs e);
    public partial class DeviceGetCountAndLastTimestampCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeviceGetCountAndLastTimestampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Only element 0 is read, as an int; these args expose nothing else from results.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public delegate void CameraAddCompletedEventHandler(object sender, CameraAddCompletedEventArgs e);
    public partial class CameraAddCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CameraAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The int result of CameraAdd, unboxed after the exception check.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    /// <summary>
    /// CameraUpdate and CameraDelete return nothing.
    /// </summary>
    public delegate void CameraUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CameraDeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UserAddCompletedEventHandler(object sender, UserAddCompletedEventArgs e);
    public partial class UserAddCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UserAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The int result of UserAdd; a null element throws NullReferenceException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    /// <summary>
    /// UserUpdate and UserUpdateStatus return nothing.
    /// </summary>
    public delegate void UserUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UserUpdateStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UserAuthenticateCompletedEventHandler(object sender, UserAuthenticateCompletedEventArgs e);
    public partial class UserAuthenticateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UserAuthenticateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cast to AuthenticationResult after the exception check; whether a null element gives
        /// null or throws depends on whether that type is a class or a value type.
        /// </summary>
        public FenvoBex.TruNav.Common.AuthenticationResult Result { get { this.RaiseExceptionIfNecessary(); return ((FenvoBex.TruNav.Common.AuthenticationResult)(this.results[0])); } }
    }
    /// <summary>
    /// UserUpdateAuthentication and UserReset return nothing.
    /// </summary>
    public delegate void UserUpdateAuthenticationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UserResetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DatabaseGetSqlServerInformationCompletedEventHandler(object sender, DatabaseGetSqlServerInformationCompletedEventArgs e);
    public partial class DatabaseGetSqlServerInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DatabaseGetSqlServerInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The string result, read with a reference cast; a null element gives null.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    /// <summary>
    /// DatabaseBackup and DatabaseRestore return nothing, so their handlers see only Error and
    /// Cancelled.
    /// </summary>
    public delegate void DatabaseBackupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DatabaseRestoreCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GroupsAndUsersPopulateCompletedEventHandler(object sender, GroupsAndUsersPopulateCompletedEventArgs e);
    public partial class GroupsAndUsersPopulateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GroupsAndUsersPopulateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The DataSet of groups and users; a null element gives null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public delegate void GroupAddCompletedEventHandler(object sender, GroupAddCompletedEventArgs e);
    public partial class GroupAddCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GroupAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The int result of GroupAdd; reading it after a cancelled call throws
        /// InvalidOperationException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    /// <summary>
    /// GroupUpdate and GroupDelete return nothing.
    /// </summary>
    public delegate void GroupUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GroupDeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeviceFolderAddCompletedEventHandler(object sender, DeviceFolderAddCompletedEventArgs e);
    public partial class DeviceFolderAddCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeviceFolderAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The int result of DeviceFolderAdd, unboxed after the exception check.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    /// <summary>
    /// DeviceFolderUpdate and DeviceFolderDelete report their outcome only through Error and
    /// Cancelled.
    /// </summary>
    public delegate void DeviceFolderUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeviceFolderDeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}

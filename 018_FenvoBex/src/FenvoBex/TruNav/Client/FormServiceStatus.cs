/*
 * Windows Forms dialog that lists four Windows services (a time-sync service, diagnostics polling,
 * notification processor and local scheduling) with where each runs and whether it is on, and lets
 * an authorized user start, stop or set each one to manual start. The constructor loads localized
 * text and runs the Init* methods once to set location labels and enable or disable the action
 * links. The Load event and every action then call UpdateControls to refresh the status column.
 * Running state comes from the local service manager when the server is local; otherwise it comes
 * from heartbeat records in the data store, or from an asynchronous ping whose ResponseReceived
 * callback fills in the time-sync row. Authorization and host location are computed on first use
 * and cached in fields for the life of the form.
 */
using System;
using System.Security.Principal;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;


namespace FenvoBex.TruNav.Client
{

    /// <summary>
    /// Displays the status of the coordinator services
    /// </summary>
    public partial class FormServiceStatus : Form
    {
        /// <summary>
        /// Localized captions loaded once in the constructor; the Update* methods and the ping
        /// callback copy them into the status labels and start/stop links.
        /// </summary>
        private string On;
        private string Off;
        private string Start;
        private string Stop;
        private string Disable;
        private string NotInstalled;
        private string OnThisMachine;
        /// <summary>
        /// Timeout handed to the start and stop calls on _serviceUtils, so a service that does not
        /// change state within 20 seconds ends up in the catch blocks of StartService or
        /// StopService.
        /// </summary>
        private TimeSpan MaxWaitTime = TimeSpan.FromSeconds(20);

        private WinServiceUtilities _serviceUtils = new WinServiceUtilities();

        /// <summary>
        /// Null means the host has not been worked out yet; HostLocation fills it from the web
        /// server URL on first read.
        /// </summary>
        private string m_hostLocation = null;
        /// <summary>
        /// These names are matched by plain string equality in IsServiceRunningRemotely, so the
        /// three taken from ServiceTypeEnum.ToString() only match while the service names equal the
        /// enum member names.
        /// </summary>
        private string m_ntpService = "Ntp";
        private string m_pollingService = ServiceTypeEnum.DiagnosticsPollingService.ToString();
        private string m_notificationProcessorService = ServiceTypeEnum.NotificationProcessorService.ToString();
        private string m_schedulingService = ServiceTypeEnum.LocalSchedulingService.ToString();
        /// <summary>
        /// Used only for the remote time-sync check; its answer arrives through ResponseReceived
        /// rather than as a return value.
        /// </summary>
        private NtpClient _ntpClient;

        #region Construtors

        public FormServiceStatus()
        {
            // Must run first because it creates every label and link that the lines below write
            // to.
            InitializeComponent();
            _ntpClient = new NtpClient();
            // Subscribed before any Update method runs, so a ping started by
            // UpdateNetworkTimeProtocolControls always has a handler for its result.
            _ntpClient.ResponseReceived += _ntpClient_ResponseReceived;

            Text = CoordinatorText.GetText(TextId.ID_TITLE_SERVICES_STATUS);
            On = CoordinatorText.GetText(TextId.ID_LINK_LABEL_ON);
            Off = CoordinatorText.GetText(TextId.ID_LINK_LABEL_OFF);
            Start = CoordinatorText.GetText(TextId.ID_LINK_LABEL_START);
            Stop = CoordinatorText.GetText(TextId.ID_LINK_LABEL_STOP);
            Disable = CoordinatorText.GetText(TextId.ID_LINK_LABEL_DISABLE);
            NotInstalled = CoordinatorText.GetText(TextId.ID_LINK_LABEL_NOT_INSTALLED);
            OnThisMachine = CoordinatorText.GetText(TextId.ID_LINK_LABEL_LOCATION_ON_THIS_MACHINE);

            labelNetworkTimeProtocolServiceName.Text = CoordinatorText.GetText(TextId.ID_WIN_SERVICES_TIME_SYNC);
            labelDiagnosticPollingServiceName.Text = CoordinatorText.GetText(TextId.ID_WIN_SERVICES_DIAGNOSTIC_POLLING);
            labelNotificationProcessorServiceName.Text = CoordinatorText.GetText(TextId.ID_WIN_SERVICES_NOTIFICATION_PROCESSOR);
            labelLocalSchedulingServiceName.Text = CoordinatorText.GetText(TextId.ID_WIN_SERVICES_SCHEDULING_AGENT);

            linkLabelDiagnosticPollingDisable.Text = CoordinatorText.GetText(TextId.ID_LINK_LABEL_DISABLE);
            linkLabelLocalSchedulingDisable.Text = CoordinatorText.GetText(TextId.ID_LINK_LABEL_DISABLE);
            linkLabelNetworkTimeProtocolDisable.Text = CoordinatorText.GetText(TextId.ID_LINK_LABEL_DISABLE);
            linkLabelNotificationProcessorDisable.Text = CoordinatorText.GetText(TextId.ID_LINK_LABEL_DISABLE);

            buttonClose.Text = CoordinatorText.GetText(TextId.ID_CLOSE);

            // Each Init method reads IsAuthorized; the first read evaluates and caches it, so
            // later rows reuse the same answer. Status text is left to the Load handler.
            InitNetworkTimeProtocolControls();
            InitDiagnosticPollingControls();
            InitNotificationProcessorControls();
            InitLocalSchedulingControls();

        }

        #endregion


        private void FormServiceStatus_Load(object sender, EventArgs e)
        {
            UpdateControls();
        }

        #region Event Handlers

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Clears whatever start/stop message this dialog left in the main window's status
            // area.
            Builder.FormMain.ShowStatusMessage(string.Empty);
            Close();
        }

        /// <summary>
        /// Refreshes all four rows; the time-sync row may start an asynchronous ping, so its status
        /// text can change again after this method returns.
        /// </summary>
        private void UpdateControls()
        {
            UpdateNetworkTimeProtocolControls();
            UpdateLocalSchedulingControls();
            UpdateNotificationProcessorControls();
            UpdateDiagnosticPollingControls();         
        }

        private void StartService(string serviceName)
        {
            // Checked before any status message or cursor change, so a missing service only
            // produces an error box and leaves the UI untouched.
            if (!_serviceUtils.IsServiceInstalled(serviceName))
            {
                string err = CoordinatorText.GetText(TextId.ID_MESSAGE_SERVICE_NOT_INSTALLED) + " " +
                             Application.ProductName;
                string caption = CoordinatorText.GetText(TextId.ID_TITLE_ERROR);
                MessageBox.Show(err, caption);
                return;
            }

            try
            {
                // Wait cursor is set by hand and reset on every path, including both catch blocks,
                // because the start call blocks the UI thread for up to MaxWaitTime.
                Cursor.Current = Cursors.WaitCursor;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.ID_MESSAGE_SERVICE_STARTING));
                _serviceUtils.StartService(serviceName, MaxWaitTime);
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.ID_MESSAGE_SERVICE_STARTED));
                // Only reached on success, so the running-service count in the status bar is
                // refreshed just when a start actually completed.
                Builder.StatusBar.UpdateNumberOfRunningServices();
            }
            catch (System.InvalidOperationException exception)
            {
                // An InvalidOperationException is reported as a privilege problem: the outer and
                // inner messages go to the status bar and a fixed elevation prompt is shown.
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(exception.Message + " " + exception.InnerException.Message);
                MessageBox.Show("This feature requires Elevated Administrator privilege. To use this feature, please exit the application and choose run as administrator.");
            }
            catch (Exception exception)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.ID_ERROR_START_SERVICE));
                string err;
                // Prefers the inner exception's message because it usually carries the underlying
                // cause; the outer message is the fallback when there is none.
                if (exception.InnerException == null)
                {
                    err = exception.Message;
                }
                else
                {
                    err = exception.InnerException.Message;
                }
                string caption = CoordinatorText.GetText(TextId.ID_TITLE_ERROR);

                MessageBox.Show(err, caption);
            }
        }

        /// <summary>
        /// Mirrors StartService, but the not-installed message has no product name appended, and
        /// the status bar count is refreshed before the stopped message is shown.
        /// </summary>
        private void StopService(string serviceName)
        {
            if (!_serviceUtils.IsServiceInstalled(serviceName))
            {
                string err = CoordinatorText.GetText(TextId.ID_MESSAGE_SERVICE_NOT_INSTALLED);
                string caption = CoordinatorText.GetText(TextId.ID_TITLE_ERROR);
                MessageBox.Show(err, caption);
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.ID_MESSAGE_SERVICE_STOPPING));
                _serviceUtils.StopService(serviceName, MaxWaitTime);
                Cursor.Current = Cursors.Default;
                Builder.StatusBar.UpdateNumberOfRunningServices();
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.ID_MESSAGE_SERVICE_STOPPED));
            }
            catch (System.InvalidOperationException exception)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(exception.Message + " " + exception.InnerException.Message);
                MessageBox.Show("This feature requires Elevated Administrator privilege. To use this feature, please exit the application and choose run as administrator.");
            }
            catch (Exception exception)
            {
                Cursor.Current = Cursors.Default;
                // The status bar gets outer plus inner message, while the dialog shows only the
                // inner one, or the outer message twice over when there is no inner exception.
                string innerMessage = exception.InnerException == null ? exception.Message : exception.InnerException.Message;
                Builder.FormMain.ShowStatusMessageError(exception.Message + " " + innerMessage);
                MessageBox.Show(innerMessage);
            }
        }

        /// <summary>
        /// Toggles the service based on its current state. Exceptions not handled inside
        /// StartService or StopService (for example from IsServiceRunning) are only logged, and the
        /// finally block refreshes every row whether or not the toggle worked.
        /// </summary>
        private void StartStopService(string serviceName)
        {
            try
            {
                if (IsServiceRunning(serviceName))
                {
                    StopService(serviceName);
                }
                else
                {
                    StartService(serviceName);
                }
            }
            catch(Exception exception)
            {
                CoordinatorLogging.LogError(exception);
            }
            finally
            {
                UpdateControls();
            }
        }

        /// <summary>
        /// Failures here are reported only in the status bar, with no message box, and the finally
        /// block refreshes all rows.
        /// </summary>
        private void SetServiceToManual(string serviceName)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.ID_MESSAGE_SERVICE_SETTING_AS_MANUAL));
                _serviceUtils.SetServiceToManual(serviceName);
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.ID_MESSAGE_SERVICE_SET_AS_MANUAL));
            }
            catch (Exception)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.ID_MESSAGE_SET_SERVICE_MANUAL_FAIL));
            }
            finally
            {
                UpdateControls();
            }

        }

        #endregion


        /// <summary>
        /// Tri-state cache: null means the check has not run yet; once set it is never recomputed
        /// while the form lives.
        /// </summary>
        private bool? m_isAuthorized = null;
        private bool IsAuthorized
        {
            get
            {
                if (!m_isAuthorized.HasValue)
                {
                    WindowsPrincipal user = new WindowsPrincipal(WindowsIdentity.GetCurrent());
                    bool isWindowsAdmin = user.IsInRole(WindowsBuiltInRole.Administrator);
                    // Both conditions are required: the process must run as a Windows
                    // Administrator and the user must hold ServicesAdmin for the Server node type.
                    // When denied, the prompt is shown only on this first evaluation, not on later
                    // reads.
                    m_isAuthorized = isWindowsAdmin && Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.ServicesAdmin);
                    if (!m_isAuthorized.Value)
                        Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.ID_PROMPT_NOT_AUTHORIZED));
                }
                return m_isAuthorized.Value;
            }
        }


        /// <summary>
        /// Parsed once from the machine's web server URL and reused by every Init method that runs
        /// in remote mode.
        /// </summary>
        private string HostLocation
        {
            get
            {
                if (m_hostLocation == null)
                {
                    m_hostLocation = GetHostLocation(Builder.CoordinatorSettings.Machine.WebServerUrl);
                }
                return m_hostLocation;
            }
        }

        /// <summary>
        /// Not cached: each read goes back to the settings object, so a change there affects later
        /// checks.
        /// </summary>
        private bool IsServerLocal
        {
            get
            {
                return Builder.CoordinatorSettings.Machine.IsServerLocal;
            }
        }

        /// <summary>
        /// Single entry point for running state, used by both the Update methods and
        /// StartStopService.
        /// </summary>
        private bool IsServiceRunning(string serviceName)
        {
            if (IsServerLocal)
            {
                return _serviceUtils.IsServiceRunning(serviceName);
            }
            else
            {
                return IsServiceRunningRemotely(serviceName);
            }
        }

        /// <summary>
        /// Polling and notification processor are judged by heartbeat records; local scheduling is
        /// still queried on this machine even in remote mode; time sync goes to
        /// IsRemoteNtpServiceRunning; any other name counts as not running.
        /// </summary>
        private bool IsServiceRunningRemotely(string serviceName)
        {
            ServiceTypeEnum serviceType;
            if (serviceName == m_pollingService)
            {
                serviceType = ServiceTypeEnum.DiagnosticsPollingService;
            }
            else if (serviceName == m_notificationProcessorService)
            {
                serviceType = ServiceTypeEnum.NotificationProcessorService;
            }
            else if(serviceName == m_schedulingService)
            {
                return _serviceUtils.IsServiceRunning(serviceName);
            }
            else if(serviceName == m_ntpService)
            {
                return IsRemoteNtpServiceRunning();
            }
            else
            {
                return false;
            }
           
            Guid machineId = Builder.CoordinatorSettings.Machine.Id;

            // No heartbeat stored for this service and machine counts as not running.
            Heartbeat heartbeat = Builder.CoordinatorDataStore.HeartbeatGet(serviceType, machineId);
            if (heartbeat == null)
            {
                return false;
            }
            else
            {
                // Running means the gap between the server's clock and the last heartbeat is under
                // the allowed inactivity. Example: last heartbeat at 10:00:00, server time
                // 10:00:45, allowance 60 s gives 45 s < 60 s, so on; server time 10:01:30 gives 90
                // s, so off.
                TimeSpan delta = heartbeat.ServerTime.Subtract(heartbeat.Timestamp);
                return delta < Builder.CoordinatorDataStore.SettingsServer.Business.HeartBeatAllowedInactivity;
            }
        }

        /// <summary>
        /// Always false, so in remote mode UpdateNetworkTimeProtocolControls always takes its ping
        /// branch.
        /// </summary>
        private bool IsRemoteNtpServiceRunning()
        {
            return false;
        }


        private string GetHostLocation(string url)
        {
            string compare = url.ToLower().StartsWith("https://") ? "https://" : "http://";
            if (!url.ToLower().StartsWith(compare))
            {
                return OnThisMachine;  //"This Machine"
            }

            string host = url.Substring(compare.Length);
            string[] pathArr = host.Split("/".ToCharArray());
            if (pathArr.Length == 0)
            {
                return host;
            }

            return pathArr[0];
        }


        private void linkLabelNetworkTimeProtocolStartStop_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartStopService(m_ntpService);
        }
        /// <summary>
        /// Stops and then sets manual start as two separate calls; each reports its own errors, and
        /// only SetServiceToManual refreshes the rows.
        /// </summary>
        private void linkLabelNetworkTimeProtocolDisable_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StopService(m_ntpService);
            SetServiceToManual(m_ntpService);
        }

        /// <summary>
        /// Local and stopped shows Off/Start at once. Remote and not running (always the case
        /// remotely) shows "Checking..." and leaves the final text to _ntpClient_ResponseReceived.
        /// </summary>
        private void UpdateNetworkTimeProtocolControls()
        {
            if (IsServiceRunning(m_ntpService))
            {
                labelNetworkTimeProtocolStatus.Text = On;
                linkLabelNetworkTimeProtocolStartStop.Text = Stop;
            }
            else
            {
                if (IsServerLocal)
                {
                    labelNetworkTimeProtocolStatus.Text = Off;
                    linkLabelNetworkTimeProtocolStartStop.Text = Start;
                }
                else
                {
                    // will receive status when network call returns
                    _ntpClient.PingServer(HostLocation);
                    labelNetworkTimeProtocolStatus.Text = "Checking...";
                }
            }
        }

        /// <summary>
        /// A successful ping is shown as On with a Stop link, a failed one as Off with a Start
        /// link, overwriting the "Checking..." placeholder.
        /// </summary>
        private void _ntpClient_ResponseReceived(bool succeeded)
        {
            labelNetworkTimeProtocolStatus.Text = succeeded ? On : Off;
            linkLabelNetworkTimeProtocolStartStop.Text = succeeded ? Stop : Start;
        }

        /// <summary>
        /// Links are live only when the user is authorized, the server is local and the service is
        /// installed. The location shows the remote host in remote mode, the not-installed caption
        /// when local and missing, or "on this machine" otherwise.
        /// </summary>
        private void InitNetworkTimeProtocolControls()
        {
            bool authorized = IsAuthorized;
            linkLabelNetworkTimeProtocolStartStop.Enabled = authorized && IsServerLocal && _serviceUtils.IsServiceInstalled(m_ntpService); 
            linkLabelNetworkTimeProtocolDisable.Enabled = authorized && IsServerLocal && _serviceUtils.IsServiceInstalled(m_ntpService);

            labelNetworkTimeProtocolLocation.Text = OnThisMachine;
            if (!IsServerLocal)
            {
                labelNetworkTimeProtocolLocation.Text = HostLocation;
            }
            else
            {
                if (!_serviceUtils.IsServiceInstalled(m_ntpService))
                {
                    labelNetworkTimeProtocolLocation.Text = NotInstalled;
                }
            }

        }

        private void linkLabelDiagnosticPollingDisable_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StopService(m_pollingService);
            SetServiceToManual(m_pollingService);
        }
        private void linkLabelDiagnosticPollingStartStop_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartStopService(m_pollingService);
        }

        /// <summary>
        /// Plain On/Off from IsServiceRunning; in remote mode this reflects the heartbeat check.
        /// </summary>
        private void UpdateDiagnosticPollingControls()
        {
            if (IsServiceRunning(m_pollingService))
            {
                labelDiagnosticPollingStatus.Text = On;
                linkLabelDiagnosticPollingStartStop.Text = Stop;
            }
            else
            {
                labelDiagnosticPollingStatus.Text = Off;
                linkLabelDiagnosticPollingStartStop.Text = Start;
            }
        }


        /// <summary>
        /// Same enabling and location rules as the time-sync row, applied to the polling service.
        /// </summary>
        private void InitDiagnosticPollingControls()
        {
            bool authorized = IsAuthorized;
            linkLabelDiagnosticPollingStartStop.Enabled = authorized && IsServerLocal && _serviceUtils.IsServiceInstalled(m_pollingService);
            linkLabelDiagnosticPollingDisable.Enabled = authorized && IsServerLocal && _serviceUtils.IsServiceInstalled(m_pollingService);

            labelDiagnosticPollingLocation.Text = OnThisMachine;
            if (!IsServerLocal)
            {
                labelDiagnosticPollingLocation.Text = HostLocation;
            }
            else
            {
                if (!_serviceUtils.IsServiceInstalled(m_pollingService))
                {
                    labelDiagnosticPollingLocation.Text = NotInstalled;
                }
            }
        }

        private void linkLabelNotificationProcessorDisable_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StopService(m_notificationProcessorService);
            SetServiceToManual(m_notificationProcessorService);
        }

        private void linkLabelNotificationProcessorStartStop_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartStopService(m_notificationProcessorService);
        }

        /// <summary>
        /// Same On/Off logic as the polling row, for the notification processor.
        /// </summary>
        private void UpdateNotificationProcessorControls()
        {
            if (IsServiceRunning(m_notificationProcessorService))
            {
                labelNotificationProcessorStatus.Text = On;
                linkLabelNotificationProcessorStartStop.Text = Stop;
            }
            else
            {
                labelNotificationProcessorStatus.Text = Off;
                linkLabelNotificationProcessorStartStop.Text = Start;
            }
        }

        /// <summary>
        /// Same enabling and location rules as the other server-side rows, for the notification
        /// processor.
        /// </summary>
        private void InitNotificationProcessorControls()
        {
            bool authorized = IsAuthorized;
            linkLabelNotificationProcessorStartStop.Enabled = authorized && IsServerLocal && _serviceUtils.IsServiceInstalled(m_notificationProcessorService);
            linkLabelNotificationProcessorDisable.Enabled = authorized && IsServerLocal && _serviceUtils.IsServiceInstalled(m_notificationProcessorService);

            labelNotificationProcessorLocation.Text = OnThisMachine;
            if (!IsServerLocal)
            {
                labelNotificationProcessorLocation.Text = HostLocation;
            }
            else
            {
                if (!_serviceUtils.IsServiceInstalled(m_notificationProcessorService))
                {
                    labelNotificationProcessorLocation.Text = NotInstalled;
                }
            }
        }

        private void linkLabelLocalSchedulingDisable_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StopService(m_schedulingService);
            SetServiceToManual(m_schedulingService);
        }

        private void linkLabelLocalScheduling_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartStopService( m_schedulingService );
        }

        /// <summary>
        /// In remote mode this still reads the local service, because IsServiceRunningRemotely
        /// checks scheduling on this machine.
        /// </summary>
        private void UpdateLocalSchedulingControls()
        {
            if (IsServiceRunning(m_schedulingService))
            {
                labelLocalSchedulingStatus.Text = On;
                linkLabelLocalSchedulingStartStop.Text = Stop;
            }
            else
            {
                labelLocalSchedulingStatus.Text = Off;
                linkLabelLocalSchedulingStartStop.Text = Start;
            }
        }

        /// <summary>
        /// Unlike the other rows there is no IsServerLocal test: scheduling is always treated as a
        /// service on this machine, so its links and location depend only on authorization and
        /// installation.
        /// </summary>
        private void InitLocalSchedulingControls()
        {
            bool authorized = IsAuthorized;
            linkLabelLocalSchedulingStartStop.Enabled = authorized && _serviceUtils.IsServiceInstalled(m_schedulingService);
            linkLabelLocalSchedulingDisable.Enabled = authorized && _serviceUtils.IsServiceInstalled(m_schedulingService);

            if (_serviceUtils.IsServiceInstalled(m_schedulingService))
            {
                labelLocalSchedulingLocation.Text = OnThisMachine;
            }
            else
            {
                labelLocalSchedulingLocation.Text = NotInstalled;
            }
        }
    }

    #region Component Designer generated code

    partial class FormServiceStatus
    {
        /// <summary>
        /// Disposes the designer's component container when one exists, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the fixed layout of a header row and four service rows, and wires each link's
        /// LinkClicked handler and the form's Load handler. The texts set here are defaults that
        /// the constructor replaces with localized text. buttonClose is both accept and cancel
        /// button, so Enter and Escape both close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormServiceStatus));
        	this.label1 = new System.Windows.Forms.Label();
        	this.label2 = new System.Windows.Forms.Label();
        	this.label3 = new System.Windows.Forms.Label();
        	this.labelNetworkTimeProtocolServiceName = new System.Windows.Forms.Label();
        	this.labelNetworkTimeProtocolLocation = new System.Windows.Forms.Label();
        	this.labelNetworkTimeProtocolStatus = new System.Windows.Forms.Label();
        	this.labelDiagnosticPollingStatus = new System.Windows.Forms.Label();
        	this.labelDiagnosticPollingLocation = new System.Windows.Forms.Label();
        	this.labelDiagnosticPollingServiceName = new System.Windows.Forms.Label();
        	this.labelNotificationProcessorStatus = new System.Windows.Forms.Label();
        	this.labelNotificationProcessorLocation = new System.Windows.Forms.Label();
        	this.labelNotificationProcessorServiceName = new System.Windows.Forms.Label();
        	this.labelLocalSchedulingStatus = new System.Windows.Forms.Label();
        	this.labelLocalSchedulingLocation = new System.Windows.Forms.Label();
        	this.labelLocalSchedulingServiceName = new System.Windows.Forms.Label();
        	this.buttonClose = new System.Windows.Forms.Button();
        	this.linkLabelLocalSchedulingStartStop = new System.Windows.Forms.LinkLabel();
        	this.linkLabelLocalSchedulingDisable = new System.Windows.Forms.LinkLabel();
        	this.linkLabelNetworkTimeProtocolDisable = new System.Windows.Forms.LinkLabel();
        	this.linkLabelNetworkTimeProtocolStartStop = new System.Windows.Forms.LinkLabel();
        	this.linkLabelDiagnosticPollingDisable = new System.Windows.Forms.LinkLabel();
        	this.linkLabelDiagnosticPollingStartStop = new System.Windows.Forms.LinkLabel();
        	this.linkLabelNotificationProcessorDisable = new System.Windows.Forms.LinkLabel();
        	this.linkLabelNotificationProcessorStartStop = new System.Windows.Forms.LinkLabel();
        	this.panel1 = new System.Windows.Forms.Panel();
        	this.dialogPanelBorder = new System.Windows.Forms.Panel();
        	this.panel1.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// label1
        	// 
        	this.label1.AutoEllipsis = true;
        	this.label1.BackColor = System.Drawing.Color.Transparent;
        	this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.label1.Location = new System.Drawing.Point(15, 15);
        	this.label1.Name = "label1";
        	this.label1.Size = new System.Drawing.Size(171, 13);
        	this.label1.TabIndex = 0;
        	this.label1.Text = "Service Name";
        	// 
        	// label2
        	// 
        	this.label2.AutoEllipsis = true;
        	this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.label2.Location = new System.Drawing.Point(192, 15);
        	this.label2.Name = "label2";
        	this.label2.Size = new System.Drawing.Size(125, 13);
        	this.label2.TabIndex = 1;
        	this.label2.Text = "Location";
        	// 
        	// label3
        	// 
        	this.label3.AutoEllipsis = true;
        	this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.label3.Location = new System.Drawing.Point(323, 15);
        	this.label3.Name = "label3";
        	this.label3.Size = new System.Drawing.Size(175, 13);
        	this.label3.TabIndex = 2;
        	this.label3.Text = "Status";
        	// 
        	// labelNetworkTimeProtocolServiceName
        	// 
        	this.labelNetworkTimeProtocolServiceName.AutoEllipsis = true;
        	this.labelNetworkTimeProtocolServiceName.BackColor = System.Drawing.Color.Transparent;
        	this.labelNetworkTimeProtocolServiceName.Location = new System.Drawing.Point(15, 45);
        	this.labelNetworkTimeProtocolServiceName.Name = "labelNetworkTimeProtocolServiceName";
        	this.labelNetworkTimeProtocolServiceName.Size = new System.Drawing.Size(171, 13);
        	this.labelNetworkTimeProtocolServiceName.TabIndex = 3;
        	this.labelNetworkTimeProtocolServiceName.Text = "Network Time Protocol";
        	// 
        	// labelNetworkTimeProtocolLocation
        	// 
        	this.labelNetworkTimeProtocolLocation.AutoEllipsis = true;
        	this.labelNetworkTimeProtocolLocation.Location = new System.Drawing.Point(192, 45);
        	this.labelNetworkTimeProtocolLocation.Name = "labelNetworkTimeProtocolLocation";
        	this.labelNetworkTimeProtocolLocation.Size = new System.Drawing.Size(128, 13);
        	this.labelNetworkTimeProtocolLocation.TabIndex = 4;
        	this.labelNetworkTimeProtocolLocation.Text = "On this machine";
        	// 
        	// labelNetworkTimeProtocolStatus
        	// 
        	this.labelNetworkTimeProtocolStatus.AutoEllipsis = true;
        	this.labelNetworkTimeProtocolStatus.Location = new System.Drawing.Point(326, 45);
        	this.labelNetworkTimeProtocolStatus.Name = "labelNetworkTimeProtocolStatus";
        	this.labelNetworkTimeProtocolStatus.Size = new System.Drawing.Size(74, 13);
        	this.labelNetworkTimeProtocolStatus.TabIndex = 5;
        	this.labelNetworkTimeProtocolStatus.Text = "ON";
        	// 
        	// labelDiagnosticPollingStatus
        	// 
        	this.labelDiagnosticPollingStatus.AutoEllipsis = true;
        	this.labelDiagnosticPollingStatus.Location = new System.Drawing.Point(326, 77);
        	this.labelDiagnosticPollingStatus.Name = "labelDiagnosticPollingStatus";
        	this.labelDiagnosticPollingStatus.Size = new System.Drawing.Size(74, 13);
        	this.labelDiagnosticPollingStatus.TabIndex = 8;
        	this.labelDiagnosticPollingStatus.Text = "ON";
        	// 
        	// labelDiagnosticPollingLocation
        	// 
        	this.labelDiagnosticPollingLocation.AutoEllipsis = true;
        	this.labelDiagnosticPollingLocation.Location = new System.Drawing.Point(192, 77);
        	this.labelDiagnosticPollingLocation.Name = "labelDiagnosticPollingLocation";
        	this.labelDiagnosticPollingLocation.Size = new System.Drawing.Size(128, 13);
        	this.labelDiagnosticPollingLocation.TabIndex = 7;
        	this.labelDiagnosticPollingLocation.Text = "On this machine";
        	// 
        	// labelDiagnosticPollingServiceName
        	// 
        	this.labelDiagnosticPollingServiceName.AutoEllipsis = true;
        	this.labelDiagnosticPollingServiceName.BackColor = System.Drawing.Color.Transparent;
        	this.labelDiagnosticPollingServiceName.Location = new System.Drawing.Point(15, 77);
        	this.labelDiagnosticPollingServiceName.Name = "labelDiagnosticPollingServiceName";
        	this.labelDiagnosticPollingServiceName.Size = new System.Drawing.Size(171, 13);
        	this.labelDiagnosticPollingServiceName.TabIndex = 6;
        	this.labelDiagnosticPollingServiceName.Text = "Diagnostic Polling";
        	// 
        	// labelNotificationProcessorStatus
        	// 
        	this.labelNotificationProcessorStatus.AutoEllipsis = true;
        	this.labelNotificationProcessorStatus.Location = new System.Drawing.Point(326, 109);
        	this.labelNotificationProcessorStatus.Name = "labelNotificationProcessorStatus";
        	this.labelNotificationProcessorStatus.Size = new System.Drawing.Size(74, 13);
        	this.labelNotificationProcessorStatus.TabIndex = 14;
        	this.labelNotificationProcessorStatus.Text = "ON";
        	// 
        	// labelNotificationProcessorLocation
        	// 
        	this.labelNotificationProcessorLocation.AutoEllipsis = true;
        	this.labelNotificationProcessorLocation.Location = new System.Drawing.Point(192, 109);
        	this.labelNotificationProcessorLocation.Name = "labelNotificationProcessorLocation";
        	this.labelNotificationProcessorLocation.Size = new System.Drawing.Size(128, 13);
        	this.labelNotificationProcessorLocation.TabIndex = 13;
        	this.labelNotificationProcessorLocation.Text = "On this machine";
        	// 
        	// labelNotificationProcessorServiceName
        	// 
        	this.labelNotificationProcessorServiceName.AutoEllipsis = true;
        	this.labelNotificationProcessorServiceName.Location = new System.Drawing.Point(15, 109);
        	this.labelNotificationProcessorServiceName.Name = "labelNotificationProcessorServiceName";
        	this.labelNotificationProcessorServiceName.Size = new System.Drawing.Size(171, 13);
        	this.labelNotificationProcessorServiceName.TabIndex = 12;
        	this.labelNotificationProcessorServiceName.Text = "Notification Processor";
        	// 
        	// labelLocalSchedulingStatus
        	// 
        	this.labelLocalSchedulingStatus.AutoEllipsis = true;
        	this.labelLocalSchedulingStatus.Location = new System.Drawing.Point(326, 141);
        	this.labelLocalSchedulingStatus.Name = "labelLocalSchedulingStatus";
        	this.labelLocalSchedulingStatus.Size = new System.Drawing.Size(74, 13);
        	this.labelLocalSchedulingStatus.TabIndex = 17;
        	this.labelLocalSchedulingStatus.Text = "ON";
        	// 
        	// labelLocalSchedulingLocation
        	// 
        	this.labelLocalSchedulingLocation.AutoEllipsis = true;
        	this.labelLocalSchedulingLocation.Location = new System.Drawing.Point(192, 141);
        	this.labelLocalSchedulingLocation.Name = "labelLocalSchedulingLocation";
        	this.labelLocalSchedulingLocation.Size = new System.Drawing.Size(128, 13);
        	this.labelLocalSchedulingLocation.TabIndex = 16;
        	this.labelLocalSchedulingLocation.Text = "On this machine";
        	// 
        	// labelLocalSchedulingServiceName
        	// 
        	this.labelLocalSchedulingServiceName.AutoEllipsis = true;
        	this.labelLocalSchedulingServiceName.Location = new System.Drawing.Point(15, 141);
        	this.labelLocalSchedulingServiceName.Name = "labelLocalSchedulingServiceName";
        	this.labelLocalSchedulingServiceName.Size = new System.Drawing.Size(171, 13);
        	this.labelLocalSchedulingServiceName.TabIndex = 15;
        	this.labelLocalSchedulingServiceName.Text = "Local Scheduling";
        	// 
        	// buttonClose
        	// 
        	this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
        	this.buttonClose.Location = new System.Drawing.Point(423, 186);
        	this.buttonClose.Name = "buttonClose";
        	this.buttonClose.Size = new System.Drawing.Size(75, 21);
        	this.buttonClose.TabIndex = 18;
        	this.buttonClose.Text = "Close";
        	this.buttonClose.UseVisualStyleBackColor = true;
        	this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
        	// 
        	// linkLabelLocalSchedulingStartStop
        	// 
        	this.linkLabelLocalSchedulingStartStop.AutoEllipsis = true;
        	this.linkLabelLocalSchedulingStartStop.Location = new System.Drawing.Point(406, 141);
        	this.linkLabelLocalSchedulingStartStop.Name = "linkLabelLocalSchedulingStartStop";
        	this.linkLabelLocalSchedulingStartStop.Size = new System.Drawing.Size(46, 13);
        	this.linkLabelLocalSchedulingStartStop.TabIndex = 19;
        	this.linkLabelLocalSchedulingStartStop.TabStop = true;
        	this.linkLabelLocalSchedulingStartStop.Text = "Start";
        	this.linkLabelLocalSchedulingStartStop.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLocalScheduling_LinkClicked);
        	// 
        	// linkLabelLocalSchedulingDisable
        	// 
        	this.linkLabelLocalSchedulingDisable.AutoEllipsis = true;
        	this.linkLabelLocalSchedulingDisable.Location = new System.Drawing.Point(451, 141);
        	this.linkLabelLocalSchedulingDisable.Name = "linkLabelLocalSchedulingDisable";
        	this.linkLabelLocalSchedulingDisable.Size = new System.Drawing.Size(57, 13);
        	this.linkLabelLocalSchedulingDisable.TabIndex = 20;
        	this.linkLabelLocalSchedulingDisable.TabStop = true;
        	this.linkLabelLocalSchedulingDisable.Text = "Disable";
        	this.linkLabelLocalSchedulingDisable.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLocalSchedulingDisable_LinkClicked);
        	// 
        	// linkLabelNetworkTimeProtocolDisable
        	// 
        	this.linkLabelNetworkTimeProtocolDisable.AutoEllipsis = true;
        	this.linkLabelNetworkTimeProtocolDisable.Location = new System.Drawing.Point(451, 45);
        	this.linkLabelNetworkTimeProtocolDisable.Name = "linkLabelNetworkTimeProtocolDisable";
        	this.linkLabelNetworkTimeProtocolDisable.Size = new System.Drawing.Size(57, 13);
        	this.linkLabelNetworkTimeProtocolDisable.TabIndex = 22;
        	this.linkLabelNetworkTimeProtocolDisable.TabStop = true;
        	this.linkLabelNetworkTimeProtocolDisable.Text = "Disable";
        	this.linkLabelNetworkTimeProtocolDisable.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelNetworkTimeProtocolDisable_LinkClicked);
        	// 
        	// linkLabelNetworkTimeProtocolStartStop
        	// 
        	this.linkLabelNetworkTimeProtocolStartStop.AutoEllipsis = true;
        	this.linkLabelNetworkTimeProtocolStartStop.Location = new System.Drawing.Point(406, 45);
        	this.linkLabelNetworkTimeProtocolStartStop.Name = "linkLabelNetworkTimeProtocolStartStop";
        	this.linkLabelNetworkTimeProtocolStartStop.Size = new System.Drawing.Size(46, 13);
        	this.linkLabelNetworkTimeProtocolStartStop.TabIndex = 21;
        	this.linkLabelNetworkTimeProtocolStartStop.TabStop = true;
        	this.linkLabelNetworkTimeProtocolStartStop.Text = "Start";
        	this.linkLabelNetworkTimeProtocolStartStop.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelNetworkTimeProtocolStartStop_LinkClicked);
        	// 
        	// linkLabelDiagnosticPollingDisable
        	// 
        	this.linkLabelDiagnosticPollingDisable.AutoEllipsis = true;
        	this.linkLabelDiagnosticPollingDisable.Location = new System.Drawing.Point(451, 77);
        	this.linkLabelDiagnosticPollingDisable.Name = "linkLabelDiagnosticPollingDisable";
        	this.linkLabelDiagnosticPollingDisable.Size = new System.Drawing.Size(57, 13);
        	this.linkLabelDiagnosticPollingDisable.TabIndex = 24;
        	this.linkLabelDiagnosticPollingDisable.TabStop = true;
        	this.linkLabelDiagnosticPollingDisable.Text = "Disable";
        	this.linkLabelDiagnosticPollingDisable.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDiagnosticPollingDisable_LinkClicked);
        	// 
        	// linkLabelDiagnosticPollingStartStop
        	// 
        	this.linkLabelDiagnosticPollingStartStop.AutoEllipsis = true;
        	this.linkLabelDiagnosticPollingStartStop.Location = new System.Drawing.Point(406, 77);
        	this.linkLabelDiagnosticPollingStartStop.Name = "linkLabelDiagnosticPollingStartStop";
        	this.linkLabelDiagnosticPollingStartStop.Size = new System.Drawing.Size(46, 13);
        	this.linkLabelDiagnosticPollingStartStop.TabIndex = 23;
        	this.linkLabelDiagnosticPollingStartStop.TabStop = true;
        	this.linkLabelDiagnosticPollingStartStop.Text = "Start";
        	this.linkLabelDiagnosticPollingStartStop.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDiagnosticPollingStartStop_LinkClicked);
        	// 
        	// linkLabelNotificationProcessorDisable
        	// 
        	this.linkLabelNotificationProcessorDisable.AutoEllipsis = true;
        	this.linkLabelNotificationProcessorDisable.Location = new System.Drawing.Point(451, 109);
        	this.linkLabelNotificationProcessorDisable.Name = "linkLabelNotificationProcessorDisable";
        	this.linkLabelNotificationProcessorDisable.Size = new System.Drawing.Size(57, 13);
        	this.linkLabelNotificationProcessorDisable.TabIndex = 28;
        	this.linkLabelNotificationProcessorDisable.TabStop = true;
        	this.linkLabelNotificationProcessorDisable.Text = "Disable";
        	this.linkLabelNotificationProcessorDisable.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelNotificationProcessorDisable_LinkClicked);
        	// 
        	// linkLabelNotificationProcessorStartStop
        	// 
        	this.linkLabelNotificationProcessorStartStop.AutoEllipsis = true;
        	this.linkLabelNotificationProcessorStartStop.Location = new System.Drawing.Point(406, 109);
        	this.linkLabelNotificationProcessorStartStop.Name = "linkLabelNotificationProcessorStartStop";
        	this.linkLabelNotificationProcessorStartStop.Size = new System.Drawing.Size(46, 13);
        	this.linkLabelNotificationProcessorStartStop.TabIndex = 27;
        	this.linkLabelNotificationProcessorStartStop.TabStop = true;
        	this.linkLabelNotificationProcessorStartStop.Text = "Start";
        	this.linkLabelNotificationProcessorStartStop.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelNotificationProcessorStartStop_LinkClicked);
        	// 
        	// panel1
        	// 
        	this.panel1.BackColor = System.Drawing.SystemColors.Window;
        	this.panel1.Controls.Add(this.linkLabelLocalSchedulingDisable);
        	this.panel1.Controls.Add(this.linkLabelNotificationProcessorDisable);
        	this.panel1.Controls.Add(this.label1);
        	this.panel1.Controls.Add(this.linkLabelNotificationProcessorStartStop);
        	this.panel1.Controls.Add(this.linkLabelDiagnosticPollingDisable);
        	this.panel1.Controls.Add(this.linkLabelNetworkTimeProtocolDisable);
        	this.panel1.Controls.Add(this.linkLabelDiagnosticPollingStartStop);
        	this.panel1.Controls.Add(this.linkLabelNetworkTimeProtocolStartStop);
        	this.panel1.Controls.Add(this.labelNetworkTimeProtocolServiceName);
        	this.panel1.Controls.Add(this.labelDiagnosticPollingServiceName);
        	this.panel1.Controls.Add(this.labelNotificationProcessorServiceName);
        	this.panel1.Controls.Add(this.labelLocalSchedulingServiceName);
        	this.panel1.Controls.Add(this.labelLocalSchedulingLocation);
        	this.panel1.Controls.Add(this.labelNotificationProcessorLocation);
        	this.panel1.Controls.Add(this.linkLabelLocalSchedulingStartStop);
        	this.panel1.Controls.Add(this.labelDiagnosticPollingLocation);
        	this.panel1.Controls.Add(this.labelNetworkTimeProtocolLocation);
        	this.panel1.Controls.Add(this.labelLocalSchedulingStatus);
        	this.panel1.Controls.Add(this.label2);
        	this.panel1.Controls.Add(this.labelNotificationProcessorStatus);
        	this.panel1.Controls.Add(this.label3);
        	this.panel1.Controls.Add(this.labelNetworkTimeProtocolStatus);
        	this.panel1.Controls.Add(this.labelDiagnosticPollingStatus);
        	this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
        	this.panel1.Location = new System.Drawing.Point(0, 0);
        	this.panel1.Name = "panel1";
        	this.panel1.Size = new System.Drawing.Size(511, 175);
        	this.panel1.TabIndex = 29;
        	// 
        	// dialogPanelBorder
        	// 
        	this.dialogPanelBorder.BackColor = System.Drawing.SystemColors.ActiveBorder;
        	this.dialogPanelBorder.Dock = System.Windows.Forms.DockStyle.Top;
        	this.dialogPanelBorder.Location = new System.Drawing.Point(0, 175);
        	this.dialogPanelBorder.Name = "dialogPanelBorder";
        	this.dialogPanelBorder.Size = new System.Drawing.Size(511, 1);
        	this.dialogPanelBorder.TabIndex = 30;
        	// 
        	// FormServiceStatus
        	// 
        	this.AcceptButton = this.buttonClose;
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.CancelButton = this.buttonClose;
        	this.ClientSize = new System.Drawing.Size(511, 219);
        	this.Controls.Add(this.dialogPanelBorder);
        	this.Controls.Add(this.buttonClose);
        	this.Controls.Add(this.panel1);
        	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        	this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        	this.MaximizeBox = false;
        	this.MinimizeBox = false;
        	this.Name = "FormServiceStatus";
        	this.ShowIcon = false;
        	this.ShowInTaskbar = false;
        	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        	this.Text = "Service Status";
        	this.Load += new System.EventHandler(this.FormServiceStatus_Load);
        	this.panel1.ResumeLayout(false);
        	this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelNetworkTimeProtocolServiceName;
        private System.Windows.Forms.Label labelNetworkTimeProtocolLocation;
        private System.Windows.Forms.Label labelNetworkTimeProtocolStatus;
        private System.Windows.Forms.Label labelDiagnosticPollingStatus;
        private System.Windows.Forms.Label labelDiagnosticPollingLocation;
        private System.Windows.Forms.Label labelDiagnosticPollingServiceName;
        private System.Windows.Forms.Label labelNotificationProcessorStatus;
        private System.Windows.Forms.Label labelNotificationProcessorLocation;
        private System.Windows.Forms.Label labelNotificationProcessorServiceName;
        private System.Windows.Forms.Label labelLocalSchedulingStatus;
        private System.Windows.Forms.Label labelLocalSchedulingLocation;
        private System.Windows.Forms.Label labelLocalSchedulingServiceName;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.LinkLabel linkLabelLocalSchedulingStartStop;
        private System.Windows.Forms.LinkLabel linkLabelLocalSchedulingDisable;
        private System.Windows.Forms.LinkLabel linkLabelNetworkTimeProtocolDisable;
        private System.Windows.Forms.LinkLabel linkLabelNetworkTimeProtocolStartStop;
        private System.Windows.Forms.LinkLabel linkLabelDiagnosticPollingDisable;
        private System.Windows.Forms.LinkLabel linkLabelDiagnosticPollingStartStop;
        private System.Windows.Forms.LinkLabel linkLabelNotificationProcessorDisable;
        private System.Windows.Forms.LinkLabel linkLabelNotificationProcessorStartStop;
        /// <summary>
        /// panel1 holds the whole service grid; dialogPanelBorder is the one-pixel line drawn
        /// between it and the Close button.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel dialogPanelBorder;

    }
    #endregion

}

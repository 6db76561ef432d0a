/*
 * Holds the client's shared objects in static fields and creates them in one pass of Build. Build
 * starts with the data store and takes settings and permissions from it, then builds the support
 * services and starts the CPU monitor. It then constructs the main form, its panels and the
 * session forms, and creates the coordinators last, handing three of them a panel or form made
 * earlier. Every reference field is null until Build has run, so code such as the
 * CameraCheckedList constructor, which walks Builder.CoordinatorDataStore.Devices, must run only
 * after it. Apart from the plain values, which get their values from their initializers,
 * CoordinatorServer is the only field Build never assigns.
 */
namespace FenvoBex.TruNav.Client
{
    using System.Drawing;

    using EvsaNia;
    using EvsaNia.Vendors.GE;
    using FenvoBex.TruNav.Common;
    using FenvoBex.TruNav.Server;

    /// <summary>
    /// The builder: the client's composition root. Build creates every coordinator, panel and form
    /// once; the rest of the client reaches them through these fields. Binder.Bind hooks their
    /// events after login.
    /// </summary>
    public class Builder
    {
        #region Public Fields

        // Data, settings and services shared with the server part.
        public static CoordinatorDataStore CoordinatorDataStore;
        /// <summary>
        /// Not constructed by Build: this field and CoordinatorPermissions are read from properties
        /// of CoordinatorDataStore, so they are whatever objects the store exposes.
        /// </summary>
        public static CoordinatorSettings CoordinatorSettings;
        public static CoordinatorPermissions CoordinatorPermissions;
        public static CoordinatorEmail CoordinatorEmail;

        /// <summary>
        /// Set by CoordinatorLogin after login in standalone mode (the server runs in this process).
        /// </summary>
        public static CoordinatorServer CoordinatorServer;

        public static CoordinatorLicensingUi CoordinatorLicensingUi;
        public static CoordinatorTheme CoordinatorTheme;
        /// <summary>
        /// Set to CpuMonitor.Instance rather than to a new monitor, and started during Build.
        /// </summary>
        public static CpuMonitor CpuMonitor;

        // Main window and its panels.
        public static FormMain FormMain;
        public static StatusBar StatusBar;
        public static NavigatorPanel NavigatorPanel;
        /// <summary>
        /// The same Navigator object is passed to the CoordinatorNavigator constructor in Build.
        /// </summary>
        public static Navigator Navigator;
        /// <summary>
        /// Holds a TabbedViewerControl, and that same object is handed to CoordinatorViewer.
        /// </summary>
        public static TabbedViewerControl ViewerPanel;
        public static ControllerPanel ControllerPanel;
        public static CollectorPanel CollectorPanel;
        public static PtzPanel PtzPanel;
        public static ThumbnailViewer ThumbnailViewer;
        public static Notifier Notifier;

        // Forms kept for the whole session.
        public static FormCheckForUpdates FormCheckForUpdates;
        public static FormSpeakerPushToTalk FormSpeakerPushToTalk;
        public static FormCameraSearch FormCameraSearch;
        public static FormTasks FormTasks;
        public static FormRecurringTasks FormRecurringTasks;
        public static FormBookmarkManager FormBookmarkManager;
        public static FormAccessControlUserHistory FormAccessControlUserHistory;
        /// <summary>
        /// The same form is passed to the CoordinatorPtz constructor, so it must exist before that
        /// coordinator is built.
        /// </summary>
        public static FormCameraPtz FormCameraPtz;
        // The event centre is the notification list window (FormNotifier).
        public static FormNotifier FormEventCenter;
        public static FormIncidentReporting FormIncidentReporting;

        // Coordinators.
        public static CoordinatorHal CoordinatorHal;
        /// <summary>
        /// Coordinators are created after every panel and form, and each of these fields stays null
        /// until Build reaches it.
        /// </summary>
        public static CoordinatorLogin CoordinatorLogin;
        public static CoordinatorMain CoordinatorMain;
        public static CoordinatorViewer CoordinatorViewer;
        public static CoordinatorNavigator CoordinatorNavigator;
        public static CoordinatorController CoordinatorController;
        public static CoordinatorMap CoordinatorMap;
        public static CoordinatorCollector CoordinatorCollector;
        public static CoordinatorAccessControl CoordinatorAccessControl;
        public static CoordinatorBookmarks CoordinatorBookmarks;
        public static CoordinatorPtz CoordinatorPtz;
        public static CoordinatorNotifications CoordinatorNotifications;
        public static CoordinatorTasks CoordinatorTasks;
        public static CoordinatorLevel2Auth CoordinatorLevel2Auth;
        public static CoordinatorLeases CoordinatorLeases;
        public static CoordinatorCameraThumbnailSearch CoordinatorCameraThumbnailSearch;
        public static CoordinatorExportVideo CoordinatorExportVideo;
        public static CoordinatorCameraAnalysis CoordinatorCameraAnalysis;
        public static CoordinatorDiskAnalysisClient CoordinatorDiskAnalysisClient;
        public static CoordinatorFaceMatchSearch CoordinatorFaceMatchSearch;
        public static CoordinatorDigitalOutputStatus CoordinatorDigitalOutputStatus;
        public static CoordinatorCameraAnprConfig CoordinatorCameraAnprConfig;
        public static CoordinatorDeviceAnprConfig CoordinatorDeviceAnprConfig;
        public static CoordinatorUserSettings CoordinatorUserSettings;
        public static CoordinatorCloudUpdates CoordinatorCloudUpdates;
        public static CoordinatorIntrusionPanel CoordinatorIntrusion;
        public static FenvoBex.TruNav.CoordinatorNetworkSwitch CoordinatorNetworkDevice;
        public static CoordinatorDeviceReport CoordinatorDeviceReport;
        public static CoordinatorServices CoordinatorServices;
        public static CoordinatorCameraCheck CoordinatorCameraCheck;
        public static UltraSyncClient UltraSyncClient;

        // Plain values.
        /// <summary>
        /// Process id of the 32-bit web configuration window that is open, -1 when none.
        /// </summary>
        public static int WebBrowser32ConfigProcessId = -1;

        /// <summary>
        /// Manufacturer name of the product's own devices.
        /// </summary>
        public static string ManufacturerTitle = "Lorreria";

        public static Color LorreriaGreen = Color.FromArgb(122, 184, 0);
        public static Color LorreriaDarkGreen = Color.FromArgb(85, 128, 0);
        public static Color TruNavDarkGray = Color.FromArgb(35, 41, 48);

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The build. Creates the objects in the order their constructors read each other.
        /// </summary>
        public static void Build()
        {
            // data and settings (the same objects the server part builds on)
            CoordinatorDataStore = new CoordinatorDataStore();
            // Both lines read properties of CoordinatorDataStore, so the store must be created
            // first; on a first call the field is still null and moving these lines above it would
            // throw NullReferenceException.
            CoordinatorSettings = CoordinatorDataStore.Settings;
            CoordinatorPermissions = CoordinatorDataStore.CoordinatorPermissions;
            // The email coordinator gets the store as a constructor argument, which it receives
            // only after the store line has run.
            CoordinatorEmail = new CoordinatorEmail(CoordinatorDataStore);

            CoordinatorLicensingUi = new CoordinatorLicensingUi();
            CoordinatorTheme = new CoordinatorTheme();
            // Build takes the shared Instance instead of constructing a monitor, and starts it
            // before any form or coordinator exists.
            CpuMonitor = CpuMonitor.Instance;
            CpuMonitor.Start();

            CoordinatorHal = new CoordinatorHal();

            // main window and its panels
            FormMain = new FormMain();
            StatusBar = new StatusBar();
            NavigatorPanel = new NavigatorPanel();
            Navigator = new Navigator();
            ViewerPanel = new TabbedViewerControl();
            ControllerPanel = new ControllerPanel();
            CollectorPanel = new CollectorPanel();
            PtzPanel = new PtzPanel();
            ThumbnailViewer = new ThumbnailViewer();
            Notifier = new Notifier();

            // forms
            FormCheckForUpdates = new FormCheckForUpdates();
            FormSpeakerPushToTalk = new FormSpeakerPushToTalk();
            FormCameraSearch = new FormCameraSearch();
            FormTasks = new FormTasks();
            FormRecurringTasks = new FormRecurringTasks();
            FormBookmarkManager = new FormBookmarkManager();
            FormAccessControlUserHistory = new FormAccessControlUserHistory();
            FormCameraPtz = new FormCameraPtz();
            // The event centre field holds a FormNotifier, built like the other session forms.
            FormEventCenter = new FormNotifier();
            FormIncidentReporting = new FormIncidentReporting();

            // coordinators
            CoordinatorLogin = new CoordinatorLogin();
            CoordinatorMain = new CoordinatorMain();
            // ViewerPanel, Navigator and FormCameraPtz must already be set when these constructors
            // run; creating the coordinators first would pass them null.
            CoordinatorViewer = new CoordinatorViewer(ViewerPanel);
            CoordinatorNavigator = new CoordinatorNavigator(Navigator);
            CoordinatorController = new CoordinatorController();
            CoordinatorMap = new CoordinatorMap();
            CoordinatorCollector = new CoordinatorCollector();
            CoordinatorAccessControl = new CoordinatorAccessControl();
            CoordinatorBookmarks = new CoordinatorBookmarks();
            // Gets the PTZ form built above, so this line must stay after FormCameraPtz is
            // created.
            CoordinatorPtz = new CoordinatorPtz(FormCameraPtz);
            CoordinatorNotifications = new CoordinatorNotifications();
            CoordinatorTasks = new CoordinatorTasks();
            CoordinatorLevel2Auth = new CoordinatorLevel2Auth();
            CoordinatorLeases = new CoordinatorLeases();
            CoordinatorCameraThumbnailSearch = new CoordinatorCameraThumbnailSearch();
            CoordinatorExportVideo = new CoordinatorExportVideo();
            CoordinatorCameraAnalysis = new CoordinatorCameraAnalysis();
            CoordinatorDiskAnalysisClient = new CoordinatorDiskAnalysisClient();
            CoordinatorFaceMatchSearch = new CoordinatorFaceMatchSearch();
            CoordinatorDigitalOutputStatus = new CoordinatorDigitalOutputStatus();
            CoordinatorCameraAnprConfig = new CoordinatorCameraAnprConfig();
            CoordinatorDeviceAnprConfig = new CoordinatorDeviceAnprConfig();
            CoordinatorUserSettings = new CoordinatorUserSettings();
            CoordinatorCloudUpdates = new CoordinatorCloudUpdates();
            CoordinatorIntrusion = new CoordinatorIntrusionPanel();
            CoordinatorNetworkDevice = new FenvoBex.TruNav.CoordinatorNetworkSwitch();
            CoordinatorDeviceReport = new CoordinatorDeviceReport();
            CoordinatorServices = new CoordinatorServices();
            CoordinatorCameraCheck = new CoordinatorCameraCheck();
            // The last object created; once Build returns, every field it assigns holds a newly
            // created object, except the settings, permissions and CPU monitor taken from existing
            // objects.
            UltraSyncClient = new UltraSyncClient();
        }

        #endregion
    }
}

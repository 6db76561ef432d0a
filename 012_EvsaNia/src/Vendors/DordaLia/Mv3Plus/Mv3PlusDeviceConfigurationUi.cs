/*
 * Hosts one configuration panel per tab, and every panel is built from the same device state and
 * loaded as soon as it is created. The Alarms tab holds the I/O panel. Save forwards SaveData to
 * all six panels in tab order. IsDeviceValidData checks only some panels, and on the first failure
 * it brings that tab to the front.
 */
using System.Windows.Forms;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    public partial class Mv3PlusDeviceConfigurationUi : UserControl
    {
        private Mv3PlusDeviceConfigurationCameraUi _cameraUi;
        private Mv3PlusDeviceConfigurationEventUi _eventUi;
        private Mv3PlusDeviceConfigurationIOUi _ioSetupUi;
        private Mv3PlusDeviceConfigurationNetworkUi _networkUi;
        private Mv3PlusDeviceConfigurationNotificationUi _notificationUi;
        private Mv3PlusDeviceConfigurationSystemUi _systemUi;

        /// <summary>
        /// All panels share deviceState, so each panel's SaveData writes into the one object the
        /// caller passed in.
        /// </summary>
        public Mv3PlusDeviceConfigurationUi(Mv3PlusStateDevice deviceState)
        {
            InitializeComponent();

            #region Camera tab

            _cameraUi = new Mv3PlusDeviceConfigurationCameraUi(deviceState);
            _cameraUi.LoadData();
            tabPageCameras.Controls.Add(_cameraUi);

            #endregion

            #region Event tab

            _eventUi = new Mv3PlusDeviceConfigurationEventUi(deviceState);
            _eventUi.LoadData();
            tabPageEvents.Controls.Add(_eventUi);

            #endregion

            #region I/O tab

            _ioSetupUi = new Mv3PlusDeviceConfigurationIOUi(deviceState);
            _ioSetupUi.LoadData();
            tabPageAlarms.Controls.Add(_ioSetupUi);

            #endregion

            #region Network tab

            _networkUi = new Mv3PlusDeviceConfigurationNetworkUi(deviceState);
            _networkUi.LoadData();
            tabPageNetwork.Controls.Add(_networkUi);

            #endregion

            #region Notification tab

            _notificationUi = new Mv3PlusDeviceConfigurationNotificationUi(deviceState);
            _notificationUi.LoadData();
            _networkUi.LoadData();
            tabPageNotifications.Controls.Add(_notificationUi);

            #endregion

            #region System tab

            _systemUi = new Mv3PlusDeviceConfigurationSystemUi(deviceState);
            _systemUi.LoadData();
            tabPageSystem.Controls.Add(_systemUi);

            #endregion
        }

        /// <summary>
        /// Save does not validate anything itself. Each panel writes whatever its controls hold,
        /// whether or not IsDeviceValidData has been called.
        /// </summary>
        public void Save()
        {
            _cameraUi.SaveData();
            _eventUi.SaveData();
            _ioSetupUi.SaveData();
            _networkUi.SaveData();
            _notificationUi.SaveData();
            _systemUi.SaveData();
        }

        /// <summary>
        /// The checks stop at the first failure, so a bad camera page means the event, network and
        /// system pages are not checked on that call. The tab that is left selected is the one the
        /// user has to fix.
        /// </summary>
        public bool IsDeviceValidData()
        {
            // At the moment only camera, event, network, and system tabs require validation

            if (!_cameraUi.IsValid())
            {
                tabControlMain.SelectedTab = tabPageCameras;
                return false;
            }
            if (!_eventUi.IsValid())
            {
                tabControlMain.SelectedTab = tabPageEvents;
                return false;
            }
            if (!_networkUi.IsValid())
            {
                tabControlMain.SelectedTab = tabPageNetwork;
                return false;
            }
            if (!_systemUi.IsValid())
            {
                tabControlMain.SelectedTab = tabPageSystem;
                return false;
            }
            
            return true;
        }
    }
}

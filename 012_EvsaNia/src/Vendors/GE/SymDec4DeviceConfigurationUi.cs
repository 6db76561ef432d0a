using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// The SymDec4/SymDec1 configuration control SymDec4Driver hands out: tabs for cameras,
    /// recording, alarms, network and notifications, as SymSafeDeviceConfigurationUi does for its
    /// family. With a camera only the cameras and recording tabs remain, on that camera.
    /// </summary>
    public class SymDec4DeviceConfigurationUi : UserControl
    {
        private Camera _camera;
        private ConfigMode _configMode;
        private TabControl tabControlMain = new TabControl { Dock = DockStyle.Fill };
        private TabPage tabPageCameras = new TabPage();
        private TabPage tabPageRecording = new TabPage();
        private TabPage tabPageAlarms = new TabPage();
        private TabPage tabPageNetwork = new TabPage();
        private TabPage tabPageNotifications = new TabPage();
        private SymDec4DeviceCameras cameras;
        private SymDec4DeviceRecording recording;
        private SymDec4DeviceAlarms alarms;
        private SymDec4DeviceNetwork network;
        private SymDec4DeviceNotifications notifications;

        private SymDec4StateDevice _deviceState;
        public SymDec4StateDevice DeviceState
        {
            get { return _deviceState; }
            set { _deviceState = value; }
        }

        public SymDec4DeviceConfigurationUi(SymDec4StateDevice deviceState, Camera camera) :
            this(deviceState, camera, ConfigMode.Single)
        {
        }

        public SymDec4DeviceConfigurationUi(SymDec4StateDevice deviceState, Camera camera, ConfigMode configMode)
        {
            _deviceState = deviceState;
            _camera = camera;
            _configMode = configMode;

            tabPageCameras.Text = CoordinatorText.GetText(TextId.CommonTabNameCameras);
            tabPageRecording.Text = CoordinatorText.GetText(TextId.CommonTabNameRecording);
            tabPageAlarms.Text = CoordinatorText.GetText(TextId.CommonTabNameAlarms);
            tabPageNetwork.Text = CoordinatorText.GetText(TextId.CommonTabNameNetwork);
            tabPageNotifications.Text = CoordinatorText.GetText(TextId.CommonTabNameNotifications);
            // All five tabs are added first; camera mode removes three of them below.
            tabControlMain.TabPages.AddRange(new TabPage[] { tabPageCameras, tabPageRecording, tabPageAlarms, tabPageNetwork, tabPageNotifications });
            tabControlMain.Selecting += tabControlMain_Selecting;
            Controls.Add(tabControlMain);
            Size = new System.Drawing.Size(740, 640);

            // The casts expect GetUI to return these page types for this state; any other type
            // throws InvalidCastException.
            cameras = (SymDec4DeviceCameras)SymDec4DeviceCameras.GetUI(_deviceState, _configMode);
            recording = (SymDec4DeviceRecording)SymDec4DeviceRecording.GetUI(_deviceState, _configMode);
            tabPageCameras.Controls.Add(cameras);
            tabPageRecording.Controls.Add(recording);
            // With a camera, the alarms, network and notifications pages are never created and
            // stay null. Every later use checks _camera == null before touching them.
            if (_camera != null)
            {
                // Both pages are limited to the camera's Number, used as given.
                cameras.SetSingleCameraMode(_camera.Number);
                recording.SetSingleCameraMode(_camera.Number);
                tabControlMain.TabPages.Remove(tabPageAlarms);
                tabControlMain.TabPages.Remove(tabPageNetwork);
                tabControlMain.TabPages.Remove(tabPageNotifications);
            }
            else
            {
                alarms = (SymDec4DeviceAlarms)SymDec4DeviceAlarms.GetUI(_deviceState, _configMode);
                network = (SymDec4DeviceNetwork)SymDec4DeviceNetwork.GetUI(_deviceState, _configMode);
                notifications = (SymDec4DeviceNotifications)SymDec4DeviceNotifications.GetUI(_deviceState, _configMode);
                tabPageAlarms.Controls.Add(alarms);
                tabPageNetwork.Controls.Add(network);
                tabPageNotifications.Controls.Add(notifications);
            }
        }

        /// <summary>Checks the pages in tab order and shows the first one that fails.</summary>
        public bool IsDeviceValidData()
        {
            // Pages are checked in tab order, so the first one that fails is the tab brought to
            // front.
            if (!cameras.IsValidData())
            {
                tabControlMain.SelectedTab = tabPageCameras;
                return false;
            }
            if (!recording.IsValidData())
            {
                tabControlMain.SelectedTab = tabPageRecording;
                return false;
            }
            // The other three pages exist only when no camera was given.
            if (_camera == null)
            {
                if (!alarms.IsValidData())
                {
                    tabControlMain.SelectedTab = tabPageAlarms;
                    return false;
                }
                if (!network.IsValidData())
                {
                    tabControlMain.SelectedTab = tabPageNetwork;
                    return false;
                }
                if (!notifications.IsValidData())
                {
                    tabControlMain.SelectedTab = tabPageNotifications;
                    return false;
                }
            }
            return true;
        }

        public bool Save()
        {
            // && stops at the first page whose Save returns false; later pages are not saved, and
            // false is returned.
            bool result = cameras.Save() && recording.Save();
            if (_camera == null)
            {
                result = result && alarms.Save() && network.Save() && notifications.Save();
            }
            return result;
        }

        private void tabControlMain_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // The result is ignored and e.Cancel is never set, so the tab change is never
            // cancelled.
            IsDeviceValidData();
        }
    }
}

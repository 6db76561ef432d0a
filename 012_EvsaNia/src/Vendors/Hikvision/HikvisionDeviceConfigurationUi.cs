// Written from the drivers' uses (HikvisionDriver creates it, hands it to the setup
// forms and reads the edited state back).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// The device setup control of the Hikvision family: it holds the device state the setup pages
    /// edit and shows the pages as tabs. The pages are made when the control is first shown (the
    /// driver sets ConfigMode after creating it); a page never shown is neither checked nor saved,
    /// so the state goes back as it came in. The base control hosts no pages. The system, network
    /// and recording pages (HikvisionDeviceSystem, HikvisionNetraDeviceNetwork,
    /// HikvisionNetraDeviceRecording and the device types' pages on them) are not hosted yet: the
    /// driver's state load leaves most of their settings empty, and their Save would fill them, which
    /// the driver then takes for changes to write to the device.
    /// </summary>
    public class HikvisionDeviceConfigurationUi : UserControl
    {
        private readonly Camera _camera;
        private readonly TabControl _tabControl = new TabControl { Dock = DockStyle.Fill };
        private readonly List<ConfigurationPage> _pages = new List<ConfigurationPage>();

        private class ConfigurationPage
        {
            public TabPage Tab;
            public Func<bool> IsValidData;
            public Action Save;
        }

        public HikvisionDeviceConfigurationUi(HikvisionStateDevice deviceState)
        {
            DeviceState = deviceState;
            Size = new Size(760, 600);
            Controls.Add(_tabControl);
        }

        /// <summary>The setup of one camera of the device.</summary>
        public HikvisionDeviceConfigurationUi(HikvisionStateDevice deviceState, Camera camera)
            : this(deviceState)
        {
            _camera = camera;
        }

        /// <summary>The state being edited (read back by the driver after Save).</summary>
        public HikvisionStateDevice DeviceState { get; private set; }

        /// <summary>IP camera makers offered when adding cameras (NVR and hybrid devices).</summary>
        public List<CameraManufacturerInfo> CameraManufacturers { get; set; }

        public ConfigMode ConfigMode { get; set; }

        /// <summary>The camera being set up, or null for the whole device.</summary>
        protected Camera Camera => _camera;

        /// <summary>Adds the pages (AddPage); the base control has none.</summary>
        protected virtual void AddPages()
        {
        }

        /// <summary>Shows a page as a tab; isValidData and save are called by IsDeviceValidData and Save.</summary>
        protected void AddPage(string title, UserControl page, Func<bool> isValidData, Action save)
        {
            TabPage tab = new TabPage(title);
            page.Dock = DockStyle.Fill;
            tab.Controls.Add(page);
            _tabControl.TabPages.Add(tab);
            _pages.Add(new ConfigurationPage { Tab = tab, IsValidData = isValidData, Save = save });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode && _pages.Count == 0)
            {
                AddPages();
            }
        }

        /// <summary>True when every page's input is valid; else the first invalid page is shown.</summary>
        public bool IsDeviceValidData()
        {
            foreach (ConfigurationPage page in _pages)
            {
                if (!page.IsValidData())
                {
                    _tabControl.SelectedTab = page.Tab;
                    return false;
                }
            }
            return true;
        }

        /// <summary>Copies the pages' input into DeviceState.</summary>
        public void Save()
        {
            foreach (ConfigurationPage page in _pages)
            {
                page.Save();
            }
        }
    }

    /// <summary>
    /// The setup control of the newer recorders: the cameras, alarms and notifications pages for the device, the
    /// cameras page alone for one camera (its state holds that camera only). In the bulk modes the
    /// pages' bulk variants are used.
    /// </summary>
    public class HikvisionNetraDeviceConfigurationUi : HikvisionDeviceConfigurationUi
    {
        public HikvisionNetraDeviceConfigurationUi(HikvisionStateDevice deviceState)
            : base(deviceState)
        {
        }

        public HikvisionNetraDeviceConfigurationUi(HikvisionStateDevice deviceState, Camera camera)
            : base(deviceState, camera)
        {
        }

        protected override void AddPages()
        {
            HikvisionNetraDeviceCameras cameras = ConfigMode == ConfigMode.Single
                ? HikvisionNetraDeviceCameras.GetUI(DeviceState)
                : HikvisionNetraDeviceCameras.GetBulkConfigurationUI(DeviceState, ConfigMode);
            if (Camera != null)
            {
                // The camera's title is edited by the camera dialog, not by this page.
                AddPage(CoordinatorText.GetText(TextId.CommonTabNameCamera), cameras, cameras.IsValidData, () => cameras.Save(Camera));
                return;
            }
            AddPage(CoordinatorText.GetText(TextId.CommonTabNameCameras), cameras, cameras.IsValidData, () => cameras.Save());
            HikvisionNetraDeviceAlarms alarms = ConfigMode == ConfigMode.Single
                ? HikvisionNetraDeviceAlarms.GetUi(DeviceState)
                : HikvisionNetraDeviceAlarms.GetBulkConfigurationUi(DeviceState, ConfigMode);
            AddPage(CoordinatorText.GetText(TextId.CommonTabNameAlarms), alarms, alarms.IsValidData, () => alarms.Save());
            HikvisionDeviceNotifications notifications = CreateNotificationsPage();
            AddPage(CoordinatorText.GetText(TextId.CommonTabNameNotifications), notifications, notifications.IsValidData, () => notifications.Save());
        }

        /// <summary>The notifications page of the device type.</summary>
        protected virtual HikvisionDeviceNotifications CreateNotificationsPage()
        {
            return new HikvisionNetraDeviceNotifications(DeviceState, ConfigMode);
        }
    }

    /// <summary>The setup control of the Garnofen 5x recorders.</summary>
    public class Garnofen50DeviceConfigurationUi : HikvisionNetraDeviceConfigurationUi
    {
        public Garnofen50DeviceConfigurationUi(HikvisionStateDevice deviceState)
            : base(deviceState)
        {
        }

        public Garnofen50DeviceConfigurationUi(HikvisionStateDevice deviceState, Camera camera)
            : base(deviceState, camera)
        {
        }

        protected override HikvisionDeviceNotifications CreateNotificationsPage()
        {
            return new Garnofen50DeviceNotifications(DeviceState, ConfigMode);
        }
    }

    /// <summary>The setup control of the Garnofen 2x recorders (Tvr60Driver).</summary>
    public class Garnofen20DeviceConfigurationUi : HikvisionDeviceConfigurationUi
    {
        public Garnofen20DeviceConfigurationUi(HikvisionStateDevice deviceState)
            : base(deviceState)
        {
        }

        public Garnofen20DeviceConfigurationUi(HikvisionStateDevice deviceState, Camera camera)
            : base(deviceState, camera)
        {
        }
    }
}

/*
 * Builds a tabbed editor for a legacy recorder from page controls, each registered with a validate
 * delegate and a save delegate. The derived constructors create the pages through each page type's
 * GetUI factory and add them with AddPage. When a camera is given, they add only the
 * camera-related pages, switch them to single-camera mode and stop. The order of AddPage calls
 * fixes both the tab order and the order in which IsDeviceValidData and Save visit the pages; Save
 * does no validation of its own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// The tabbed configuration control of a legacy recorder (as SymSafeDeviceConfigurationUi is
    /// for its family): each page is a tab; with a camera only the camera-related pages are
    /// added, limited to that camera. Validation and saving go through the pages in tab order.
    /// </summary>
    public class LegacyDeviceConfigurationUi : UserControl
    {
        /// <summary>
        /// Ties a tab to the delegates of the control shown on it, so a failed check can select
        /// that tab.
        /// </summary>
        private class Page
        {
            public TabPage Tab;
            public Func<bool> IsValidData;
            public Func<bool> Save;
        }

        protected TabControl tabControlMain = new TabControl { Dock = DockStyle.Fill };
        private List<Page> _pages = new List<Page>();
        protected Camera _camera;
        protected ConfigMode _configMode;
        private LegacyStateDevice _deviceState;

        /// <summary>
        /// The setter changes only this field; pages already built in the constructor received the
        /// deviceState passed there.
        /// </summary>
        public LegacyStateDevice DeviceState
        {
            get { return _deviceState; }
            set { _deviceState = value; }
        }

        protected LegacyDeviceConfigurationUi(LegacyStateDevice deviceState, Camera camera, ConfigMode configMode)
        {
            _deviceState = deviceState;
            _camera = camera;
            _configMode = configMode;
            Controls.Add(tabControlMain);
            Size = new System.Drawing.Size(740, 640);
        }

        /// <summary>
        /// The control is docked to fill its tab; in the constructors below, the delegates are the
        /// same control's IsValidData and Save methods.
        /// </summary>
        protected void AddPage(string title, UserControl control, Func<bool> isValidData, Func<bool> save)
        {
            TabPage tab = new TabPage(title);
            control.Dock = DockStyle.Fill;
            tab.Controls.Add(control);
            tabControlMain.TabPages.Add(tab);
            _pages.Add(new Page { Tab = tab, IsValidData = isValidData, Save = save });
        }

        /// <summary>Checks the pages in order and shows the first one that fails.</summary>
        public bool IsDeviceValidData()
        {
            // With no pages, the loop is skipped and the result is true.
            foreach (Page page in _pages)
            {
                if (!page.IsValidData())
                {
                    // Brings the failing page to the front; pages after it are not checked.
                    tabControlMain.SelectedTab = page.Tab;
                    return false;
                }
            }
            return true;
        }

        /// <summary>Saves the pages in order, stopping at the first that fails.</summary>
        public bool Save()
        {
            foreach (Page page in _pages)
            {
                // Pages saved before a failure stay saved and later ones are not saved; unlike
                // validation, the tab is not switched.
                if (!page.Save())
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>DVMRe CT: cameras, alarms, network and system tabs; with a camera, the cameras tab only.</summary>
    public class LegacyDvmreCtDeviceConfigurationUi : LegacyDeviceConfigurationUi
    {
        public LegacyDvmreCtDeviceConfigurationUi(LegacyStateDevice deviceState, Camera camera, ConfigMode configMode)
            : base(deviceState, camera, configMode)
        {
            // The factory's result is cast to the concrete page type; any other type throws
            // InvalidCastException here.
            LegacyDvmreCtDeviceCameras cameras = (LegacyDvmreCtDeviceCameras)LegacyDvmreCtDeviceCameras.GetUI(deviceState, configMode);
            AddPage(CoordinatorText.GetText(TextId.CommonTabNameCameras), cameras, cameras.IsValidData, cameras.Save);
            if (camera != null)
            {
                // Single-camera mode is set after the page is added, and the early return leaves
                // out the alarms, network and system pages.
                cameras.SetSingleCameraMode(camera.Number);
                return;
            }
            LegacyDvmreCtDeviceAlarms alarms = (LegacyDvmreCtDeviceAlarms)LegacyDvmreCtDeviceAlarms.GetUI(deviceState, configMode);
            AddPage(CoordinatorText.GetText(TextId.CommonTabNameAlarms), alarms, alarms.IsValidData, alarms.Save);
            LegacyDvmreCtDeviceNetwork network = (LegacyDvmreCtDeviceNetwork)LegacyDvmreCtDeviceNetwork.GetUI(deviceState, configMode);
            AddPage(CoordinatorText.GetText(TextId.CommonTabNameNetwork), network, network.IsValidData, network.Save);
            LegacyDvmreCtDeviceSystem system = (LegacyDvmreCtDeviceSystem)LegacyDvmreCtDeviceSystem.GetUI(deviceState, configMode);
            AddPage(CoordinatorText.GetText(TextId.CommonTabNameSystem), system, system.IsValidData, system.Save);
        }
    }

    /// <summary>DVMRe eZT: as the CT, with a recording tab after the cameras tab.</summary>
    public class LegacyDvmreEztDeviceConfigurationUi : LegacyDeviceConfigurationUi
    {
        public LegacyDvmreEztDeviceConfigurationUi(LegacyStateDevice deviceState, Camera camera, ConfigMode configMode)
            : base(deviceState, camera, configMode)
        {
            // Cameras and recording are added before the camera check, so with a camera both pages
            // stay and both are limited to the same camera number.
            LegacyDvmreCtDeviceCameras cameras = (LegacyDvmreCtDeviceCameras)LegacyDvmreCtDeviceCameras.GetUI(deviceState, configMode);
            AddPage(CoordinatorText.GetText(TextId.CommonTabNameCameras), cameras, cameras.IsValidData, cameras.Save);
            LegacyDvmreEztDeviceRecording recording = (LegacyDvmreEztDeviceRecording)LegacyDvmreEztDeviceRecording.GetUI(deviceState, configMode);
            AddPage(CoordinatorText.GetText(TextId.CommonTabNameRecording), recording, recording.IsValidData, recording.Save);
            if (camera != null)
            {
                cameras.SetSingleCameraMode(camera.Number);
                recording.SetSingleCameraMode(camera.Number);
                return;
            }
            // Without a camera, the tabs run cameras, recording, alarms, network, system.
            LegacyDvmreCtDeviceAlarms alarms = (LegacyDvmreCtDeviceAlarms)LegacyDvmreCtDeviceAlarms.GetUI(deviceState, configMode);
            AddPage(CoordinatorText.GetText(TextId.CommonTabNameAlarms), alarms, alarms.IsValidData, alarms.Save);
            LegacyDvmreCtDeviceNetwork network = (LegacyDvmreCtDeviceNetwork)LegacyDvmreCtDeviceNetwork.GetUI(deviceState, configMode);
            AddPage(CoordinatorText.GetText(TextId.CommonTabNameNetwork), network, network.IsValidData, network.Save);
            LegacyDvmreCtDeviceSystem system = (LegacyDvmreCtDeviceSystem)LegacyDvmreCtDeviceSystem.GetUI(deviceState, configMode);
            AddPage(CoordinatorText.GetText(TextId.CommonTabNameSystem), system, system.IsValidData, system.Save);
        }
    }

    /// <summary>StoreSafe: the CT's tabs with the StoreSafe pages the factories pick.</summary>
    public class LegacyStoreSafeDeviceConfigurationUi : LegacyDvmreCtDeviceConfigurationUi
    {
        /// <summary>
        /// Adds no pages itself; the base constructor builds the CT's tabs from the same factories
        /// with this device state and mode.
        /// </summary>
        public LegacyStoreSafeDeviceConfigurationUi(LegacyStateDevice deviceState, Camera camera, ConfigMode configMode)
            : base(deviceState, camera, configMode)
        {
        }
    }
}

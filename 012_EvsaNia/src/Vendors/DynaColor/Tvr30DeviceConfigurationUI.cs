/*
 * Builds a TabControl with a System tab and an Alarms tab, each holding a page control that is
 * given the driver. Populate hands both pages the shared Configuration, so that property must be
 * set first. IsValid, Save, PushConfigurationToDevice and ConfigurationHasChanged each call the
 * System page, then the Alarms page.
 */
using System.Windows.Forms;

namespace EvsaNia.Vendors.DynaColor
{
    /// <summary>
    /// The TVR-30 configuration screen the driver hands to FormDeviceConfiguration and
    /// FormCameraConfiguration: one tab per configuration page, all sharing one Tvr30StateDevice.
    /// </summary>
    public class Tvr30DeviceConfigurationUI : UserControl
    {
        private readonly Tvr30Driver _driver;
        private readonly TabControl _tabs = new TabControl();
        private readonly TabPage _tabSystem = new TabPage("System");
        private readonly TabPage _tabAlarms = new TabPage("Alarms");
        private readonly Tvr30DeviceSystem _system = new Tvr30DeviceSystem();
        private readonly Tvr30DeviceAlarms _alarms = new Tvr30DeviceAlarms();

        public Tvr30DeviceConfigurationUI(Tvr30Driver driver)
        {
            _driver = driver;
            _system.Tvr30Driver = driver;
            _alarms.Tvr30Driver = driver;
            _system.Dock = DockStyle.Fill;
            _alarms.Dock = DockStyle.Fill;
            _tabSystem.Controls.Add(_system);
            _tabAlarms.Controls.Add(_alarms);
            _tabs.TabPages.Add(_tabSystem);
            _tabs.TabPages.Add(_tabAlarms);
            _tabs.Dock = DockStyle.Fill;
            Controls.Add(_tabs);
            // Both pages are docked to fill, so the screen takes its starting size from the System
            // page.
            Size = _system.Size;
        }

        public Tvr30StateDevice Configuration { get; set; }

        /// <summary>
        /// Hands the shared configuration to every page (each takes its own change baseline).
        /// </summary>
        public void Populate()
        {
            _system.Configuration = Configuration;
            _alarms.Configuration = Configuration;
        }

        /// <summary>
        /// Camera configuration shows only the per-camera pages.
        /// </summary>
        public void ShowOnlyCameraTabs(int cameraNumber)
        {
            // Only the System tab is taken off the screen. Its page still takes part in IsValid,
            // Save, the push and ConfigurationHasChanged.
            _tabs.TabPages.Remove(_tabSystem);
        }

        public bool IsValid()
        {
            // Because && short-circuits, an invalid System page means the Alarms page's IsValid is
            // never called.
            return _system.IsValid() && _alarms.IsValid();
        }

        public void Save()
        {
            _system.Save();
            _alarms.Save();
        }

        public void PushConfigurationToDevice()
        {
            _system.PushToDevice();
            _alarms.PushToDevice();
        }

        public bool ConfigurationHasChanged
        {
            // Because || short-circuits, the Alarms page is not checked once the System page
            // reports a change.
            get { return _system.ConfigurationHasChanged() || _alarms.ConfigurationHasChanged(); }
        }

        public bool CameraConfiguraitonHasChanged
        {
            // Camera configuration counts only the Alarms page's changes.
            get { return _alarms.ConfigurationHasChanged(); }
        }
    }
}

/*
 * Hosts a two-tab editor for a device's settings: the constructor hands the same state object to a
 * Wifi panel and a System panel, has each load its data, and docks it on its tab. Validation and
 * saving run the Wifi panel first, then the System panel, and stop at the first failure, switching
 * to that panel's tab so the user sees the problem.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;

namespace EvsaNia.Vendors.GE
{
    public class LegacyMv3DeviceConfigurationUi : UserControl
    {
        LegacyMv3StateDevice _stateDevice;
        LegacyMv3DeviceSystem _systemUi;
        LegacyMv3DeviceWiFi _wifiUi;

        private System.ComponentModel.IContainer components;
        private TabControl tabControlMain;
        private TabPage tabPageWifi;
        private TabPage tabPageSystem;

        /// <summary>
        /// InitializeComponent must run first because the tab pages it creates are where the panels
        /// get added below.
        /// </summary>
        public LegacyMv3DeviceConfigurationUi(LegacyMv3StateDevice stateDevice)
        {
            InitializeComponent();
            _stateDevice = stateDevice;

            _wifiUi = new LegacyMv3DeviceWiFi(_stateDevice);
            this._wifiUi.LoadData();
            this.tabPageWifi.Controls.Add(_wifiUi);

            _systemUi = new LegacyMv3DeviceSystem(_stateDevice);
            this._systemUi.LoadData();
            this.tabPageSystem.Controls.Add(_systemUi);
        }

        /// <summary>
        /// Delegates to each panel's SaveData in Wifi-then-System order; the Device argument is not
        /// passed on.
        /// </summary>
        public void SaveData(Device Device)
        {
            _wifiUi.SaveData();
            _systemUi.SaveData();
        }

        public bool IsDeviceValidData()
        {
            if (!_wifiUi.IsValidData())
            {
                tabControlMain.SelectedTab = tabPageWifi;
                return false;
            }

            if (!_systemUi.IsValidData())
            {
                tabControlMain.SelectedTab = tabPageSystem;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Tab index 0 is the Wifi page and index 1 is the System page, because InitializeComponent
        /// adds them in that order; reordering those adds would make a failure select the wrong
        /// tab.
        /// </summary>
        public bool Save()
        {
            if (!_wifiUi.Save())
            {
                tabControlMain.SelectedTab = tabControlMain.TabPages[0];
                return false;
            }

            if (!_systemUi.Save())
            {
                tabControlMain.SelectedTab = tabControlMain.TabPages[1];
                return false;
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControlMain = new TabControl();
            this.tabPageWifi = new TabPage();
            this.tabPageSystem = new TabPage();
            this.tabControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageWifi);
            this.tabControlMain.Controls.Add(this.tabPageSystem);
            this.tabControlMain.Location = new Point(0, 3);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new Size(466, 404);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabPageWifi
            // 
            this.tabPageWifi.Location = new Point(4, 22);
            this.tabPageWifi.Name = "tabPageWifi";
            this.tabPageWifi.Padding = new Padding(3);
            this.tabPageWifi.Size = new Size(458, 378);
            this.tabPageWifi.TabIndex = 0;
            this.tabPageWifi.Text = "Wifi";
            this.tabPageWifi.UseVisualStyleBackColor = true;
            // 
            // tabPageSystem
            // 
            this.tabPageSystem.Location = new Point(4, 22);
            this.tabPageSystem.Name = "tabPageSystem";
            this.tabPageSystem.Padding = new Padding(3);
            this.tabPageSystem.Size = new Size(458, 378);
            this.tabPageSystem.TabIndex = 1;
            this.tabPageSystem.Text = "System Parameters";
            this.tabPageSystem.UseVisualStyleBackColor = true;
            // 
            // LegacyMv3DeviceConfigurationUi
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabControlMain);
            this.Name = "LegacyMv3DeviceConfigurationUi";
            this.Size = new Size(469, 441);
            this.tabControlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

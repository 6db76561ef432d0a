/*
 * Hosts four tabbed sub-editors (recording, alarms, network, system) for one device and hands them
 * a single shared CaldaRoConfiguration. If no configuration is given, the constructor loads
 * defaults from an embedded XML resource, initializes each tab with that one object and forwards
 * recording changes to the alarms tab. SaveState has every tab write into the shared configuration
 * in a fixed order and collects bulk settings. When the network tab needs a reboot, SaveState also
 * pushes the address settings straight to the device.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using CalroVan;
using VWVIDEOEQUIPMENTMANAGERCONTROLLERLib;
using EvsaNia.Properties;

namespace EvsaNia.Vendors.Caldaro
{
    public class Garnofen40DeviceConfigurationUi : UserControl
    {
        private IContainer components;
        private TabControl tabControlMain;
        private TabPage tabPageRecording;
        private TabPage tabPageAlarms;
        private TabPage tabPageNetwork;
        private TabPage tabPageSystem;
        private Garnofen40DeviceRecording garnofen40DeviceRecording;
        private Garnofen40DeviceAlarms garnofen40DeviceAlarms;
        private Garnofen40DeviceNetwork garnofen40DeviceNetwork;
        private Garnofen40DeviceSystem garnofen40DeviceSystem;

        /// <summary>
        /// Supplies the address and port for the equipment manager connection and is passed to
        /// every tab's Save.
        /// </summary>
        private Device _device;
        private Dictionary<Camera, Garnofen40Driver.CameraData> _cameraData;
        /// <summary>
        /// Every tab receives this same reference, and SaveState passes it by ref, so a tab may
        /// replace it before the next tab runs.
        /// </summary>
        private CaldaRoConfiguration _vosConfig;
        /// <summary>
        /// Rebuilt on each SaveState, so it only ever holds values copied during the latest save.
        /// </summary>
        private Garnofen40Driver.BulkSettings _bulkConfigSettings;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab pages are added in the order Recording, Alarms, Network, System, and
        /// LocalizeControls addresses them by index in that order.
        /// </summary>
        private void InitializeComponent()
        {
            new ComponentResourceManager(typeof(Garnofen40DeviceConfigurationUi));
            tabControlMain = new TabControl();
            tabPageRecording = new TabPage();
            garnofen40DeviceRecording = new Garnofen40DeviceRecording();
            tabPageAlarms = new TabPage();
            tabPageNetwork = new TabPage();
            tabPageSystem = new TabPage();
            garnofen40DeviceAlarms = new Garnofen40DeviceAlarms();
            garnofen40DeviceNetwork = new Garnofen40DeviceNetwork();
            garnofen40DeviceSystem = new Garnofen40DeviceSystem();
            tabControlMain.SuspendLayout();
            tabPageRecording.SuspendLayout();
            tabPageAlarms.SuspendLayout();
            tabPageNetwork.SuspendLayout();
            tabPageSystem.SuspendLayout();
            this.SuspendLayout();

            // tabControlMain
            tabControlMain.Controls.Add(tabPageRecording);
            tabControlMain.Controls.Add(tabPageAlarms);
            tabControlMain.Controls.Add(tabPageNetwork);
            tabControlMain.Controls.Add(tabPageSystem);
            tabControlMain.Dock = DockStyle.Fill;
            tabControlMain.Location = new Point(0, 0);
            tabControlMain.Name = "tabControlMain";
            tabControlMain.SelectedIndex = 0;
            tabControlMain.Size = new Size(751, 610);
            tabControlMain.TabIndex = 1;

            // tabPageRecording
            tabPageRecording.Controls.Add(garnofen40DeviceRecording);
            tabPageRecording.Location = new Point(4, 22);
            tabPageRecording.Name = "tabPageRecording";
            tabPageRecording.Padding = new Padding(3);
            tabPageRecording.Size = new Size(743, 584);
            tabPageRecording.TabIndex = 1;
            tabPageRecording.Text = "Recording";
            tabPageRecording.UseVisualStyleBackColor = true;

            // garnofen40DeviceRecording
            garnofen40DeviceRecording.BackColor = Color.Transparent;
            garnofen40DeviceRecording.Dock = DockStyle.Fill;
            garnofen40DeviceRecording.Location = new Point(3, 3);
            garnofen40DeviceRecording.Name = "garnofen40DeviceRecording";
            garnofen40DeviceRecording.Size = new Size(737, 578);
            garnofen40DeviceRecording.TabIndex = 0;

            // tabPageAlarms
            tabPageAlarms.Controls.Add(garnofen40DeviceAlarms);
            tabPageAlarms.Location = new Point(4, 22);
            tabPageAlarms.Name = "tabPageAlarms";
            tabPageAlarms.Padding = new Padding(3);
            tabPageAlarms.Size = new Size(743, 584);
            tabPageAlarms.TabIndex = 2;
            tabPageAlarms.Text = "Alarms";
            tabPageAlarms.UseVisualStyleBackColor = true;

            // tabPageNetwork
            tabPageNetwork.Controls.Add(garnofen40DeviceNetwork);
            tabPageNetwork.Location = new Point(4, 22);
            tabPageNetwork.Name = "tabPageNetwork";
            tabPageNetwork.Padding = new Padding(3);
            tabPageNetwork.Size = new Size(743, 584);
            tabPageNetwork.TabIndex = 3;
            tabPageNetwork.Text = "Network";
            tabPageNetwork.UseVisualStyleBackColor = true;

            // tabPageSystem
            tabPageSystem.Controls.Add(garnofen40DeviceSystem);
            tabPageSystem.Location = new Point(4, 22);
            tabPageSystem.Name = "tabPageSystem";
            tabPageSystem.Padding = new Padding(3);
            tabPageSystem.Size = new Size(743, 584);
            tabPageSystem.TabIndex = 4;
            tabPageSystem.Text = "System";
            tabPageSystem.UseVisualStyleBackColor = true;

            // garnofen40DeviceAlarms
            garnofen40DeviceAlarms.BackColor = Color.Transparent;
            garnofen40DeviceAlarms.Dock = DockStyle.Fill;
            garnofen40DeviceAlarms.Location = new Point(3, 3);
            garnofen40DeviceAlarms.Name = "garnofen40DeviceAlarms";
            garnofen40DeviceAlarms.Size = new Size(737, 578);
            garnofen40DeviceAlarms.TabIndex = 0;

            // garnofen40DeviceNetwork
            garnofen40DeviceNetwork.BackColor = Color.Transparent;
            garnofen40DeviceNetwork.Dock = DockStyle.Fill;
            garnofen40DeviceNetwork.Location = new Point(3, 3);
            garnofen40DeviceNetwork.Name = "garnofen40DeviceNetwork";
            garnofen40DeviceNetwork.Size = new Size(737, 578);
            garnofen40DeviceNetwork.TabIndex = 0;

            // garnofen40DeviceSystem
            garnofen40DeviceSystem.BackColor = Color.Transparent;
            garnofen40DeviceSystem.Dock = DockStyle.Fill;
            garnofen40DeviceSystem.Location = new Point(3, 3);
            garnofen40DeviceSystem.Name = "garnofen40DeviceSystem";
            garnofen40DeviceSystem.Size = new Size(737, 578);
            garnofen40DeviceSystem.TabIndex = 0;

            // Garnofen40DeviceConfigurationUi
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(tabControlMain);
            this.Name = "Garnofen40DeviceConfigurationUi";
            this.Size = new Size(751, 610);
            tabControlMain.ResumeLayout(false);
            tabPageRecording.ResumeLayout(false);
            tabPageAlarms.ResumeLayout(false);
            tabPageNetwork.ResumeLayout(false);
            tabPageSystem.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public Garnofen40Driver.BulkSettings BulkConfigSettings
        {
            get { return _bulkConfigSettings; }
            set { _bulkConfigSettings = value; }
        }

        public CaldaRoConfiguration VosConfig
        {
            get { return _vosConfig; }
            set { _vosConfig = value; }
        }

        /// <summary>
        /// This form leaves the device, configuration and camera data null and never initializes
        /// the child tabs.
        /// </summary>
        public Garnofen40DeviceConfigurationUi()
        {
            InitializeComponent();
            LocalizeControls();
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="device"></param>
        /// <param name="vosConfig"></param>
        /// <param name="cameraData"></param>
        /// <param name="isBulk"></param>
        /// <param name="isBlank"></param>
        public Garnofen40DeviceConfigurationUi(Device device, CaldaRoConfiguration vosConfig, Dictionary<Camera, Garnofen40Driver.CameraData> cameraData, bool isBulk, bool isBlank)
        {
            // InitializeComponent must run first because LocalizeControls and the tab initializers
            // use the controls it creates.
            InitializeComponent();

            // localization
            LocalizeControls();

            // set the underlying properties
            _cameraData = cameraData;
            _device = device;

            // change to disable the alarms tab
            if (isBulk || isBlank)
            {
                // Only the alarms tab is disabled here; the other tabs just receive the flags
                // through their initializers.
                garnofen40DeviceAlarms.Enabled = false;
            }

            // set the underlying properties
            if (vosConfig == null)
            {
                // A null configuration is replaced by defaults deserialized from the
                // Garnofen40ConfigDefaults resource before any tab sees it.
                vosConfig = (CaldaRoConfiguration)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfiguration), Resources.Garnofen40ConfigDefaults);
            }
            _vosConfig = vosConfig;

            // Initalize child user controls
            // recording
            garnofen40DeviceRecording.Initalize(_vosConfig, cameraData, isBulk, isBlank);

            // alarms
            garnofen40DeviceAlarms.Initialize(_vosConfig, cameraData, isBulk, isBlank);

            // network
            garnofen40DeviceNetwork.Initalize(_vosConfig, isBulk, isBlank);

            // system
            garnofen40DeviceSystem.Initalize(_vosConfig, cameraData, isBulk, isBlank);

            // hook to the recording tab
            garnofen40DeviceRecording.ConfigurationChanged += new Garnofen40DeviceRecording.ConfigurationChangedHandler(garnofen40DeviceRecording_ConfigurationChanged);

        }

        /// <summary>
        /// The handler is attached only after all four tabs are initialized, so anything raised
        /// during their initialization does not reach the alarms tab.
        /// </summary>
        private void garnofen40DeviceRecording_ConfigurationChanged(CaldaRoConfiguration vosConfig)
        {
            garnofen40DeviceAlarms.UpdateAlarmData(vosConfig);
        }

        public bool IsFormDirty
        {
            get { return garnofen40DeviceSystem.IsFormDirty || garnofen40DeviceNetwork.IsFormDirty || garnofen40DeviceAlarms.IsFormDirty || garnofen40DeviceRecording.IsFormDirty; }
        }

        /// <summary>
        /// Validity comes from the recording, network and system tabs; the alarms tab counts toward
        /// IsFormDirty but not here.
        /// </summary>
        public bool IsValidConfiguration
        {
            get { return garnofen40DeviceRecording.IsValid && garnofen40DeviceNetwork.IsValid() && garnofen40DeviceSystem.IsValid(); }
        }

        /// <summary>
        /// Tabs save in the order system, network, recording, alarms, each writing by ref into one
        /// configuration, so a later tab sees and may overwrite what an earlier one wrote.
        /// </summary>
        public void SaveState()
        {
            _bulkConfigSettings = new Garnofen40Driver.BulkSettings();

            // system
            garnofen40DeviceSystem.Save(_device, ref _vosConfig);

            // network
            garnofen40DeviceNetwork.Save(_device, ref _vosConfig);

            // recording
            garnofen40DeviceRecording.Save(_device, ref _vosConfig);

            // alarms
            garnofen40DeviceAlarms.Save(_device, ref _vosConfig);

            // bulk settings
            _bulkConfigSettings.TunnelPort = garnofen40DeviceNetwork.BulkConfigSettings.TunnelPort;
            // Bulk values are read from each tab's own BulkConfigSettings after all four Save
            // calls have run.
            _bulkConfigSettings.NtpServer = garnofen40DeviceSystem.BulkConfigSettings.NtpServer;
            _bulkConfigSettings.EnableAutoDelete = garnofen40DeviceRecording.BulkConfigSettings.EnableAutoDelete;
            _bulkConfigSettings.RetentionPeriod = garnofen40DeviceRecording.BulkConfigSettings.RetentionPeriod;
            _bulkConfigSettings.PreEvent = garnofen40DeviceRecording.BulkConfigSettings.PreEvent;
            _bulkConfigSettings.PostEvent = garnofen40DeviceRecording.BulkConfigSettings.PostEvent;
            _bulkConfigSettings.IpFragementaiton = garnofen40DeviceNetwork.BulkConfigSettings.IpFragementaiton;
            _bulkConfigSettings.Dns1 = garnofen40DeviceNetwork.BulkConfigSettings.Dns1;
            _bulkConfigSettings.Dns2 = garnofen40DeviceNetwork.BulkConfigSettings.Dns2;


            // new XML options for network; we can't write these via resource server API
            if (garnofen40DeviceNetwork.RequiresReboot)
            {
                // send the whole XML document
                SetNetworkConfig(_device, _vosConfig);
            }

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="device"></param>
        /// <param name="vosConfig"></param>
        private void SetNetworkConfig(Device device, CaldaRoConfiguration vosConfig)
        {
            string cmdLine = string.Empty;

            // create the equipment manager
            VWVideoEquipmentManagerCtrlClass em = Garnofen40DriverUtilities.CreateEquipmentManager(device.Address, device.Port);
            // The connection opens before the DHCP check, and Disconnect runs whichever branch is
            // taken.
            em.Connect();

            // dhcp is checked; we only set the hostname
            if (vosConfig.Device.Network.DHCPEnabled == true)
            {
                // if we could connect
                if (em.Status == 2)
                {
                    // With DHCP on, only the host name is written, e.g. cam01 becomes
                    // hostName="cam01", followed by dhcpEnable="true"; netmask and gateway are not
                    // sent.
                    cmdLine = string.Format("hostName=\"{0}\"", vosConfig.Device.Network.IpAddressOrHostname);
                    em.SetNetworkConfig(cmdLine);
                    em.SetNetworkConfig("dhcpEnable=\"true\"");
                }
            }
            else
            {
                // Commands go out only when Status equals 2; with any other value nothing is sent.
                if (em.Status == 2)
                {
                    cmdLine = string.Format("ipAddress=\"{0}\"", vosConfig.Device.Network.IpAddressOrHostname);
                    em.SetNetworkConfig(cmdLine);
                    em.SetNetworkConfig(string.Format("netMask=\"{0}\"", vosConfig.Device.Network.Netmask));
                    em.SetNetworkConfig(string.Format("gateway=\"{0}\"", vosConfig.Device.Network.DefaultGateway));
                    // DHCP is switched off only after the address, netmask and gateway commands
                    // have been sent.
                    em.SetNetworkConfig("dhcpEnable=\"false\"");
                }
            }

            em.Disconnect();
        }

        /// <summary>
        /// True if the network or the system tab asks for a reboot; recording and alarms have no
        /// say.
        /// </summary>
        public bool ShouldReboot
        {
            get
            {
                bool shouldReboot = false;
                shouldReboot = garnofen40DeviceNetwork.RequiresReboot || garnofen40DeviceSystem.RequiresReboot;
                return shouldReboot;

            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public CaldaRoConfiguration SaveBulkState()
        {
            CaldaRoConfiguration vosConfig = new CaldaRoConfiguration();
            return vosConfig;
        }

        /// <summary>
        /// Captions are set by position, so indexes 0 to 3 must keep matching the add order in
        /// InitializeComponent.
        /// </summary>
        private void LocalizeControls()
        {
            // tab naes
            tabControlMain.TabPages[0].Text = EvsaNia.CoordinatorText.GetText(TextId.CommonTabNameRecording);
            tabControlMain.TabPages[1].Text = EvsaNia.CoordinatorText.GetText(TextId.CommonTabNameAlarms);
            tabControlMain.TabPages[2].Text = EvsaNia.CoordinatorText.GetText(TextId.CommonTabNameNetwork);
            tabControlMain.TabPages[3].Text = EvsaNia.CoordinatorText.GetText(TextId.CommonTabNameSystem);
        }
    }
}

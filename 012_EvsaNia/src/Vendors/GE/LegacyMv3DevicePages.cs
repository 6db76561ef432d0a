/*
 * Two MV3 recorder pages, each copying one part of the device state into its controls and back.
 * LoadData reads the state, SaveData writes it, and Save calls SaveData and reports success. The
 * constructors only build the layout, so LoadData must run before a page is shown; otherwise the
 * controls keep their defaults and SaveData writes those. The Wi-Fi page covers the alarm server
 * settings, and the system page fills three lists from LegacyMv3SystemParameter and stores each
 * selected item's value as a string.
 */
using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// The Wi-Fi page of LegacyMv3DeviceConfigurationUi, written from its uses: the alarm server
    /// settings of the MV3 state (Wi-Fi on/off, the two servers, gateway and port).
    /// </summary>
    public class LegacyMv3DeviceWiFi : UserControl
    {
        private LegacyMv3StateDevice _stateDevice;
        private CheckBox checkBoxWifiEnable = new CheckBox();
        private TextBox textBoxWifiServer1 = new TextBox();
        private TextBox textBoxWifiServer2 = new TextBox();
        private TextBox textBoxGateway = new TextBox();
        /// <summary>
        /// The NumericUpDown keeps the port within 0..65535, so the int cast in SaveData always
        /// fits.
        /// </summary>
        private NumericUpDown numericUpDownWifiPort = new NumericUpDown { Maximum = 65535 };

        public LegacyMv3DeviceWiFi(LegacyMv3StateDevice stateDevice)
        {
            _stateDevice = stateDevice;
            int r = GePageLayout.RowHeight;
            GePageLayout.Row(this, new Label(), "Wi-Fi:", checkBoxWifiEnable, 12);
            GePageLayout.Row(this, new Label(), "Server 1:", textBoxWifiServer1, 12 + r);
            GePageLayout.Row(this, new Label(), "Server 2:", textBoxWifiServer2, 12 + 2 * r);
            GePageLayout.Row(this, new Label(), "Gateway:", textBoxGateway, 12 + 3 * r);
            GePageLayout.Row(this, new Label(), "Port:", numericUpDownWifiPort, 12 + 4 * r);
            Size = new System.Drawing.Size(450, 370);
        }

        public void LoadData()
        {
            StateAlarmServerSettings settings = _stateDevice.StateAlarmServerSettings;
            checkBoxWifiEnable.Checked = settings.WifiEnable;
            textBoxWifiServer1.Text = settings.WifiServer1;
            textBoxWifiServer2.Text = settings.WifiServer2;
            textBoxGateway.Text = settings.Gateway;
            ConfigUtilities.SetValue(numericUpDownWifiPort, settings.WifiPort);
        }

        public void SaveData()
        {
            StateAlarmServerSettings settings = _stateDevice.StateAlarmServerSettings;
            settings.WifiEnable = checkBoxWifiEnable.Checked;
            settings.WifiServer1 = textBoxWifiServer1.Text;
            settings.WifiServer2 = textBoxWifiServer2.Text;
            settings.Gateway = textBoxGateway.Text;
            settings.WifiPort = (int)numericUpDownWifiPort.Value;
        }

        /// <summary>
        /// Always accepts; the control itself bounds the port range.
        /// </summary>
        public bool IsValidData()
        {
            return true;
        }

        /// <summary>
        /// Save is SaveData plus a true result, the same shape as the other pages' Save.
        /// </summary>
        public bool Save()
        {
            SaveData();
            return true;
        }
    }

    /// <summary>
    /// The system page of LegacyMv3DeviceConfigurationUi, written from its uses: audio level, video
    /// standard and daylight region of the MV3 state, chosen from LegacyMv3SystemParameter's lists.
    /// </summary>
    public class LegacyMv3DeviceSystem : UserControl
    {
        private LegacyMv3StateDevice _stateDevice;
        private ComboBox comboBoxAudioLevel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox comboBoxVideoStandard = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox comboBoxDaylightRegion = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public LegacyMv3DeviceSystem(LegacyMv3StateDevice stateDevice)
        {
            _stateDevice = stateDevice;
            // One parameter object supplies the item lists for all three combos.
            LegacyMv3SystemParameter parameters = new LegacyMv3SystemParameter();
            int r = GePageLayout.RowHeight;
            GePageLayout.Row(this, new Label(), "Audio level:", Bind(comboBoxAudioLevel, parameters.Volume), 12);
            GePageLayout.Row(this, new Label(), "Video standard:", Bind(comboBoxVideoStandard, parameters.VideoStandard), 12 + r);
            GePageLayout.Row(this, new Label(), "Daylight region:", Bind(comboBoxDaylightRegion, parameters.DaylightRegion), 12 + 2 * r);
            Size = new System.Drawing.Size(450, 370);
        }

        /// <summary>
        /// Binds the combo to the list. Items show their DisplayText, and SelectedValue is the
        /// matching item's Value, which LoadData sets and SaveData reads.
        /// </summary>
        private static ComboBox Bind(ComboBox comboBox, System.Collections.Generic.List<LegacyMv3SystemParameter.MV3Parameters> items)
        {
            comboBox.DataSource = items;
            comboBox.DisplayMember = "DisplayText";
            comboBox.ValueMember = "Value";
            return comboBox;
        }

        public void LoadData()
        {
            SystemSettings settings = _stateDevice.SystemSettings;
            // A null setting becomes an empty string before it is matched against the items'
            // Values.
            comboBoxAudioLevel.SelectedValue = settings.AudioLevel ?? String.Empty;
            comboBoxVideoStandard.SelectedValue = settings.VideoStandard ?? String.Empty;
            comboBoxDaylightRegion.SelectedValue = settings.DaylightRegion ?? String.Empty;
        }

        public void SaveData()
        {
            SystemSettings settings = _stateDevice.SystemSettings;
            // as string gives null when nothing is selected or the value is not a string. An empty
            // choice is therefore saved as null, which LoadData turns back into an empty string.
            settings.AudioLevel = comboBoxAudioLevel.SelectedValue as string;
            settings.VideoStandard = comboBoxVideoStandard.SelectedValue as string;
            settings.DaylightRegion = comboBoxDaylightRegion.SelectedValue as string;
        }

        public bool IsValidData()
        {
            return true;
        }

        public bool Save()
        {
            SaveData();
            return true;
        }
    }
}

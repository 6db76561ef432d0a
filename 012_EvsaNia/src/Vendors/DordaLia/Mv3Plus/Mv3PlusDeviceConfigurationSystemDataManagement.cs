/*
 * Lets the user edit the data management settings of one device state (record overwrite, the
 * overwrite-before-expiration fault flag, surveillance and protected retention days, and a
 * bandwidth limit) in a fixed dialog. The constructor builds the controls, localizes part of their
 * text, keeps the state reference and binds the bandwidth choices, but it copies no values, so the
 * caller must call LoadData before showing the dialog. OK runs IsValid, then SaveData writes every
 * control back into DeviceState.DataManagement and the dialog closes. Cancel is the form's
 * CancelButton and never reaches SaveData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvsaNia.Vendors.DordaLia.Mv3Plus;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    public partial class Mv3PlusDeviceConfigurationSystemDataManagement : Form
    {
        /// <summary>
        /// Both LoadData and SaveData read and write through this object's DataManagement member,
        /// so it must be set before either is called.
        /// </summary>
        private Mv3PlusStateDevice DeviceState;
        public Mv3PlusDeviceConfigurationSystemDataManagement(Mv3PlusStateDevice deviceState)
        {
            InitializeComponent();
            // Runs after InitializeComponent so the localized text replaces the designer captions.
            // The fault check box, the buttons and the form title keep their designer text.
            LocalizeControls();
            DeviceState = deviceState;
            // Binding the bandwidth list here means LoadDataManagementSettings can select an item
            // by its enum value.
            InitializeData();
        }

        private void LocalizeControls()
        {
            groupBoxDataManagement.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationGroupBoxDataManagement);
            labelBandwidth.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelBandwidthLimit);
            labelProtectedRetensionDays.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelProtectedRetentionDays);
            labelSurveillanceRetensionDays.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelSurveillanceRetentionDays);
            checkBoxRecordOverwrite.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationCheckBoxRecordOverwrite);
        }

        private void InitializeData()
        {
            PopulateBandwidthLimit();
        }

        public void LoadData()
        {
            LoadDataManagementSettings();
        }

        public void SaveData()
        {
            SaveDataManagementSettings();
        }

        private void PopulateBandwidthLimit()
        {
            // The order has to follow the order in the enum Mv3PlusHttpEnums.BandwidthLimit
            List<KeyValuePair<Mv3PlusHttpEnums.BandwidthLimit, string>> items = new List<KeyValuePair<Mv3PlusHttpEnums.BandwidthLimit, string>>();
            items.Add(new KeyValuePair<Mv3PlusHttpEnums.BandwidthLimit, string>(Mv3PlusHttpEnums.BandwidthLimit.Disable, "Disable"));
            items.Add(new KeyValuePair<Mv3PlusHttpEnums.BandwidthLimit, string>(Mv3PlusHttpEnums.BandwidthLimit.Kbps56, "56Kbps"));
            items.Add(new KeyValuePair<Mv3PlusHttpEnums.BandwidthLimit, string>(Mv3PlusHttpEnums.BandwidthLimit.Kbps128, "128Kbps"));
            items.Add(new KeyValuePair<Mv3PlusHttpEnums.BandwidthLimit, string>(Mv3PlusHttpEnums.BandwidthLimit.Kbps256, "256Kbps"));
            items.Add(new KeyValuePair<Mv3PlusHttpEnums.BandwidthLimit, string>(Mv3PlusHttpEnums.BandwidthLimit.Kbps512, "512Kbps"));
            items.Add(new KeyValuePair<Mv3PlusHttpEnums.BandwidthLimit, string>(Mv3PlusHttpEnums.BandwidthLimit.Kbps768, "768Kbps"));
            items.Add(new KeyValuePair<Mv3PlusHttpEnums.BandwidthLimit, string>(Mv3PlusHttpEnums.BandwidthLimit.Kbps1024, "1Mbps"));
            items.Add(new KeyValuePair<Mv3PlusHttpEnums.BandwidthLimit, string>(Mv3PlusHttpEnums.BandwidthLimit.Kbps3072, "3Mbps"));

            // DisplayMember and ValueMember are set after the list is bound, so each item shows
            // its string and SelectedValue returns its enum key. For example, picking "1Mbps"
            // gives BandwidthLimit.Kbps1024.
            comboBoxBandwidth.DisplayMember = null;
            comboBoxBandwidth.DataSource = new BindingSource(items, null);
            comboBoxBandwidth.DisplayMember = "Value";
            comboBoxBandwidth.ValueMember = "Key";
        }

        private void LoadDataManagementSettings()
        {
            ConfigUtilities.SetValue(checkBoxRecordOverwrite, DeviceState.DataManagement.RecordOverWriteEnabled);
            ConfigUtilities.SetValue(checkBoxSetOverwriteBeforeExpirationAsFault, DeviceState.DataManagement.SetOverwriteBeforeExpirationAsFault);
            ConfigUtilities.SetValue(numericUpDownSurveillanceRetentionDays, DeviceState.DataManagement.SurveillanceVideoRetentionDays);
            ConfigUtilities.SetValue(numericUpDownProtectedRetensionDays, DeviceState.DataManagement.ProtectedVideoRetentionDays);
            // A null limit leaves the combo box on the item the binding already selected. SaveData
            // then stores that item, so on OK a null limit becomes a concrete value.
            if(DeviceState.DataManagement.BandwidthLimit.HasValue)
            {
                comboBoxBandwidth.SelectedValue = DeviceState.DataManagement.BandwidthLimit;
            }
        }

        private void SaveDataManagementSettings()
        {
            DeviceState.DataManagement.RecordOverWriteEnabled = ConfigUtilities.GetValue(checkBoxRecordOverwrite);
            DeviceState.DataManagement.SetOverwriteBeforeExpirationAsFault = ConfigUtilities.GetValue(checkBoxSetOverwriteBeforeExpirationAsFault);
            DeviceState.DataManagement.SurveillanceVideoRetentionDays = ConfigUtilities.GetValue(numericUpDownSurveillanceRetentionDays);
            DeviceState.DataManagement.ProtectedVideoRetentionDays = ConfigUtilities.GetValue(numericUpDownProtectedRetensionDays);
            // SelectedValue holds the boxed enum key of the bound pair, so this cast unboxes it
            // straight back to the enum.
            DeviceState.DataManagement.BandwidthLimit = (Mv3PlusHttpEnums.BandwidthLimit)comboBoxBandwidth.SelectedValue;
        }


        private void buttonOk_Click(object sender, EventArgs e)
        {
            // If any check fails, the error provider marks the bad fields, nothing is saved and
            // the dialog stays open.
            if (IsValid())
            {
                SaveData();
                Close();
            }
        }

        /// <summary>
        /// Every check runs even after one fails, so all bad fields are marked at once. The bounds
        /// 0 to 90 and 0 to 120 match the designer's maximums and the default minimum of zero.
        /// </summary>
        private bool IsValid()
        {
            bool isInputDataValid = true;

            if (numericUpDownSurveillanceRetentionDays.Value < 0 || numericUpDownSurveillanceRetentionDays.Value > 90)
            {
                isInputDataValid = false;
                errorProviderMv3PlusDeviceConfigurationSystemDataManagement.SetError(numericUpDownSurveillanceRetentionDays, "Surveillance video retention days should be between 0 and 90.");
            }
            if (numericUpDownProtectedRetensionDays.Value < 0 || numericUpDownProtectedRetensionDays.Value > 120)
            {
                isInputDataValid = false;
                errorProviderMv3PlusDeviceConfigurationSystemDataManagement.SetError(numericUpDownProtectedRetensionDays, "Protected video retention days should be between 0 and 120.");
            }

            return isInputDataValid;
        }

        /// <summary>
        /// The prompt appears only when the box turns off. On No, setting Checked back to true
        /// raises this event again, but Checked is then true, so no second prompt follows. On Yes,
        /// Checked is already false, so the assignment changes nothing.
        /// </summary>
        private void checkBoxRecordOverwrite_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxRecordOverwrite.Checked)
            {
                string messageText = "Disabling Record Overwrite will cause recording to stop when disk is full,Do you wish to continue?";
                string messageBoxTitle = "Data Management";
                DialogResult resultYes = MessageBox.Show(messageText, messageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (resultYes == DialogResult.Yes)
                {
                    checkBoxRecordOverwrite.Checked = false;
                    
                }
                else
                {
                    checkBoxRecordOverwrite.Checked = true;                    
                }

            }
        }
        
        
    }
}

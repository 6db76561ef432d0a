/*
 * Configuration dialog for the TVR41 that builds on HikvisionDeviceSystem by overriding its
 * populate, load and save hooks. The state-taking constructors hide the reboot labels and set the
 * holiday button's visibility from the mode. The RS-232 combo boxes are bound to fixed
 * code-to-label maps. The POS text overlay checkbox is shown outside BulkBlank mode, and its state
 * round-trips through _deviceState.System.EnablePos.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvsaNia;

namespace EvsaNia.Vendors.Hikvision
{
    // Tvr41DeviceSystem dialog.
    public partial class Tvr41DeviceSystem : HikvisionDeviceSystem
    {
        #region Constructors

        public Tvr41DeviceSystem()
        {
            InitializeComponent();
        }

        public Tvr41DeviceSystem(HikvisionStateDevice deviceState) : base(deviceState)
        {
            InitializeComponent();
            
            cmdHolidaySet.Visible = true;
            // Only the two state-taking constructors hide the reboot labels and show the holiday
            // button.
            ClearRebootLabel();
        }

        public Tvr41DeviceSystem(HikvisionStateDevice deviceState, ConfigMode mode)
            : base(deviceState, mode)
        {
            InitializeComponent();
            ClearRebootLabel();
            // BulkBlank hides the holiday button. Every other mode shows it.
            if (mode == ConfigMode.BulkBlank)
            {
                cmdHolidaySet.Visible = false;
            }
            else
            {
                cmdHolidaySet.Visible = true;
            }
        }

        #endregion

        #region Initialization and Update Methods

        // Hide the reboot labels
        public void ClearRebootLabel()
        {
            labelRebootRequiredAsterisk2.Visible = false;
            label1.Visible = false;
        }

        // Populate controls with options
        protected override void PopulateRs232WorkModes()
        {
            // WorkMode drop down
            Dictionary<int, string> RS232WorkMode = new Dictionary<int, string>();
            RS232WorkMode.Add(2, "ProBridge");
            RS232WorkMode.Add(3, "Challenger");
            // The integer keys are the values bound to the combo.
            RS232WorkMode.Add(1, "Technical Support");

            ConfigUtilities.BindComboBoxWithValues(comboBoxRs232WorkMode, RS232WorkMode);
        }

        // Skip PTZ loading when the device has no cameras
        protected override void LoadStatePtz()
        {
            // With zero cameras the base PTZ load is skipped entirely, not just emptied.
            if (_deviceState.Cameras.Count == 0)
            {
                return;
            }

            base.LoadStatePtz();
        }

        // Only support ProBridge at this time
        protected override void PopulateRs232PosProtocols()
        {
            Dictionary<int, string> PosProtocols = new Dictionary<int, string>();
            // With a single entry, the POS protocol combo can only ever select key 1.
            PosProtocols.Add(1, "Probridge");
            
            ConfigUtilities.BindComboBoxWithValues(comboBoxRs232PosProtocol, PosProtocols);
        }

        // Enable the POS text overlay control 
        protected override void PopulateRs232DropDowns()
        {
            // The base populates first. The overlay checkbox is then shown and relabelled, except
            // in BulkBlank, where the base's settings stand.
            base.PopulateRs232DropDowns();
            // TVR41 supports POS TEXT IN VIDEO ENABLE  
            if (_mode != ConfigMode.BulkBlank)
            {
                checkBoxRs232PosTextOverlayEnable.Visible = true;
                checkBoxRs232PosTextOverlayEnable.Enabled = true;
                checkBoxRs232PosTextOverlayEnable.Text = CoordinatorText.GetText(TextId.HikvisionDeviceSystemCheckboxEnableTextInsertion);
            }
        }

        protected override void LoadStateSerial()
        {
            base.LoadStateSerial();

            // A nonzero EnablePos checks the box. Zero clears it.
            ConfigUtilities.SetValue(checkBoxRs232PosTextOverlayEnable, new bool?(Convert.ToBoolean(_deviceState.System.EnablePos)));
        }

        #endregion

        #region Form Event Handlers

        protected override void SaveStateSerial()
        {
            base.SaveStateSerial();

            // Stored as a short, so a checked box is written as 1 and an unchecked one as 0.
            _deviceState.System.EnablePos = Convert.ToInt16(ConfigUtilities.GetValue(checkBoxRs232PosTextOverlayEnable));
        }

        #endregion

    }
}

/*
 * Edits the on-screen display settings in the SystemState of a shared SymSafeStateDevice: five
 * show/hide flags and a text timeout. Unlike the alarms and cameras pages, this page has no
 * picker. The state constructor loads every control once, and Save writes every control back to
 * the same SystemState object.
 */
using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// The system page of the SymSafe recorder family, hosted by SymSafeDeviceConfigurationUi.
    /// Written from its callers: the on-screen display choices of the system state.
    /// </summary>
    public class SymSafeDeviceSystem : UserControl
    {
        protected SymSafeStateDevice _deviceState;
        protected ConfigMode _configMode;
        protected CheckBox checkBoxDisplayCurrentTimeDate = new CheckBox();
        protected CheckBox checkBoxDisplayPlaybackTimeDate = new CheckBox();
        protected CheckBox checkBoxDisplayRecordingPlaybackSpeed = new CheckBox();
        protected CheckBox checkBoxDisplayCameraTitles = new CheckBox();
        protected CheckBox checkBoxDisplayPointOfSaleText = new CheckBox();
        /// <summary>
        /// The text timeout is kept between the default Minimum of 0 and this Maximum of 255.
        /// </summary>
        protected NumericUpDown numericUpDownDisplayTextTimeout = new NumericUpDown { Maximum = 255 };

        public SymSafeStateDevice DeviceState
        {
            get { return _deviceState; }
            set { _deviceState = value; }
        }

        /// <summary>
        /// For the designer only.
        /// </summary>
        public SymSafeDeviceSystem()
        {
            // Rows start at y = 12 and each following row is one RowHeight lower, so the timeout
            // sits five rows below the first flag.
            int y = 12;
            GePageLayout.Row(this, new Label(), "Current time/date:", checkBoxDisplayCurrentTimeDate, y);
            GePageLayout.Row(this, new Label(), "Playback time/date:", checkBoxDisplayPlaybackTimeDate, y += GePageLayout.RowHeight);
            GePageLayout.Row(this, new Label(), "Playback speed:", checkBoxDisplayRecordingPlaybackSpeed, y += GePageLayout.RowHeight);
            GePageLayout.Row(this, new Label(), "Camera titles:", checkBoxDisplayCameraTitles, y += GePageLayout.RowHeight);
            GePageLayout.Row(this, new Label(), "Point of sale text:", checkBoxDisplayPointOfSaleText, y += GePageLayout.RowHeight);
            GePageLayout.Row(this, new Label(), "Text timeout:", numericUpDownDisplayTextTimeout, y += GePageLayout.RowHeight);
            Size = new System.Drawing.Size(720, 600);
        }

        public SymSafeDeviceSystem(SymSafeStateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        {
        }

        public SymSafeDeviceSystem(SymSafeStateDevice deviceState, ConfigMode configMode)
            : this()
        {
            _deviceState = deviceState;
            _configMode = configMode;
            // The controls are loaded only here. Nothing in this class reloads them later from
            // SystemState.
            SymSafeStateSystem system = _deviceState.SystemState;
            ConfigUtilities.SetValue(checkBoxDisplayCurrentTimeDate, system.DisplayCurrentTimeDate);
            // Reads the same state property that Save writes back from this checkbox.
            ConfigUtilities.SetValue(checkBoxDisplayPlaybackTimeDate, system.DisplayPlabackTimeDate);
            ConfigUtilities.SetValue(checkBoxDisplayRecordingPlaybackSpeed, system.DisplayRecordingPlaybackSpeed);
            ConfigUtilities.SetValue(checkBoxDisplayCameraTitles, system.DisplayCameraTitles);
            ConfigUtilities.SetValue(checkBoxDisplayPointOfSaleText, system.DisplayPointOfSaleText);
            ConfigUtilities.SetValue(numericUpDownDisplayTextTimeout, system.DisplayTextTimeout);
        }

        public bool IsValidData()
        {
            return true;
        }

        /// <summary>
        /// Precondition: the page was built with a device state. Unlike the alarms and cameras
        /// pages, this Save has no null check or index check, and it writes all six values
        /// unconditionally.
        /// </summary>
        public bool Save()
        {
            SymSafeStateSystem system = _deviceState.SystemState;
            system.DisplayCurrentTimeDate = ConfigUtilities.GetValue(checkBoxDisplayCurrentTimeDate);
            system.DisplayPlabackTimeDate = ConfigUtilities.GetValue(checkBoxDisplayPlaybackTimeDate);
            system.DisplayRecordingPlaybackSpeed = ConfigUtilities.GetValue(checkBoxDisplayRecordingPlaybackSpeed);
            system.DisplayCameraTitles = ConfigUtilities.GetValue(checkBoxDisplayCameraTitles);
            system.DisplayPointOfSaleText = ConfigUtilities.GetValue(checkBoxDisplayPointOfSaleText);
            // The timeout goes back within 0 to 255, the range the control allows.
            system.DisplayTextTimeout = ConfigUtilities.GetValue(numericUpDownDisplayTextTimeout);
            return true;
        }

        public static UserControl GetUI(SymSafeStateDevice deviceState, ConfigMode configMode)
        {
            // SymDec16 and SymSafe both get this same page. Any other device type throws.
            switch (deviceState.DeviceType)
            {
                case DeviceType.SymDec16:
                case DeviceType.SymSafe:
                    return new SymSafeDeviceSystem(deviceState, configMode);
                default:
                    throw new Exception("Device type not supported for this control.");
            }
        }
    }
}

/*
 * Edits per-channel alarm settings (alarm input, alarm output and event trigger preset) of a
 * configuration object that is held as parallel per-channel lists, and can copy one channel's
 * settings to other channels. The host assigns Configuration, which snapshots the object as XML;
 * on Load the controls are filled and the _init flag opens the event handlers. Switching channels
 * saves the edits into the channel being left, then shows the newly selected one. Save, WriteToXml
 * and ConfigurationHasChanged flush the shown values into the configuration first. PushToDevice
 * hands the configuration and the initial snapshot to the driver.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace EvsaNia.Vendors.DynaColor
{
    public partial class Tvr30DeviceAlarms : UserControl
    {
        /// <summary>
        /// XML of the configuration as it was when assigned; it is the baseline for change
        /// detection and is passed to SaveAlarms.
        /// </summary>
        private String _initalStateXml = String.Empty;
        /// <summary>
        /// Stays false until the Load handler has filled the controls, so events raised while
        /// filling them are ignored.
        /// </summary>
        private bool _init = false;
        /// <summary>
        /// Zero-based channel whose values the controls currently show; SaveState writes to this
        /// index, not to the combo box's new selection.
        /// </summary>
        private int _currentChannel;
        /// <summary>
        /// Set by any input change after load and cleared by a successful Save, so Save does
        /// nothing when nothing was edited.
        /// </summary>
        private bool _dirty;

        private Tvr30Driver _tvr30Driver;

        public Tvr30Driver Tvr30Driver
        {
            set { _tvr30Driver = value; }
        }

        private Tvr30StateDevice _config;

        public Tvr30DeviceAlarms()
        {
            InitializeComponent();
            LocalizeControls();

            // Attaches InputControls_OnChange to the input controls so that edits mark the tab
            // dirty.
            ConfigUtilities.AddOnChangeHandlerAndToolTipToInputControls(this, InputControls_OnChange);
        }

        public Boolean ApplyPtzFlags
        {
            get { return false; 
        }
        }

        public string[] CameraTitles
        {
            get { return null; 
        }
        }

        public List<bool> CameraVisibleList
        {
            get { return null; 
        }
        }

        public List<bool> PtzEnabledList
        {
            get { return null;
        }
        }

        public Tvr30StateDevice Configuration
        {
            get { return _config; }
            set
            {
                _config = value;
                // The snapshot is taken here, so later edits to _config are measured against the
                // state at assignment time.
                _initalStateXml = ConfigUtilities.GetXmlFromSerializedObject(typeof (Tvr30StateDevice), _config);
            }
        }

        public void Reset()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool Save()
        {
            // Nothing was edited, so there is nothing to store and the save counts as successful.
            if (false == _dirty)
            {
                return true;
            }
            if (false == IsValid())
            {
                return false;
            }

            SaveState();

            _dirty = false;

            return true;
        }

        public void PushToDevice()
        {
            // The initial snapshot goes along with the edited configuration.
            _config.SaveAlarms(_tvr30Driver, _initalStateXml);
        }

        public bool ConfigurationHasChanged()
        {
            // Flushes the shown values first, so edits not yet saved count as changes.
            SaveState();

            // The comparison ignores case, so XML that differs only in letter case is treated as
            // unchanged.
            return !(_config.BaseXml.Equals(_initalStateXml, StringComparison.OrdinalIgnoreCase));
        }

        public bool IsValid()
        {
            var isValid = true;

            return isValid;
        }

        public bool WriteToXml(XmlWriter writer)
        {
            SaveState();

            // Flushes the current channel before serialising, then writes one AlarmsTab element
            // whose ConfigData holds the configuration's alarms string.
            writer.WriteStartElement("AlarmsTab");
            writer.WriteElementString("ConfigData", _config.GetAlarmsSaveString());
            writer.WriteEndElement();

            return true;
        }

        #region Event Handlers

        private void AlarmsConfigControl_Load(object sender, EventArgs e)
        {
            InitControls();
            UpdateControls();

            _init = true;
        }

        private void alertIPTextBox_Leave(object sender, EventArgs e)
        {
            IsValid();
        }

        /// <summary>
        /// The designer wires this handler to the channel, alarm-in and alarm-out combo boxes.
        /// </summary>
        private void channelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_init)
            {
                // The order matters: the values are saved to _currentChannel (the channel being
                // left), the controls are reloaded from the new SelectedIndex, and only then is
                // _currentChannel moved. Updating _currentChannel first would write the old
                // channel's values over the new one.
                SaveState();
                UpdateControls();
                _currentChannel = comboBoxChannel.SelectedIndex;
            }
        }

        private void InputControls_OnChange(object sender, EventArgs e)
        {
            if (!_init)
            {
                return;
            }

            _dirty = true;

            var control = (Control)sender;
            // Non-checkbox controls get the default window background back when they are edited.
            if (!(control is CheckBox))
            {
                control.BackColor = SystemColors.Window;
            }
        }
 
        private void setComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._init)
            {
                this.SaveState();
                this.UpdateControls();
            }
        }

        #endregion

        #region Private Methods

        private void LocalizeControls()
        {
            // Replaces the designer's fixed texts with localized ones.
            groupBoxAlarmIo.Text = CoordinatorText.GetText(TextId.DynacolorAlarmsGroupBoxAlarmIo);
            labelAlarmIn.Text = CoordinatorText.GetText(TextId.DynacolorAlarmsLabelAlarmIn);
            labelAlarmOut.Text = CoordinatorText.GetText(TextId.DynacolorAlarmsLabelAlarmOut);

            // this text is also used in many other tabs.
            labelCamera.Text = CoordinatorText.GetText(TextId.CommonLabelCamera);
            labelCopyTo.Text = CoordinatorText.GetText(TextId.CommonLabelCopyTo);
            buttonCopy.Text = CoordinatorText.GetText(TextId.CommonButtonCopy);
            labelCameraCopyToDescription.Text = CoordinatorText.GetText(TextId.DynacolorAlarmsLabelCopyToDescription);
            labelAlarmTriggerPreset.Text = CoordinatorText.GetText(TextId.DynacolorAlarmsLabelEventTriggerPreset);
        }

        private void InitControls()
        {
            // If we are already loaded, just return.
            if (_init)      return;

            if (null == _config) return;

            // A configuration that reports zero channels is given 16, which also fixes how many
            // copy checkboxes are shown.
            if (0 == _config.MaxChannels) _config.MaxChannels = 16;

            // Adds channel numbers "1" to MaxChannels; the 1-based text maps to the zero-based
            // index used by the configuration lists.
            for (int i = 1; i < _config.MaxChannels + 1; i++)
            {
                comboBoxChannel.Items.Add(i.ToString());
            }

            // The selection change fires before _init is set, so the handler skips SaveState here.
            comboBoxChannel.SelectedIndex = 0;

            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxAlarmIn, typeof(Tvr30StateDeviceEnums.AlarmIn));

            Dictionary<int, string> alarmOut = new Dictionary<int, string>();
            var ranges = _config.AlarmOutRange.ToArray();

            // Each alarm-out label is keyed by its position in AlarmOutRange, and that key becomes
            // the combo box value cast to AlarmOut in SaveState.
            for (int i = 0; i < ranges.Length; i++)
            {
                alarmOut.Add(i, ranges[i]);
            }

            // Incase a passed method is unable to grab the data, give it some defaults.
            if (alarmOut.Count == 0)
            {
                // Eight fixed entries, keys 0 to 7, are used when the configuration supplies no
                // labels.
                AddDefaultsToAlarmOut(ref alarmOut);
            }

            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = alarmOut;
            comboBoxAlarmOut.DataSource = bindingSource;
            comboBoxAlarmOut.DisplayMember = "value";
            comboBoxAlarmOut.ValueMember = "key";

            //groupBoxCopyAlarmSettings
            foreach (Control control in groupBoxCopyAlarmSettings.Controls)
            {
                if (control is CheckBox)
                {
                    CheckBox checkbox = control as CheckBox;
                    // Each checkbox shows only when its number is within the channel count; with
                    // MaxChannels 8, boxes 9 to 16 are hidden. Checkbox text must be an integer or
                    // Parse throws.
                    checkbox.Visible = (int.Parse(checkbox.Text) <= this._config.MaxChannels);
                }
            }

        }

        private void UpdateControls()
        {
            if (null == _config) return;

            var index = comboBoxChannel.SelectedIndex;

            this.UpdateBulkConfigControls(this._config.IsBulk);

            // A null entry in a configuration list is passed on as null instead of being cast.
            ConfigUtilities.SetValue(comboBoxAlarmIn, _config.AlarmIn[index] == null ? (int?)null : (int)_config.AlarmIn[index]);
            ConfigUtilities.SetValue(comboBoxAlarmOut, _config.AlarmOut[index] == null ? (int?)null : (int)_config.AlarmOut[index]);
            ConfigUtilities.SetValue(numericUpDownTriggerPreset, _config.EventTriggerPreset[index] == null ? (int?)null : _config.EventTriggerPreset[index]);
        }

        private void UpdateBulkConfigControls(bool isBulk)
        {
            // A bulk configuration disables the copy section, so settings cannot be copied between
            // channels.
            if (isBulk)
            {
                labelCameraCopyToDescription.Enabled = false;
                labelCopyTo.Enabled = false;
                groupBoxCopyAlarmSettings.Enabled = false;
                buttonCopy.Enabled = false;
            }
            else
            {
                labelCameraCopyToDescription.Enabled = true;
                labelCopyTo.Enabled = true;
                groupBoxCopyAlarmSettings.Enabled = true;
                buttonCopy.Enabled = true;
            }
        }
        private void SaveState()
        {
            if (!_init) return;

            var index = _currentChannel;

            // A null selection leaves the stored value unchanged.
            if (comboBoxAlarmIn.SelectedValue != null)
                _config.AlarmIn[index] = (Tvr30StateDeviceEnums.AlarmIn)comboBoxAlarmIn.SelectedValue;

            if (comboBoxAlarmOut.SelectedValue != null)
                _config.AlarmOut[index] = (Tvr30StateDeviceEnums.AlarmOut)comboBoxAlarmOut.SelectedValue;

            // The preset is stored only while its input is enabled.
            if (numericUpDownTriggerPreset.Enabled)
                _config.EventTriggerPreset[index] = (int)numericUpDownTriggerPreset.Value;

        }

        private void AddDefaultsToAlarmOut(ref Dictionary<int, string> alarmOut)
        {
            alarmOut.Add(0, "None");
            alarmOut.Add(1, "A Only");
            alarmOut.Add(2, "B Only");
            alarmOut.Add(3, "A+B");
            alarmOut.Add(4, "C Only");
            alarmOut.Add(5, "A+C");
            alarmOut.Add(6, "B+C");
            alarmOut.Add(7, "All");
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            // Save the camera we're coming from before copying.
            this.SaveState();

            int index = comboBoxChannel.SelectedIndex;
            List<int> cameras = new List<int>();

            // Checkbox text is read as a 1-based camera number and converted to a zero-based
            // index; the source camera is skipped. With camera 3 selected (index 2) and boxes 3
            // and 5 checked, the list becomes [4].
            foreach (Control control in groupBoxCopyAlarmSettings.Controls)
            {
                if (control is CheckBox)
                {
                    CheckBox checkbox = control as CheckBox;

                    if (checkbox.Checked)
                        if (int.Parse(checkbox.Text) != (index + 1))
                            cameras.Add(int.Parse(checkbox.Text) - 1);
                }
            }

            this.CopyCameraSetting(index, cameras);
        }

        private void CopyCameraSetting(int sourceIndex, List<int> targetCameras)
        {
            foreach (int targetCamera in targetCameras)
            {
                // The three lists are copied by index, so any target index must be within each
                // list.
                this._config.AlarmIn[targetCamera] = this._config.AlarmIn[sourceIndex];
                this._config.AlarmOut[targetCamera] = this._config.AlarmOut[sourceIndex];
                this._config.EventTriggerPreset[targetCamera] = this._config.EventTriggerPreset[sourceIndex];
            }
        }
        #endregion
    }
}

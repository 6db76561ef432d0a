/*
 * Edits the settings of one camera on a device and copies them to other cameras. The constructor
 * binds the camera selector to the device's camera list and fills the resolution and framerate
 * choices, then LoadData pushes the selected camera's values into the controls and SaveData writes
 * them back. Brightness, contrast and color are converted between the camera's stored scale and
 * the -10..10 range shown in the up-down controls. Switching cameras first saves the on-screen
 * edits into the previously shown camera, tracked in SelectedCameraBeforeChanged, so unsaved
 * changes survive the switch. The copy panel writes the current control values into every checked,
 * enabled camera except for its title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    public partial class Mv3PlusDeviceConfigurationCameraUi : UserControl
    {
        /// <summary>
        /// Cameras keyed by their 1-based number as shown in the selector; key N holds
        /// DeviceState.Cameras[N - 1].
        /// </summary>
        private Dictionary<Int32, StateDeviceCamera> _cameraList = new Dictionary<int, StateDeviceCamera>();

        /// <summary>
        /// The eight copy-to boxes in camera order, so a box's list index equals the index of its
        /// camera in DeviceState.Cameras.
        /// </summary>
        private List<CheckBox> _copyToCheckboxes = new List<CheckBox>();
        private Mv3PlusStateDevice DeviceState;

        /// <summary>
        /// The camera whose values the controls currently show, so a selection change can save
        /// edits into it before loading the new one.
        /// </summary>
        private StateDeviceCamera SelectedCameraBeforeChanged;

        public Mv3PlusDeviceConfigurationCameraUi(Mv3PlusStateDevice deviceState)
        {
            // Controls must exist before they are relabeled, and DeviceState must be set before
            // InitializeData, which reads its cameras and video standard.
            InitializeComponent();
            LocalizeControls();

            DeviceState = deviceState;
            InitializeData();
            InitializeCopyToCheckboxes();

            // Captured only after the selector is bound, so it names the camera that the first
            // LoadData will show.
            SelectedCameraBeforeChanged = SelectedCamera;
        }

        private void LocalizeControls()
        {
            groupBoxCameraSettings.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationGroupBoxCameraSettings);
            groupBoxVideoSettings.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationGroupBoxVideoSettings);
            groupBoxCopyto.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationGroupBoxCopyto);
 
            labelCamera.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelCamera);
            labelTitle.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelTitle);
            labelBrightness.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelBrightness);
            labelContrast.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelContrast);
            labelColor.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelColor);
            checkBoxCameraEnabled.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationCheckBoxCameraEnable);
            checkBoxRecordAudio.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationCheckBoxRecordAudio);
            checkBoxCopyToSelectAll.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationCheckBoxCopyToSelectAll);
            buttonCopy.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationButtonCopy);

            groupBoxRecordingSettings.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationGroupBoxRecordingSettings);
            // Sets the same text as labelCamera above.
            labelCamera.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelCamera);
            labelStreamPrimary.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelStreamPrimary);
            labelStreamAlternate.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelStreamAlternate);
            checkBoxPrimaryEnabled.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationCheckBoxPrimaryEnabled);
            checkBoxAlternateEnabled.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationCheckBoxAlternateEnabled);
            labelResolution.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelResolution);
            labelFramerate.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelFramerate);
            labelFramerateForEvent.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelFramerateForEvent);
        }

        private void InitializeData()
        {
            // Cameras are bound first; the resolution and framerate combos are independent of them
            // and can be bound in any order.
            PopulateCameras();
            InitializeResolutions();
            InitializeComboboxFramerate();
        }

        private StateDeviceCamera SelectedCamera
        {
            // The selector's ValueMember is "Value" of the camera dictionary, so SelectedValue is
            // the StateDeviceCamera itself; null when no bound item is selected.
            get { return (comboBoxCamera.SelectedValue as StateDeviceCamera); }
        }

		public void LoadData(int cameraNumber)
		{
			// SelectedIndex is 0-based while the displayed keys start at 1, so cameraNumber 0
			// shows camera "1". The selector is then disabled so this view stays on that one
			// camera.
			comboBoxCamera.SelectedIndex = cameraNumber;
			comboBoxCamera.Enabled = false;
			LoadData();
		}

        public void LoadData()
        {
            // With no selected camera each control receives null instead of a value.
            ConfigUtilities.SetValue(checkBoxCameraEnabled, (SelectedCamera != null ? SelectedCamera.EnableCamera : null));
            ConfigUtilities.SetValue(textBoxCameraTitle, SelectedCamera == null ? null : SelectedCamera.Title);
            ConfigUtilities.SetValue(checkBoxRecordAudio, (SelectedCamera != null ? SelectedCamera.RecordAudio : null));

            // Stored values are converted to the -10..10 scale of the up-down controls before
            // display.
            ConfigUtilities.SetValue(numericUpDownBrightness, (SelectedCamera != null ? GetVideoAdjustmentValue(SelectedCamera.Brightness) : null));
            ConfigUtilities.SetValue(numericUpDownContrast, (SelectedCamera != null ? GetVideoAdjustmentValue(SelectedCamera.Contrast) : null));
            ConfigUtilities.SetValue(numericUpDownColor, (SelectedCamera != null ? GetVideoAdjustmentValue(SelectedCamera.Color) : null));

            // The recording settings below are only loaded for a real camera; with none they keep
            // their earlier values.
            if (SelectedCamera == null)
                return;

            ConfigUtilities.SetValue(checkBoxPrimaryEnabled, SelectedCamera.EnableRecordingPrimary);
            ConfigUtilities.SetValue(checkBoxAlternateEnabled, SelectedCamera.EnableRecordingAlternate);
            ConfigUtilities.SetValue(comboBoxFrameratePrimay, SelectedCamera.FrameratePrimary);
            ConfigUtilities.SetValue(comboBoxFramerateAlternate, SelectedCamera.FramerateAlternate);
            ConfigUtilities.SetValue(comboBoxFramerateForEventPrimay, SelectedCamera.FramerateForEventPrimary);
            ConfigUtilities.SetValue(comboBoxFramerateForEventAlternate, SelectedCamera.FramerateForEventAlternate);

            // A camera with no stored resolution leaves the combo on whatever entry it already
            // showed.
            if (SelectedCamera.ResolutionPrimary.HasValue)
            {
                comboBoxResolutionPrimay.SelectedValue = SelectedCamera.ResolutionPrimary;
            }
            if (SelectedCamera.ResolutionAlternate.HasValue)
            {
                comboBoxResolutionAlternate.SelectedValue = SelectedCamera.ResolutionAlternate;
            }
        }

        /// <summary>
        /// Maps a stored 0..100 value to -10..10 with integer division: 50 gives 0, 100 gives 10, 0
        /// gives -10, and 52 also gives 0. A missing value is shown as 0.
        /// </summary>
        private int? GetVideoAdjustmentValue(int? value)
        {
            if (!value.HasValue)
            {
                return 0;
            }

            // eF computes video adjustment values as ((value / 5) - 10) where the values is a uint (so there are no negative numbers)
            return (value / 5) - 10;
        }

        /// <summary>
        /// Inverse of GetVideoAdjustmentValue: -10 gives 0, 0 gives 50, 10 gives 100. A stored 52
        /// that was loaded as 0 is therefore saved back as 50.
        /// </summary>
        private int SetVideoAdjustmentValue(int value)
        {
            return (value + 10) * 5;
        }

        public void SaveData()
        {
            // Does nothing when no camera is selected, so nothing is written anywhere.
            if (SelectedCamera == null)
                return;

            SelectedCamera.EnableCamera = ConfigUtilities.GetValue(checkBoxCameraEnabled);
            SelectedCamera.Title = ConfigUtilities.GetValue(textBoxCameraTitle);
            SelectedCamera.RecordAudio = ConfigUtilities.GetValue(checkBoxRecordAudio);
            // The up-down values are cast to int before conversion; the designer limits them to
            // -10..10, so stored values fall in 0..100.
            SelectedCamera.Brightness = SetVideoAdjustmentValue((int)numericUpDownBrightness.Value);
            SelectedCamera.Contrast = SetVideoAdjustmentValue((int)numericUpDownContrast.Value);
            SelectedCamera.Color = SetVideoAdjustmentValue((int)numericUpDownColor.Value);

            SelectedCamera.EnableRecordingPrimary = ConfigUtilities.GetValue(checkBoxPrimaryEnabled);
            SelectedCamera.EnableRecordingAlternate = ConfigUtilities.GetValue(checkBoxAlternateEnabled);
            SelectedCamera.FrameratePrimary = ConfigUtilities.GetValue(comboBoxFrameratePrimay);
            SelectedCamera.FramerateAlternate = ConfigUtilities.GetValue(comboBoxFramerateAlternate);
            SelectedCamera.FramerateForEventPrimary = ConfigUtilities.GetValue(comboBoxFramerateForEventPrimay);
            SelectedCamera.FramerateForEventAlternate = ConfigUtilities.GetValue(comboBoxFramerateForEventAlternate);
            // The resolution combos are bound to lists keyed by Resolution, so SelectedValue is
            // the enum key of the chosen entry.
            SelectedCamera.ResolutionPrimary = (Mv3PlusHttpEnums.Resolution)comboBoxResolutionPrimay.SelectedValue;
            SelectedCamera.ResolutionAlternate = (Mv3PlusHttpEnums.Resolution)comboBoxResolutionAlternate.SelectedValue;
        }
        
        /// <param name="copyingFromAnotherCamera">When copying camera settings, we need to not copy the title</param>
        public void SaveData(StateDeviceCamera camera, bool copyingFromAnotherCamera)
        {
            // Writes the control values into the given camera rather than the selected one; used
            // both for saving on a camera switch and for copying.
            if (camera == null)
                return;

            camera.EnableCamera = ConfigUtilities.GetValue(checkBoxCameraEnabled);

            // Only copy the title if we're you're not copying camera settings
            if (!copyingFromAnotherCamera)
            {
                camera.Title = ConfigUtilities.GetValue(textBoxCameraTitle);
            }
            
            camera.RecordAudio = ConfigUtilities.GetValue(checkBoxRecordAudio);
            // GetValue here yields a nullable whose Value is converted to the stored scale, as in
            // SaveData().
            camera.Brightness = SetVideoAdjustmentValue(ConfigUtilities.GetValue(numericUpDownBrightness).Value);
            camera.Contrast = SetVideoAdjustmentValue(ConfigUtilities.GetValue(numericUpDownContrast).Value);
            camera.Color = SetVideoAdjustmentValue(ConfigUtilities.GetValue(numericUpDownColor).Value);

            camera.EnableRecordingPrimary = ConfigUtilities.GetValue(checkBoxPrimaryEnabled);
            camera.EnableRecordingAlternate = ConfigUtilities.GetValue(checkBoxAlternateEnabled);
            camera.FrameratePrimary = ConfigUtilities.GetValue(comboBoxFrameratePrimay);
            camera.FramerateAlternate = ConfigUtilities.GetValue(comboBoxFramerateAlternate);
            camera.FramerateForEventPrimary = ConfigUtilities.GetValue(comboBoxFramerateForEventPrimay);
            camera.FramerateForEventAlternate = ConfigUtilities.GetValue(comboBoxFramerateForEventAlternate);
            // Casts the selected Resolution keys, as SaveData() does.
            camera.ResolutionPrimary = (Mv3PlusHttpEnums.Resolution)comboBoxResolutionPrimay.SelectedValue;
            camera.ResolutionAlternate = (Mv3PlusHttpEnums.Resolution)comboBoxResolutionAlternate.SelectedValue;
        }

        private void PopulateCameras()
        {
            // With no cameras the selector keeps its designer items "1" to "8" and no data source,
            // and index 0 is selected.
            if (DeviceState.Cameras.Count == 0)
            {
                comboBoxCamera.SelectedIndex = 0;
                return;
            }

            // The designer's string items are removed before binding; a bound combo takes its
            // items only from the data source.
            comboBoxCamera.Items.Clear();
            for (int i = 0; i < DeviceState.Cameras.Count; i++)
            {
                // Numbering starts at 1 for display while the camera list is 0-based.
                _cameraList.Add(i + 1, DeviceState.Cameras[i]);
            }

            comboBoxCamera.DisplayMember = "Key";
            comboBoxCamera.ValueMember = "Value";
            // The data source is cleared before the new BindingSource is assigned, so the combo
            // rebinds to the dictionary entries with Key shown and Value as the selected value.
            comboBoxCamera.DataSource = null;
            comboBoxCamera.DataSource = new BindingSource(_cameraList, null);
        }

        private void InitializeCopyToCheckboxes()
        {
            PopulateCopyToCheckboxList();

            // With no device state every copy target and the Copy button are disabled and nothing
            // else is set up.
            if (DeviceState == null)
            {
                foreach (CheckBox copyToCheckbox in _copyToCheckboxes)
                {
                    copyToCheckbox.Enabled = false;
                }
                buttonCopy.Enabled = false;

                return;
            }

            // Every box starts unchecked and disabled; only the boxes for channels the device
            // supports are then enabled.
            foreach (CheckBox copyToCheckbox in _copyToCheckboxes)
            {
                copyToCheckbox.Checked = false;
            }
            foreach (CheckBox copyToCheckbox in _copyToCheckboxes)
            {
                copyToCheckbox.Enabled = false;
            }

            // Enables boxes 1 to SupportedChannelCount in order; a device with 4 channels gets
            // boxes 1 to 4 enabled and 5 to 8 disabled.
            for (int i = 0; i < DeviceState.SupportedChannelCount; i++)
            {
                _copyToCheckboxes[i].Enabled = true;
            }
        }

        /// <summary>
        /// Order here defines the index-to-camera mapping used by buttonCopy_Click.
        /// </summary>
        private void PopulateCopyToCheckboxList()
        {
            _copyToCheckboxes.Add(checkBoxCopyToCamera1);
            _copyToCheckboxes.Add(checkBoxCopyToCamera2);
            _copyToCheckboxes.Add(checkBoxCopyToCamera3);
            _copyToCheckboxes.Add(checkBoxCopyToCamera4);
            _copyToCheckboxes.Add(checkBoxCopyToCamera5);
            _copyToCheckboxes.Add(checkBoxCopyToCamera6);
            _copyToCheckboxes.Add(checkBoxCopyToCamera7);
            _copyToCheckboxes.Add(checkBoxCopyToCamera8);
        }

        private void InitializeResolutions()
        {
            // Each entry pairs a Resolution value with its display text; the combo shows the text
            // and returns the enum as SelectedValue.
            List<KeyValuePair<Mv3PlusHttpEnums.Resolution, string>> primaryResolutions = new List<KeyValuePair<Mv3PlusHttpEnums.Resolution, string>>();
            primaryResolutions.Add(new KeyValuePair<Mv3PlusHttpEnums.Resolution, string>(Mv3PlusHttpEnums.Resolution.FourCif, "4CIF"));
            primaryResolutions.Add(new KeyValuePair<Mv3PlusHttpEnums.Resolution, string>(Mv3PlusHttpEnums.Resolution.TwoCif, "2CIF"));
            primaryResolutions.Add(new KeyValuePair<Mv3PlusHttpEnums.Resolution, string>(Mv3PlusHttpEnums.Resolution.Cif, "CIF"));
            primaryResolutions.Add(new KeyValuePair<Mv3PlusHttpEnums.Resolution, string>(Mv3PlusHttpEnums.Resolution.QCif, "QCIF"));

            // DisplayMember is cleared before the new data source is assigned and set again after,
            // and ValueMember is set after binding, so the combo shows "Value" and returns "Key".
            comboBoxResolutionPrimay.DisplayMember = null;
            comboBoxResolutionPrimay.DataSource = new BindingSource(primaryResolutions, null);
            comboBoxResolutionPrimay.DisplayMember = "Value";
            comboBoxResolutionPrimay.ValueMember = "Key";

            // The alternate stream offers only CIF and QCIF, a subset of the primary choices.
            List<KeyValuePair<Mv3PlusHttpEnums.Resolution, string>> alternateResolutions = new List<KeyValuePair<Mv3PlusHttpEnums.Resolution, string>>();
            alternateResolutions.Add(new KeyValuePair<Mv3PlusHttpEnums.Resolution, string>(Mv3PlusHttpEnums.Resolution.Cif, "CIF"));
            alternateResolutions.Add(new KeyValuePair<Mv3PlusHttpEnums.Resolution, string>(Mv3PlusHttpEnums.Resolution.QCif, "QCIF"));

            comboBoxResolutionAlternate.DisplayMember = null;
            comboBoxResolutionAlternate.DataSource = new BindingSource(alternateResolutions, null);
            comboBoxResolutionAlternate.DisplayMember = "Value";
            comboBoxResolutionAlternate.ValueMember = "Key";
        }

        private void InitializeComboboxFramerate()
        {
            // Each pair maps a framerate code (the key stored in the camera) to the frames per
            // second shown in the combo.
            List<KeyValuePair<int, Double>> frameratePrimary = new List<KeyValuePair<int, Double>>();
            List<KeyValuePair<int, Double>> frameRateAlternate = new List<KeyValuePair<int, Double>>();

            // Only the top entry depends on the video standard: code 0 is 30 fps for NTSC and 25
            // fps for any other standard; codes 1 to 8 are the same in both.
            if (DeviceState.Diagnostics.VideoStandard == Mv3PlusHttpEnums.VideoStandard.Ntsc)
            {
                frameratePrimary.Add(new KeyValuePair<int, double>(0, 30));
                frameratePrimary.Add(new KeyValuePair<int, double>(1, 20));
                frameratePrimary.Add(new KeyValuePair<int, double>(2, 15));
                frameratePrimary.Add(new KeyValuePair<int, double>(3, 10));
                frameratePrimary.Add(new KeyValuePair<int, double>(4, 7));
                frameratePrimary.Add(new KeyValuePair<int, double>(5, 5));
                frameratePrimary.Add(new KeyValuePair<int, double>(6, 3));
                frameratePrimary.Add(new KeyValuePair<int, double>(7, 1));
                frameratePrimary.Add(new KeyValuePair<int, double>(8, 0));
            }
            else
            {
                frameratePrimary.Add(new KeyValuePair<int, double>(0, 25));
                frameratePrimary.Add(new KeyValuePair<int, double>(1, 20));
                frameratePrimary.Add(new KeyValuePair<int, double>(2, 15));
                frameratePrimary.Add(new KeyValuePair<int, double>(3, 10));
                frameratePrimary.Add(new KeyValuePair<int, double>(4, 7));
                frameratePrimary.Add(new KeyValuePair<int, double>(5, 5));
                frameratePrimary.Add(new KeyValuePair<int, double>(6, 3));
                frameratePrimary.Add(new KeyValuePair<int, double>(7, 1));
                frameratePrimary.Add(new KeyValuePair<int, double>(8, 0));
            }

            // The same list backs both primary combos, but each gets its own BindingSource, so
            // each combo keeps its own current position and selecting in one does not move the
            // other.
            ComboboxesFramerateSetDisplayAndValueMembers(frameratePrimary, comboBoxFrameratePrimay);
            ComboboxesFramerateSetDisplayAndValueMembers(frameratePrimary, comboBoxFramerateForEventPrimay);

            // Same for NTSC and PAL
            frameRateAlternate.Add(new KeyValuePair<int, Double>(6, 3));        
            frameRateAlternate.Add(new KeyValuePair<int, double>(7, 1));
            frameRateAlternate.Add(new KeyValuePair<int, double>(8, 0));

            ComboboxesFramerateSetDisplayAndValueMembers(frameRateAlternate, comboBoxFramerateAlternate);
            ComboboxesFramerateSetDisplayAndValueMembers(frameRateAlternate, comboBoxFramerateForEventAlternate);
        }

        /// <summary>
        /// Rebinds a framerate combo to a fresh BindingSource over the given list, showing the rate
        /// and returning the code as SelectedValue.
        /// </summary>
        private void ComboboxesFramerateSetDisplayAndValueMembers(List<KeyValuePair<int, double>> framerate, ComboBox comboBox)
        {
            comboBox.DisplayMember = null;
            // Removes any items added directly so the combo takes its items from the data source
            // alone.
            comboBox.Items.Clear();
            comboBox.DataSource = new BindingSource(framerate, null);
            comboBox.DisplayMember = "Value";
            comboBox.ValueMember = "Key";
        }

        /// <summary>
        /// SelectionChangeCommitted is raised for user choices, not for programmatic SelectedIndex
        /// changes such as in LoadData(int), so this save-and-reload step runs only on a user
        /// switch.
        /// </summary>
        private void comboBoxCamera_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Keep track of changes you made in the control so when you select another camera from the dropdown
            // it doesn't lose your changes.
            SaveData(SelectedCameraBeforeChanged, false);

            // The new camera becomes the one to save into on the next switch, before its values
            // are loaded into the controls.
            SelectedCameraBeforeChanged = SelectedCamera;
            LoadData();
        }

        /// <summary>
        /// Returns an error count of 0 or 1 and, on error, marks the title box through
        /// errorProvider with a localized message.
        /// </summary>
        public int IsValidCameraTitle
        {
            get
            {
                // Validation is skipped when no camera is selected or the selected camera has no
                // stored title, whatever the text box holds.
                if ((SelectedCamera == null) || (SelectedCamera.Title == null))
                {
                    return 0;
                }
                // A title of only whitespace counts as blank because the text is trimmed first.
                if (string.IsNullOrEmpty(textBoxCameraTitle.Text.Trim()))
                {
                    errorProvider.SetError(textBoxCameraTitle, CoordinatorText.GetText(TextId.CommonErrorMessageBlankNotAllowed));
                    return 1;
                }
                // Trimmed text is checked, so leading and trailing spaces never fail this test.
                if (!DataValidation.IsValidAlphaNumericOrWhitespace(textBoxCameraTitle.Text.Trim()))
                {
                    errorProvider.SetError(textBoxCameraTitle, CoordinatorText.GetText(TextId.CommonErrorMessageOnlyAlphaNumericsAllowed));
                    return 1;
                }
                return 0;
            }
        }

        public bool IsValid()
        {
            int numErrors = 0;
            // Clearing first removes marks left by an earlier check, so only the current errors
            // remain visible.
            errorProvider.Clear();

            numErrors += IsValidCameraTitle;

            return (numErrors == 0);
        }

        /// <summary>
        /// Applies the Select All state only to enabled boxes, so channels the device does not
        /// support stay unchecked.
        /// </summary>
        private void checkBoxCopyToSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing to change until the copy-to list has been filled.
            if (_copyToCheckboxes == null || _copyToCheckboxes.Count == 0)
                return;

            foreach (CheckBox copyToCheckbox in _copyToCheckboxes)
            {
                if (copyToCheckbox.Enabled)
                {
                    copyToCheckbox.Checked = checkBoxCopyToSelectAll.Checked;
                }
            }
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            // Copying needs at least one camera in DeviceState.Cameras to write into.
            if (DeviceState.Cameras.Count == 0)
                return;

            // Copy
            foreach (CheckBox copyToCheckbox in _copyToCheckboxes)
            {
                // Box at list index i maps to DeviceState.Cameras[i], so the box labeled 3 writes
                // into Cameras[2]. The values copied are those on screen, including unsaved edits,
                // and each target keeps its own title.
                if (copyToCheckbox.Enabled && copyToCheckbox.Checked)
                {
                    // Just copy the state from the currently selected channel
                    SaveData(DeviceState.Cameras[_copyToCheckboxes.IndexOf(copyToCheckbox)], true);
                }
            }

            // Deselect all the checkboxes
            foreach (CheckBox copyToCheckbox in _copyToCheckboxes)
            {
                // All boxes are unchecked after a copy, including disabled ones, so a later click
                // does nothing until targets are chosen again.
                copyToCheckbox.Checked = false;
            }
            // Clearing Select All also raises its CheckedChanged handler, which unchecks the
            // enabled boxes once more.
            checkBoxCopyToSelectAll.Checked = false;
        }
    }
}

/*
 * A WinForms user control that edits one device's connection settings and converts them to and
 * from a Device model. The settings are title, address, port, streaming protocol, credentials, SSL
 * and secure-port flags, and an UltraSync SID. The Device setter copies the model's type,
 * capability limits, protocol and flags into the controls. The getter writes the controls back
 * into that same model, or builds a new Decoder for the two decoder types. StreamingProtocols must
 * bind the combo before any protocol can be selected, and Validate and
 * UltraSyncDeviceRegisterEnable read _device, so a model must be assigned first. Every validation
 * path reports through the one shared errorProvider.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections.Generic;

using FenvoBex.TruNav.CommonUi;

namespace EvsaNia
{
    /// <summary>
    /// Traditional or hardcoded device configuration controls, but still allows
    /// populating from a persisted model or model stored in memory
    /// </summary>
    public class DeviceConnectUi : UserControl
    {
        /// <summary>
        /// Flavor of the device to create (often times UI only cares about V7 or V8)
        /// </summary>
        public DeviceType DeviceType;

        /// <summary>
        /// Model last given to the Device setter, or created by the getter; the getter writes
        /// control values into this same instance, so a caller holding the reference sees edits
        /// after the next get.
        /// </summary>
        private Device _device;
        /// <summary>
        /// Kept only to be returned by the StreamingProtocols getter; the combo's binding is what
        /// the other members read.
        /// </summary>
        private VideoStreamingProtocol[] _streamingProtocols;

        /// <summary>
        /// Owns designer components such as errorProvider and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        public Label labelStreamingType;
        public RoundComboBox comboBoxStreamingType;
        public RoundedTextBox textBoxUsername;
        public Label labelUsername;
        public RoundedTextBox textBoxPassword;
        public Label labelPassword;
        public RoundNumericUpDown numericUpDownDevicePort;
        public RoundedTextBox textBoxDeviceTitle;
        public Label labelDeviceTitle;
        public RoundedTextBox textBoxDeviceAddress;
        public Label labelPort;
        public Label labelDeviceAddress;
        public ErrorProvider errorProvider;
        public Label labelSslEnable;
        /// <summary>
        /// Hidden by the designer, yet its Checked state is still copied into UseSSL by both the
        /// Device getter and GetDecoder.
        /// </summary>
        private RoundCheckBox checkBoxSslEnable;
        /// <summary>
        /// Pressing the mouse on this picture reveals the password and releasing it masks it again.
        /// </summary>
        private PictureBox pictureBoxShowPassword;
        public Label labelUseSecurePort;
        private RoundCheckBox roundCheckBoxUseSecurePort;
        /// <summary>
        /// Starts disabled and accepts at most 12 digits, enforced by the KeyPress and TextChanged
        /// handlers wired in the constructor.
        /// </summary>
        public RoundedTextBox textBoxUltraSyncSid;
        public Label labelUltraSyncSid;
        public NavButton buttonUltraSyncRegister;
        /// <summary>
        /// Shows the connecting message while registration is awaited and is hidden again on every
        /// exit path.
        /// </summary>
        public Label labelStatus;

        #region DONT EDIT

        /// <summary>
        /// Return populated model of this camera device
        /// </summary>
        [Browsable(false)]
        public Device Device
        {
            // Reads the current control values rather than a snapshot, so two gets with edits in
            // between return the same Device instance with different contents.
            get
            {
                // Returns null until StreamingProtocols has bound the combo and an item is
                // selected, so callers must handle a null device.
                if (comboBoxStreamingType.SelectedValue == null)
                {
                    return null;
                }
                // Decoder types skip _device and get a new Decoder on each call, which carries
                // neither UseSecurePort nor UltraSyncSid.
                if (DeviceType == DeviceType.TvDecoder || DeviceType == DeviceType.TvDecoder13)
                {
                    return GetDecoder();
                }
                if (_device == null)
                {
                    _device = new Device();
                }
                _device.Title = textBoxDeviceTitle.Text;
                _device.Address = textBoxDeviceAddress.Text;
                // The cast from decimal loses nothing because the designer limits the value to
                // whole numbers from 0 to 65535.
                _device.Port = (int) numericUpDownDevicePort.Value;
                // SelectedValue is the boxed int Key of the bound pair, which unboxes directly to
                // the enum.
                _device.StreamingProtocol = (VideoStreamingProtocol) comboBoxStreamingType.SelectedValue;
                _device.UserName = textBoxUsername.Text;
                _device.Password = textBoxPassword.Text;
                _device.UseSSL = checkBoxSslEnable.Checked;
                _device.UseSecurePort = roundCheckBoxUseSecurePort.Checked;
                _device.Type = DeviceType;
                _device.UltraSyncSid = textBoxUltraSyncSid.Text;
                return _device;
            }

            // Title, address, port, username and password are not copied here; callers fill them
            // through the matching properties. A null value clears the model and leaves the
            // controls unchanged.
            set
            {
                _device = value;
                if (_device == null)
                {
                    return;
                }

                DeviceType = _device.Type;
                // A zero username or password limit disables that box, and Validate then skips its
                // required check because it tests MaxLength > 0.
                textBoxDeviceTitle.MaxLength = _device.Capabilities.MaxTitleLength;
                textBoxUsername.Enabled = _device.Capabilities.MaxUserNameLength > 0;
                textBoxUsername.MaxLength = _device.Capabilities.MaxUserNameLength;
                textBoxPassword.Enabled = _device.Capabilities.MaxPasswordLength > 0;
                textBoxPassword.MaxLength = _device.Capabilities.MaxPasswordLength;
                // Selects by the int key, so StreamingProtocols must already have bound the combo
                // for this to pick an item.
                comboBoxStreamingType.SelectedValue = (int) _device.StreamingProtocol;
                checkBoxSslEnable.Checked = _device.UseSSL;
                roundCheckBoxUseSecurePort.Checked = _device.UseSecurePort;
            }
        }

        /// <summary>
        /// Builds a new Decoder from the controls on each call; nothing from _device is reused.
        /// </summary>
        private Decoder GetDecoder()
        {
            var decoder = new Decoder {
                Title = textBoxDeviceTitle.Text,
                Address = textBoxDeviceAddress.Text,
                Port = (int) numericUpDownDevicePort.Value,
            };

            object value = comboBoxStreamingType.SelectedValue;
            if (value != null)
            {
                decoder.StreamingProtocol = (VideoStreamingProtocol) value;
            }
            else
            {
                // None stands in when no protocol is selected, so the decoder always gets a
                // protocol value.
                decoder.StreamingProtocol = VideoStreamingProtocol.None;
            }
            decoder.UserName = textBoxUsername.Text;
            decoder.Password = textBoxPassword.Text;
            decoder.UseSSL = checkBoxSslEnable.Checked;
            if (DeviceType == DeviceType.TvDecoder)
            {
                decoder.Type = DeviceType.TvDecoder;
            }
            else if (DeviceType == DeviceType.TvDecoder13)
            {
                decoder.Type = DeviceType.TvDecoder13;
            }
            return decoder;
        }
        #endregion
       
        public string Title
        {
            get => textBoxDeviceTitle.Text;

            set => textBoxDeviceTitle.Text = value;
        }

        public string Address
        {
            get => textBoxDeviceAddress.Text;

            set => textBoxDeviceAddress.Text = value;
        }

        public int Port
        {
            get => (int) numericUpDownDevicePort.Value;

            set => numericUpDownDevicePort.Value = value;
        }

        [Browsable(false)]
        public VideoStreamingProtocol StreamingProtocol
        {
            get
            {
                // Returns None when nothing is selected, instead of null as the Device getter
                // does.
                if (comboBoxStreamingType.SelectedValue == null)
                {
                    return VideoStreamingProtocol.None;
                }
                return (VideoStreamingProtocol) comboBoxStreamingType.SelectedValue;
            }

            set
            {
                // Does nothing before StreamingProtocols has filled the combo.
                if (comboBoxStreamingType.Items.Count == 0)
                {
                    return;
                }

                // The cast expects the KeyValuePair items that the StreamingProtocols binding
                // produces, and it throws if the combo holds anything else. For example, with
                // bound keys 3 and 5, setting a protocol whose value is 7 finds no match, and the
                // code below falls back to index 0, key 3.
                int index = comboBoxStreamingType.Items.Cast<KeyValuePair<int, string>>().ToList().FindIndex(p => p.Key == (int) value);
                if (index < 0)
                {
                    index = 0;
                }
                comboBoxStreamingType.SelectedIndex = index;
            }
        }

        [Browsable(false)]
        public VideoStreamingProtocol[] StreamingProtocols
        {
            get => _streamingProtocols;

            set
            {
                // The field is replaced before the list is checked, so a null value clears the
                // field but leaves the previous combo binding in place.
                _streamingProtocols = value;
                if (value == null)
                {
                    return;
                }

                var tbl = new Dictionary<int, string>();
                foreach (VideoStreamingProtocol protocol in value)
                {
                    // Dictionary.Add throws on a repeated protocol, after _streamingProtocols has
                    // already been replaced.
                    tbl.Add((int) protocol, VideoStreamingProtocolConverter.GetDisplayText(protocol));
                }

                // Suspends repainting while the data source and members are swapped.
                comboBoxStreamingType.BeginUpdate();
                var bindingSourceSecList = new BindingSource();
                bindingSourceSecList.DataSource = tbl;
                comboBoxStreamingType.DataSource = bindingSourceSecList;
                // These member names are the property names of KeyValuePair, which makes the
                // display text show and the int key act as SelectedValue.
                comboBoxStreamingType.DisplayMember = "Value";
                comboBoxStreamingType.ValueMember = "Key";
                // With a single protocol the combo shows it but is disabled, since there is
                // nothing to choose.
                comboBoxStreamingType.Enabled = comboBoxStreamingType.Items.Count > 1;
                comboBoxStreamingType.EndUpdate();
            }
        }

        public string Username
        {
            get => textBoxUsername.Text;

            set => textBoxUsername.Text = value;
        }

        public string Password
        {
            get => textBoxPassword.Text;

            set => textBoxPassword.Text = value;
        }

        public bool UseSecurePort
        {
            get => roundCheckBoxUseSecurePort.Checked;

            set => roundCheckBoxUseSecurePort.Checked = value;
        }

        /// <summary>
        /// Check validation for data control
        /// </summary>
        /// <returns>Return true if data Control is valid</returns>
        public bool Validate()
        {
            // Counts failures instead of stopping at the first, so every bad field gets its own
            // error icon. This method hides the inherited ContainerControl.Validate, so a call
            // through a base-typed reference reaches the inherited one instead.
            int errorCount = 0;

            errorProvider.Clear();

            if (string.IsNullOrEmpty(textBoxDeviceTitle.Text))
            {
                errorCount++;
                errorProvider.SetError(textBoxDeviceTitle, CoordinatorText.GetText(TextId.CommonErrorMessageThisFieldIsRequired));
            }
            // Changes the text box itself, so "Cam/1" becomes "Cam_1" and later reads of Title see
            // the new text; commas are rejected, not replaced.
            textBoxDeviceTitle.Text = textBoxDeviceTitle.Text.Replace('/', '_');
            if (textBoxDeviceTitle.Text.Contains(","))
            {
                errorCount++;
                errorProvider.SetError(textBoxDeviceTitle, CoordinatorText.GetText(TextId.FormDeviceAdd_ErrorCommaInDeviceName));
            }
            if (string.IsNullOrEmpty(textBoxDeviceAddress.Text))
            {
                errorCount++;
                errorProvider.SetError(textBoxDeviceAddress, CoordinatorText.GetText(TextId.CommonErrorMessageThisFieldIsRequired));
            }

            // Needs _device to be set; the username is required only when the capability says so
            // and the box has a nonzero limit.
            if (!_device.Capabilities.UsernameIsOptional)
            {
                if (textBoxUsername.MaxLength > 0 && string.IsNullOrEmpty(textBoxUsername.Text))
                {
                    errorCount++;
                    errorProvider.SetError(textBoxUsername, CoordinatorText.GetText(TextId.CommonErrorMessageThisFieldIsRequired));
                }
            }

            if (!_device.Capabilities.PasswordIsOptional)
            {
                if (textBoxPassword.MaxLength > 0 && string.IsNullOrEmpty(textBoxPassword.Text))
                {
                    errorCount++;
                    errorProvider.SetError(textBoxPassword, CoordinatorText.GetText(TextId.CommonErrorMessageThisFieldIsRequired));
                }
            }

            // A missing protocol selection fails here, matching the case where the Device getter
            // would return null.
            if (comboBoxStreamingType.SelectedValue == null)
            {
                errorCount++;
                errorProvider.SetError(comboBoxStreamingType, CoordinatorText.GetText(TextId.CommonErrorMessageThisFieldIsRequired));
            }

            return errorCount == 0;
        }

        /// <summary>
        /// UserControl constructor
        /// </summary>
        public DeviceConnectUi()
        {
            // LocalizeControls writes to labels that InitializeComponent creates, so this order
            // must hold.
            InitializeComponent();
            LocalizeControls();          

            textBoxPassword.UseSystemPasswordChar = true; // CPD 263804 Hide password as it types
            // The UltraSync controls stay disabled until UltraSyncDeviceRegisterEnable(true) is
            // called.
            buttonUltraSyncRegister.Enabled = false; // init only       
            textBoxUltraSyncSid.Enabled = false;
            // Replaces the designer's 32767 limit with the 12-digit SID length that IsValidSid
            // requires.
            textBoxUltraSyncSid.MaxLength = 12;
            textBoxUltraSyncSid.KeyPress += TextBoxSid_KeyPress;
            textBoxUltraSyncSid.TextChanged += TextBoxSid_TextChanged;
            textBoxUltraSyncSid.CausesValidation = true;        // needed for Validating to fire
            // The designer sets AutoValidate to EnableAllowFocusChange, so a cancelled Validating
            // still lets focus move; the error icon and message are what remain.
            textBoxUltraSyncSid.Validating += TextBoxSid_Validating;
        }

        /// <summary>
        /// Set controls localized strings
        /// </summary>
        private void LocalizeControls()
        {
            labelDeviceTitle.Text    = CoordinatorText.GetText(TextId.ControlDeviceConnectUi_labelDeviceTitle);
            labelDeviceAddress.Text  = CoordinatorText.GetText(TextId.ControlDeviceConnectUi_labelDeviceAddress);
            labelPort.Text           = CoordinatorText.GetText(TextId.ControlDeviceConnectUi_labelPort);
            labelStreamingType.Text  = CoordinatorText.GetText(TextId.ControlDeviceConnectUi_labelStreamingType);
            labelUsername.Text       = CoordinatorText.GetText(TextId.ControlDeviceConnectUi_labelUsername);
            labelPassword.Text       = CoordinatorText.GetText(TextId.ControlDeviceConnectUi_labelPassword);
            labelUseSecurePort.Text  = CoordinatorText.GetText(TextId.ControlDeviceConnectUi_labelUseSecurePort);
            buttonUltraSyncRegister.Text = CoordinatorText.GetText(TextId.CommonRegister);
            labelUltraSyncSid.Text = CoordinatorText.GetText(TextId.UltraSyncSid);
        }

        /// <summary>
        /// Clear the ErrorProvider when the control has been validated (focus has shifted away from this control)
        /// </summary>
        private void DeviceConnectUi_Validated(object sender, EventArgs e)
        {
            // Clears every error icon once focus leaves the whole control, including the ones
            // Validate set.
            errorProvider.Clear();
        }

        private void pictureBoxShowPassword_MouseDown(object sender, MouseEventArgs e)
        {
            // Unmasks only while the mouse button is held; MouseUp masks the password again.
            textBoxPassword.UseSystemPasswordChar = false;
        }

        private void pictureBoxShowPassword_MouseUp(object sender, MouseEventArgs e)
        {
            textBoxPassword.UseSystemPasswordChar = true;
        }

        /// <summary>
        /// Needs _device to be set, since it writes UseUltraSyncSid on it. While enabled, the
        /// address box is read-only because the click handler expects registration to fill it.
        /// </summary>
        public void UltraSyncDeviceRegisterEnable(bool enable)
        {
            buttonUltraSyncRegister.Enabled = enable;
            textBoxUltraSyncSid.Enabled = enable;
            textBoxDeviceAddress.ReadOnly = enable;
            _device.UseUltraSyncSid = enable;
            if (!enable)
            {
                // Disabling discards any typed SID so that a stale value is not read later.
                textBoxUltraSyncSid.Text = string.Empty;
            }
            else
            {
                textBoxUltraSyncSid.MaxLength = 12;
            }
        }

        /// <summary>
        /// An async void handler, so the exceptions it does not catch would go to the UI thread
        /// rather than to a caller.
        /// </summary>
        private async void buttonUltraSyncRegister_Click(object sender, EventArgs e)
        {
            // Validate SID before registering
            string sid = textBoxUltraSyncSid.Text.Trim();
            // The SID is trimmed and checked before any UI state changes, so a rejected SID leaves
            // the button enabled and focus on the box.
            if (!IsValidSid(sid))
            {
                errorProvider.SetError(textBoxUltraSyncSid, "SID must be exactly 12 digits.");

                MessageBox.Show(CoordinatorText.GetText(TextId.UltraSyncDevice_SIDDigitsOnlyMessage), CoordinatorText.GetText(TextId.CommonUltraSync) , MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBoxUltraSyncSid.Focus();
                return;
            }

            errorProvider.SetError(textBoxUltraSyncSid, string.Empty); // Clear previous error

            // Disabling the button stops a second click from starting another registration during
            // the await; the finally block enables it again.
            buttonUltraSyncRegister.Enabled = false;
            labelStatus.Text = CoordinatorText.GetText(TextId.UltraSyncDevice_ConnectingMessage);
            labelStatus.Visible = true;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Handler exceptions are caught inside FireUltraSyncRegistered, so success is
                // judged only by whether the address box is filled afterwards.
                await FireUltraSyncRegistered(sid); // Fire the event to notify the form about the registration

                // Check the address field after registration
                if (string.IsNullOrEmpty(textBoxDeviceAddress.Text))
                {
                    labelStatus.Text = string.Empty;
                    labelStatus.Visible = false;
                    // An empty address after the handlers ran is treated as a failed registration.
                    MessageBox.Show(CoordinatorText.GetText(TextId.FormUltraSyncDeviceInfo_FailedToRegisterMessage), CoordinatorText.GetText(TextId.CommonUltraSync), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                                
                // Clear status message
                labelStatus.Text = string.Empty;
                labelStatus.Visible = false;
                return;
            }
            catch (Exception ex)
            {
                // Handle any other unexpected exceptions
                labelStatus.Text = string.Empty;
                labelStatus.Visible = false;
                MessageBox.Show("An unexpected error occurred: " + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Runs on every path, including both returns above, restoring the cursor and the
                // button.
                Cursor.Current = Cursors.Default;
                buttonUltraSyncRegister.Enabled = true;
            }
        }

        #region Register Event
        /// <summary>
        /// Event triggered after Ultrasync device successfully registered.
        /// </summary>
        public event UltraSyncRegisterHandler UltraSyncRegister;
        /// <summary>
        /// Handlers return Task so the click handler can await the registration work before
        /// checking the address.
        /// </summary>
        public delegate Task UltraSyncRegisterHandler(string ultraSyncSid);

        /// <summary>
        /// With no subscribers this completes at once. With several, invoking the multicast
        /// delegate yields only the last handler's Task, so only that one is awaited.
        /// </summary>
        private async Task FireUltraSyncRegistered(string ultraSyncSid)
        {
            try
            {
                if (UltraSyncRegister != null)
                {
                    await UltraSyncRegister(ultraSyncSid);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while triggering register event - " + ex.Message);
            }
        }
        #endregion Register Event


        #region Sid functions
        private bool IsValidSid(string sid)
        {
            // Example: "012345678901" passes, while "12345" fails on length. char.IsDigit also
            // accepts non-ASCII decimal digits.
            return !string.IsNullOrWhiteSpace(sid) && sid.Length == 12 && sid.All(char.IsDigit);
        }

        // SID validation on Validating (fires when focus leaves control)
        private void TextBoxSid_Validating(object sender, CancelEventArgs e)
        {
            // Trims before checking, so surrounding spaces never count toward the 12 digits.
            string sid = textBoxUltraSyncSid.Text.Trim();

            // Required
            if (string.IsNullOrWhiteSpace(sid))
            {
                e.Cancel = true;
                string message = CoordinatorText.GetText(TextId.UltraSyncDevice_SIDValidationMessage);
                errorProvider.SetError(textBoxUltraSyncSid, message);
                MessageBox.Show(message, CoordinatorText.GetText(TextId.CommonUltraSync), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Digits only
            if (!sid.All(char.IsDigit))
            {
                // Both the non-digit case and the wrong-length case show the digits-only message;
                // only a blank SID gets the validation message.
                e.Cancel = true;
                string message = CoordinatorText.GetText(TextId.UltraSyncDevice_SIDDigitsOnlyMessage);
                errorProvider.SetError(textBoxUltraSyncSid, message);
                MessageBox.Show(message, CoordinatorText.GetText(TextId.CommonUltraSync), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // 12 digits
            if (sid.Length != 12)
            {
                e.Cancel = true;
                string message = CoordinatorText.GetText(TextId.UltraSyncDevice_SIDDigitsOnlyMessage);
                errorProvider.SetError(textBoxUltraSyncSid, message);
                MessageBox.Show(message, CoordinatorText.GetText(TextId.CommonUltraSync), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // valid
            errorProvider.SetError(textBoxUltraSyncSid, string.Empty);
        }

        private void TextBoxSid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow control chars and digits only
            if (char.IsControl(e.KeyChar))   // allows Backspace/Delete/Arrows
            {
                return;
            }

            if (!char.IsDigit(e.KeyChar))
            {
                // Marking the key handled drops the character before it reaches the box; pasted
                // text bypasses this and is handled in TextChanged.
                e.Handled = true;
            }
        }

        private void TextBoxSid_TextChanged(object sender, EventArgs e)
        {
            // Strip anything non-digit (handles paste), clamp to 12 digits
            TextBox tb = (TextBox) sender;
            // Example: pasting "12-34 56" leaves "123456", and 15 digits are cut to the first 12.
            string onlyDigits = new string(tb.Text.Where(char.IsDigit).ToArray());
            if (onlyDigits.Length > 12) onlyDigits = onlyDigits.Substring(0, 12);

            if (tb.Text != onlyDigits)
            {
                int caret = tb.SelectionStart;
                // Setting Text raises TextChanged again, but that second pass finds the text
                // already clean and stops. The caret is clamped because the text may now be
                // shorter.
                tb.Text = onlyDigits;
                tb.SelectionStart = Math.Min(caret, tb.Text.Length);
            }
        }

        private void TextBoxSid_Leave(object sender, EventArgs e)
        {
            string sid = textBoxUltraSyncSid.Text.Trim();
            // Uses the same check as the register button, so this handler and the click agree on
            // what a valid SID is.
            if (!IsValidSid(sid))
            {
                errorProvider.SetError(textBoxUltraSyncSid, CoordinatorText.GetText(TextId.UltraSyncDevice_SIDValidationMessage));
                MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.UltraSyncDevice_SIDValidationMessage)), string.Format(CoordinatorText.GetText(TextId.CommonUltraSync)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Pulls focus back to the SID box so the user stays on the invalid entry after the
                // message.
                textBoxUltraSyncSid.Focus();
            }
            else
            {
                errorProvider.SetError(textBoxUltraSyncSid, string.Empty);
            }
        }

        #endregion Sid functions

        #region Component Designer generated code

        /// <summary>
        /// Releases the designer components, errorProvider among them, before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that creates each control, places it and sets its tab order. It also
        /// hides the SSL label and checkbox, disables the register button, and wires the password
        /// picture and register click handlers. The control-level Validated handler is attached
        /// here as well, and BeginInit/EndInit bracket the error provider and the picture box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelStreamingType = new System.Windows.Forms.Label();
            this.labelUsername = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.labelDeviceTitle = new System.Windows.Forms.Label();
            this.labelPort = new System.Windows.Forms.Label();
            this.labelDeviceAddress = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelSslEnable = new System.Windows.Forms.Label();
            this.pictureBoxShowPassword = new System.Windows.Forms.PictureBox();
            this.labelUseSecurePort = new System.Windows.Forms.Label();
            this.labelUltraSyncSid = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonUltraSyncRegister = new FenvoBex.TruNav.CommonUi.NavButton();
            this.textBoxUltraSyncSid = new FenvoBex.TruNav.CommonUi.RoundedTextBox();
            this.roundCheckBoxUseSecurePort = new FenvoBex.TruNav.CommonUi.RoundCheckBox();
            this.checkBoxSslEnable = new FenvoBex.TruNav.CommonUi.RoundCheckBox();
            this.numericUpDownDevicePort = new FenvoBex.TruNav.CommonUi.RoundNumericUpDown();
            this.textBoxDeviceTitle = new FenvoBex.TruNav.CommonUi.RoundedTextBox();
            this.textBoxDeviceAddress = new FenvoBex.TruNav.CommonUi.RoundedTextBox();
            this.textBoxPassword = new FenvoBex.TruNav.CommonUi.RoundedTextBox();
            this.textBoxUsername = new FenvoBex.TruNav.CommonUi.RoundedTextBox();
            this.comboBoxStreamingType = new FenvoBex.TruNav.CommonUi.RoundComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShowPassword)).BeginInit();
            this.SuspendLayout();
            // 
            // labelStreamingType
            // 
            this.labelStreamingType.Location = new System.Drawing.Point(10, 144);
            this.labelStreamingType.Name = "labelStreamingType";
            this.labelStreamingType.Size = new System.Drawing.Size(105, 13);
            this.labelStreamingType.TabIndex = 6;
            this.labelStreamingType.Text = "Streaming Type";
            this.labelStreamingType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelUsername
            // 
            this.labelUsername.Location = new System.Drawing.Point(10, 180);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(105, 13);
            this.labelUsername.TabIndex = 8;
            this.labelUsername.Text = "Username";
            this.labelUsername.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new System.Drawing.Point(10, 216);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(105, 13);
            this.labelPassword.TabIndex = 10;
            this.labelPassword.Text = "Password";
            this.labelPassword.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelDeviceTitle
            // 
            this.labelDeviceTitle.Location = new System.Drawing.Point(10, 9);
            this.labelDeviceTitle.Name = "labelDeviceTitle";
            this.labelDeviceTitle.Size = new System.Drawing.Size(105, 13);
            this.labelDeviceTitle.TabIndex = 0;
            this.labelDeviceTitle.Text = "Recorder Title";
            this.labelDeviceTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelPort
            // 
            this.labelPort.Location = new System.Drawing.Point(10, 108);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(105, 13);
            this.labelPort.TabIndex = 73;
            this.labelPort.Text = "Recorder Port";
            this.labelPort.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelDeviceAddress
            // 
            this.labelDeviceAddress.Location = new System.Drawing.Point(10, 73);
            this.labelDeviceAddress.Name = "labelDeviceAddress";
            this.labelDeviceAddress.Size = new System.Drawing.Size(105, 13);
            this.labelDeviceAddress.TabIndex = 2;
            this.labelDeviceAddress.Text = "Recorder Address";
            this.labelDeviceAddress.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // labelSslEnable
            // 
            this.labelSslEnable.Location = new System.Drawing.Point(12, 252);
            this.labelSslEnable.Name = "labelSslEnable";
            this.labelSslEnable.Size = new System.Drawing.Size(105, 13);
            this.labelSslEnable.TabIndex = 14;
            this.labelSslEnable.Text = "SSL";
            this.labelSslEnable.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelSslEnable.Visible = false;
            // 
            // pictureBoxShowPassword
            // 
            this.pictureBoxShowPassword.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxShowPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxShowPassword.Image = global::EvsaNia.Properties.Resources.ShowPassword;
            this.pictureBoxShowPassword.Location = new System.Drawing.Point(286, 216);
            this.pictureBoxShowPassword.Name = "pictureBoxShowPassword";
            this.pictureBoxShowPassword.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxShowPassword.TabIndex = 67;
            this.pictureBoxShowPassword.TabStop = false;
            this.pictureBoxShowPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxShowPassword_MouseDown);
            this.pictureBoxShowPassword.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxShowPassword_MouseUp);
            // 
            // labelUseSecurePort
            // 
            this.labelUseSecurePort.Location = new System.Drawing.Point(149, 252);
            this.labelUseSecurePort.Name = "labelUseSecurePort";
            this.labelUseSecurePort.Size = new System.Drawing.Size(105, 13);
            this.labelUseSecurePort.TabIndex = 69;
            this.labelUseSecurePort.Text = "Use Secure Port";
            this.labelUseSecurePort.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelUltraSyncSid
            // 
            this.labelUltraSyncSid.Location = new System.Drawing.Point(10, 41);
            this.labelUltraSyncSid.Name = "labelUltraSyncSid";
            this.labelUltraSyncSid.Size = new System.Drawing.Size(105, 13);
            this.labelUltraSyncSid.TabIndex = 71;
            this.labelUltraSyncSid.Text = "UltraSync SID";
            this.labelUltraSyncSid.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelStatus
            // 
            this.labelStatus.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.labelStatus.Location = new System.Drawing.Point(271, 68);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(105, 22);
            this.labelStatus.TabIndex = 74;
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // buttonUltraSyncRegister
            // 
            this.buttonUltraSyncRegister.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.buttonUltraSyncRegister.ButtonColor = System.Drawing.Color.FromArgb(85, 97, 106);
            this.buttonUltraSyncRegister.ButtonImage = null;
            this.buttonUltraSyncRegister.ButtonImageHover = null;
            this.buttonUltraSyncRegister.Enabled = false;
            this.buttonUltraSyncRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUltraSyncRegister.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.buttonUltraSyncRegister.Location = new System.Drawing.Point(286, 36);
            this.buttonUltraSyncRegister.Name = "buttonUltraSyncRegister";
            this.buttonUltraSyncRegister.OnHoverButtonColor = System.Drawing.Color.FromArgb(122, 184, 0);
            this.buttonUltraSyncRegister.OnHoverTextColor = System.Drawing.Color.White;
            this.buttonUltraSyncRegister.Size = new System.Drawing.Size(90, 25);
            this.buttonUltraSyncRegister.TabIndex = 73;
            this.buttonUltraSyncRegister.TextColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.buttonUltraSyncRegister.UseVisualStyleBackColor = false;
            this.buttonUltraSyncRegister.Click += new System.EventHandler(this.buttonUltraSyncRegister_Click);
            // 
            // textBoxUltraSyncSid
            // 
            this.textBoxUltraSyncSid.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxUltraSyncSid.Location = new System.Drawing.Point(120, 36);
            this.textBoxUltraSyncSid.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxUltraSyncSid.MaxLength = 32767;
            this.textBoxUltraSyncSid.Multiline = false;
            this.textBoxUltraSyncSid.Name = "textBoxUltraSyncSid";
            this.textBoxUltraSyncSid.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.textBoxUltraSyncSid.PasswordChar = '\0';
            this.textBoxUltraSyncSid.ReadOnly = false;
            this.textBoxUltraSyncSid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxUltraSyncSid.SelectionLength = 0;
            this.textBoxUltraSyncSid.SelectionStart = 0;
            this.textBoxUltraSyncSid.Size = new System.Drawing.Size(148, 22);
            this.textBoxUltraSyncSid.TabIndex = 3;
            this.textBoxUltraSyncSid.TextBoxBackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxUltraSyncSid.UseSystemPasswordChar = false;
            this.textBoxUltraSyncSid.WordWrap = true;
            // 
            // roundCheckBoxUseSecurePort
            // 
            this.roundCheckBoxUseSecurePort.AutoEllipsis = false;
            this.roundCheckBoxUseSecurePort.AutoSize = true;
            this.roundCheckBoxUseSecurePort.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.roundCheckBoxUseSecurePort.ChangeOnClick = true;
            this.roundCheckBoxUseSecurePort.Checked = false;
            this.roundCheckBoxUseSecurePort.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.roundCheckBoxUseSecurePort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.roundCheckBoxUseSecurePort.LabelText = "";
            this.roundCheckBoxUseSecurePort.Location = new System.Drawing.Point(257, 247);
            this.roundCheckBoxUseSecurePort.Margin = new System.Windows.Forms.Padding(0);
            this.roundCheckBoxUseSecurePort.Name = "roundCheckBoxUseSecurePort";
            this.roundCheckBoxUseSecurePort.Size = new System.Drawing.Size(26, 22);
            this.roundCheckBoxUseSecurePort.TabIndex = 68;
            this.roundCheckBoxUseSecurePort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.roundCheckBoxUseSecurePort.UseVisualStyleBackColor = true;
            this.roundCheckBoxUseSecurePort.ViewerCheckBox = false;
            // 
            // checkBoxSslEnable
            // 
            this.checkBoxSslEnable.AutoEllipsis = false;
            this.checkBoxSslEnable.AutoSize = true;
            this.checkBoxSslEnable.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.checkBoxSslEnable.ChangeOnClick = true;
            this.checkBoxSslEnable.Checked = false;
            this.checkBoxSslEnable.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBoxSslEnable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxSslEnable.LabelText = "";
            this.checkBoxSslEnable.Location = new System.Drawing.Point(120, 247);
            this.checkBoxSslEnable.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxSslEnable.Name = "checkBoxSslEnable";
            this.checkBoxSslEnable.Size = new System.Drawing.Size(26, 22);
            this.checkBoxSslEnable.TabIndex = 13;
            this.checkBoxSslEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxSslEnable.UseVisualStyleBackColor = true;
            this.checkBoxSslEnable.ViewerCheckBox = false;
            this.checkBoxSslEnable.Visible = false;
            // 
            // numericUpDownDevicePort
            // 
            this.numericUpDownDevicePort.AutoSize = true;
            this.numericUpDownDevicePort.BackColor = System.Drawing.Color.Transparent;
            this.numericUpDownDevicePort.DecimalPlaces = 0;
            this.numericUpDownDevicePort.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownDevicePort.Location = new System.Drawing.Point(120, 103);
            this.numericUpDownDevicePort.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownDevicePort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownDevicePort.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownDevicePort.Name = "numericUpDownDevicePort";
            this.numericUpDownDevicePort.ReadOnly = false;
            this.numericUpDownDevicePort.Size = new System.Drawing.Size(148, 22);
            this.numericUpDownDevicePort.TabIndex = 5;
            this.numericUpDownDevicePort.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.numericUpDownDevicePort.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // textBoxDeviceTitle
            // 
            this.textBoxDeviceTitle.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxDeviceTitle.Location = new System.Drawing.Point(120, 4);
            this.textBoxDeviceTitle.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxDeviceTitle.MaxLength = 32767;
            this.textBoxDeviceTitle.Multiline = false;
            this.textBoxDeviceTitle.Name = "textBoxDeviceTitle";
            this.textBoxDeviceTitle.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.textBoxDeviceTitle.PasswordChar = '\0';
            this.textBoxDeviceTitle.ReadOnly = false;
            this.textBoxDeviceTitle.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxDeviceTitle.SelectionLength = 0;
            this.textBoxDeviceTitle.SelectionStart = 0;
            this.textBoxDeviceTitle.Size = new System.Drawing.Size(148, 22);
            this.textBoxDeviceTitle.TabIndex = 1;
            this.textBoxDeviceTitle.TextBoxBackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxDeviceTitle.UseSystemPasswordChar = false;
            this.textBoxDeviceTitle.WordWrap = true;
            // 
            // textBoxDeviceAddress
            // 
            this.textBoxDeviceAddress.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxDeviceAddress.Location = new System.Drawing.Point(120, 68);
            this.textBoxDeviceAddress.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxDeviceAddress.MaxLength = 32767;
            this.textBoxDeviceAddress.Multiline = false;
            this.textBoxDeviceAddress.Name = "textBoxDeviceAddress";
            this.textBoxDeviceAddress.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.textBoxDeviceAddress.PasswordChar = '\0';
            this.textBoxDeviceAddress.ReadOnly = false;
            this.textBoxDeviceAddress.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxDeviceAddress.SelectionLength = 0;
            this.textBoxDeviceAddress.SelectionStart = 0;
            this.textBoxDeviceAddress.Size = new System.Drawing.Size(148, 22);
            this.textBoxDeviceAddress.TabIndex = 4;
            this.textBoxDeviceAddress.TextBoxBackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxDeviceAddress.UseSystemPasswordChar = false;
            this.textBoxDeviceAddress.WordWrap = true;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxPassword.Location = new System.Drawing.Point(120, 211);
            this.textBoxPassword.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPassword.MaxLength = 32767;
            this.textBoxPassword.Multiline = false;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.textBoxPassword.PasswordChar = '\0';
            this.textBoxPassword.ReadOnly = false;
            this.textBoxPassword.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxPassword.SelectionLength = 0;
            this.textBoxPassword.SelectionStart = 0;
            this.textBoxPassword.Size = new System.Drawing.Size(148, 22);
            this.textBoxPassword.TabIndex = 11;
            this.textBoxPassword.TextBoxBackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxPassword.UseSystemPasswordChar = false;
            this.textBoxPassword.WordWrap = true;
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxUsername.Location = new System.Drawing.Point(120, 175);
            this.textBoxUsername.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxUsername.MaxLength = 32767;
            this.textBoxUsername.Multiline = false;
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.textBoxUsername.PasswordChar = '\0';
            this.textBoxUsername.ReadOnly = false;
            this.textBoxUsername.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxUsername.SelectionLength = 0;
            this.textBoxUsername.SelectionStart = 0;
            this.textBoxUsername.Size = new System.Drawing.Size(148, 22);
            this.textBoxUsername.TabIndex = 9;
            this.textBoxUsername.TextBoxBackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxUsername.UseSystemPasswordChar = false;
            this.textBoxUsername.WordWrap = true;
            // 
            // comboBoxStreamingType
            // 
            this.comboBoxStreamingType.AutoSize = true;
            this.comboBoxStreamingType.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxStreamingType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.comboBoxStreamingType.DataSource = null;
            this.comboBoxStreamingType.DisplayMember = "";
            this.comboBoxStreamingType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxStreamingType.DropDownHeight = 106;
            this.comboBoxStreamingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStreamingType.DropDownWidth = 72;
            this.comboBoxStreamingType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxStreamingType.ForeColor = System.Drawing.Color.FromArgb(85, 97, 106);
            this.comboBoxStreamingType.FormattingEnabled = true;
            this.comboBoxStreamingType.IntegralHeight = true;
            this.comboBoxStreamingType.Location = new System.Drawing.Point(120, 139);
            this.comboBoxStreamingType.Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.comboBoxStreamingType.MaxDropDownItems = 8;
            this.comboBoxStreamingType.Name = "comboBoxStreamingType";
            this.comboBoxStreamingType.SelectedIndex = -1;
            this.comboBoxStreamingType.SelectedItem = null;
            this.comboBoxStreamingType.SelectedValue = null;
            this.comboBoxStreamingType.Size = new System.Drawing.Size(148, 22);
            this.comboBoxStreamingType.Sorted = false;
            this.comboBoxStreamingType.TabIndex = 7;
            this.comboBoxStreamingType.ValueMember = "";
            // 
            // DeviceConnectUi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonUltraSyncRegister);
            this.Controls.Add(this.textBoxUltraSyncSid);
            this.Controls.Add(this.labelUltraSyncSid);
            this.Controls.Add(this.labelUseSecurePort);
            this.Controls.Add(this.roundCheckBoxUseSecurePort);
            this.Controls.Add(this.pictureBoxShowPassword);
            this.Controls.Add(this.labelSslEnable);
            this.Controls.Add(this.checkBoxSslEnable);
            this.Controls.Add(this.numericUpDownDevicePort);
            this.Controls.Add(this.textBoxDeviceTitle);
            this.Controls.Add(this.labelDeviceTitle);
            this.Controls.Add(this.textBoxDeviceAddress);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.labelDeviceAddress);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxUsername);
            this.Controls.Add(this.labelUsername);
            this.Controls.Add(this.comboBoxStreamingType);
            this.Controls.Add(this.labelStreamingType);
            this.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.Name = "DeviceConnectUi";
            this.Size = new System.Drawing.Size(389, 278);
            this.Validated += new System.EventHandler(this.DeviceConnectUi_Validated);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShowPassword)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    } 
}

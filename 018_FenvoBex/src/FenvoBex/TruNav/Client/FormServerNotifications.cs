/*
 * Runs a fixed-size dialog that edits the notification listener ports, how many days notification
 * data is kept, two alarm email addresses and which events send email. The constructor localizes
 * every caption and then, outside the designer, copies the current values from
 * Builder.CoordinatorNotifications into the controls. OK validates both addresses, shows a
 * service-restart notice, writes the controls back and saves through Builder.CoordinatorDataStore.
 * Five port spinners share one stored port, and their ValueChanged handlers keep them equal. Test
 * sends a message to each address that matches the email pattern and reports the result on the
 * main form's status bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public class FormServerNotifications : Form
    {
        /// <summary>
        /// Set by ValidatePrimaryEmail and read by IsValid; true when the primary box is blank or
        /// matches the email pattern.
        /// </summary>
        private bool _hasValidPrimaryEmail;
        /// <summary>
        /// Same rule as _hasValidPrimaryEmail, but for the alternate address box.
        /// </summary>
        private bool _hasValidAlternateEmail;

        /// <summary>
        /// Owns the errorProvider, which is created with this container, and is disposed in
        /// Dispose.
        /// </summary>
        private IContainer components;
        private NumericUpDown numericUpDownTvr60TcpListenerPort;
        private Label label4;
        private NumericUpDown numericUpDownTvr40TcpListenerPort;
        private Label label2;
        private NumericUpDown numericUpDownDVSRxUTcpListenerPort;
        private Label label1;
        private Label labelDays;
        private NumericUpDown numericUpDownKeepNotificationDataFor;
        private Label labelNotificationLifeSpan;
        private NumericUpDown numericUpDownTvr30TcpListenerPort;
        private Label labelTvr30;
        private NumericUpDown numericUpDownGarnofen40TcpListenerPort;
        private NumericUpDown numericUpDownTvr10TcpListenerPort;
        private NumericUpDown numericUpDownLegacySimLineEmailListenerPort;
        private NumericUpDown numericUpDownLegacySimLineTcpListenerPort;
        private Label labelTvr10;
        private Label labelLegacy;
        private Label labelEmailPort;
        private Label labelTcpPort;
        private Button buttonCancel;
        private Button buttonOk;
        private TextBox textBoxAlternateAddress;
        private Label labelAlternateAddress;
        private TextBox textBoxPrimaryAddress;
        private Label labelPrimaryAddress;
        private CheckBox checkBoxDiskFailure;
        private CheckBox checkBoxAlarm;
        private CheckBox checkBoxDiskFull;
        private CheckBox checkBoxVideoLoss;
        private CheckBox checkBoxMotion;
        private Button buttonTest;
        private ErrorProvider errorProvider;
        private NumericUpDown numericUpDownGarnofen20TcpListenerPort;
        private Label labelGarnofen20;
        private Label labelGarnofen40;
        private NumericUpDown numericUpDownTvrR1TcpListenerPort;
        private Label labelgoVision;
        private NumericUpDown numericUpDownTvr20TcpListenerPort;
        private Label labelTvr20;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private Label labelNote;

        public FormServerNotifications()
        {
            // Must run first, because every line below assigns localized text to controls that
            // this call creates.
            InitializeComponent();

            Text = CoordinatorText.GetText(TextId.ServerNotificationsText);

            groupBox1.Text = CoordinatorText.GetText(TextId.NotificationPorts);
            groupBox2.Text = CoordinatorText.GetText(TextId.SendEmailNotificationOn);
            groupBox3.Text = CoordinatorText.GetText(TextId.Email);

            labelTcpPort.Text = CoordinatorText.GetText(TextId.TcpPort);
            labelEmailPort.Text = CoordinatorText.GetText(TextId.EmailPort);
            labelNotificationLifeSpan.Text = CoordinatorText.GetText(TextId.NotificationLifeSpan);
            labelDays.Text = CoordinatorText.GetText(TextId.Days);
            labelPrimaryAddress.Text = CoordinatorText.GetText(TextId.PrimaryAlarmEmail);
            labelAlternateAddress.Text = CoordinatorText.GetText(TextId.AlternateAlarmEmail);
            labelNote.Text = CoordinatorText.GetText(TextId.InformationEmailReport);

            checkBoxAlarm.Text = CoordinatorText.GetText(TextId.InformationAlarm);
            checkBoxVideoLoss.Text = CoordinatorText.GetText(TextId.InformationVideoLoss);
            checkBoxMotion.Text = CoordinatorText.GetText(TextId.InformationMotion);
            checkBoxDiskFull.Text = CoordinatorText.GetText(TextId.InformationDiskFull);
            checkBoxDiskFailure.Text = CoordinatorText.GetText(TextId.InformationDiskFailure);
            buttonTest.Text = CoordinatorText.GetText(TextId.Test);

            buttonOk.Text = CoordinatorText.GetText(TextId.Ok);
            buttonCancel.Text = CoordinatorText.GetText(TextId.Cancel);

            // Settings are read only at run time, so the form can still be opened in the designer.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                PopulateNotificationServiceSettings();
            }
        }

        /// <summary>
        /// Loads stored settings into the controls. NumericUpDown throws if a value falls outside
        /// its designer range, which is 1 to 65535 for ports and 1 to 365 for days.
        /// </summary>
        void PopulateNotificationServiceSettings()
        {
            numericUpDownLegacySimLineTcpListenerPort.Value = Builder.CoordinatorNotifications.SymTcpListenerPort;
            numericUpDownLegacySimLineEmailListenerPort.Value = Builder.CoordinatorNotifications.SmtpListenerPort;
            // This assignment raises ValueChanged, which already pushes the port to all five
            // linked spinners. The four assignments that follow then set values that are already
            // equal.
            numericUpDownTvr10TcpListenerPort.Value = Builder.CoordinatorNotifications.HikVisionTcpListenerPort;
            numericUpDownTvr30TcpListenerPort.Value = Builder.CoordinatorNotifications.DynaColorTcpListenerPort;
            numericUpDownDVSRxUTcpListenerPort.Value = Builder.CoordinatorNotifications.HikVisionTcpListenerPort;
            numericUpDownTvr40TcpListenerPort.Value = Builder.CoordinatorNotifications.HikVisionTcpListenerPort;
            numericUpDownTvr60TcpListenerPort.Value = Builder.CoordinatorNotifications.HikVisionTcpListenerPort;
            numericUpDownGarnofen20TcpListenerPort.Value = Builder.CoordinatorNotifications.HikVisionTcpListenerPort;
            // This spinner is ReadOnly in the designer and has no ValueChanged handler, so the
            // user cannot change the stored goVision port from this form.
            numericUpDownTvrR1TcpListenerPort.Value = Builder.CoordinatorNotifications.GoVisionTcpListenerPort;
            numericUpDownGarnofen40TcpListenerPort.Value = Builder.CoordinatorNotifications.VisTcpListenerPort;
            numericUpDownTvr20TcpListenerPort.Value = Builder.CoordinatorNotifications.DordaLiaTcpListenerPort;
            // Truncates to whole days, with a minimum of one. For example, a 12-hour lifespan
            // gives TotalDays 0.5, which casts to 0 and is raised to 1.
            numericUpDownKeepNotificationDataFor.Value = Math.Max((int)Builder.CoordinatorNotifications.NotificationLifeSpan.TotalDays, 1);
            textBoxPrimaryAddress.Text = Builder.CoordinatorNotifications.PrimaryEmail;
            textBoxAlternateAddress.Text = Builder.CoordinatorNotifications.AlternateEmail;
            checkBoxAlarm.Checked = Builder.CoordinatorNotifications.EmailOnAlarm;
            checkBoxVideoLoss.Checked = Builder.CoordinatorNotifications.EmailOnVideoLoss;
            checkBoxMotion.Checked = Builder.CoordinatorNotifications.EmailOnMotion;
            checkBoxDiskFull.Checked = Builder.CoordinatorNotifications.EmailOnDiskFull;
            checkBoxDiskFailure.Checked = Builder.CoordinatorNotifications.EmailOnDiskFailure;
            // Runs the checks after loading so that an invalid stored address shows its error icon
            // as soon as the dialog opens.
            ValidatePrimaryEmail();
            ValidateAlternateEmail();
        }

        /// <summary>
        /// Writes every control back into Builder.CoordinatorNotifications and then persists
        /// everything with a single save call. The Tvr10 spinner is the only source for the linked
        /// port group.
        /// </summary>
        void SaveNotificationServiceSettings()
        {
            Builder.CoordinatorNotifications.SymTcpListenerPort = (int)numericUpDownLegacySimLineTcpListenerPort.Value;
            Builder.CoordinatorNotifications.SmtpListenerPort = (int)numericUpDownLegacySimLineEmailListenerPort.Value;
            Builder.CoordinatorNotifications.DynaColorTcpListenerPort = (int)numericUpDownTvr30TcpListenerPort.Value;
            Builder.CoordinatorNotifications.VisTcpListenerPort = (int)numericUpDownGarnofen40TcpListenerPort.Value;
            Builder.CoordinatorNotifications.DordaLiaTcpListenerPort = (int)numericUpDownTvr20TcpListenerPort.Value;
            // DVSRxU, Tvr40, Tvr60 and Garnofen20 are not read here; UpdateHikVisionDeviceControls
            // keeps them equal to Tvr10.
            Builder.CoordinatorNotifications.HikVisionTcpListenerPort = (int)numericUpDownTvr10TcpListenerPort.Value;
            Builder.CoordinatorNotifications.GoVisionTcpListenerPort = (int)numericUpDownTvrR1TcpListenerPort.Value;
            // The spinner holds whole days, so the stored lifespan is always a whole number of
            // days between 1 and 365.
            Builder.CoordinatorNotifications.NotificationLifeSpan = TimeSpan.FromDays((int)numericUpDownKeepNotificationDataFor.Value);
            Builder.CoordinatorNotifications.PrimaryEmail = textBoxPrimaryAddress.Text;
            Builder.CoordinatorNotifications.AlternateEmail = textBoxAlternateAddress.Text;
            Builder.CoordinatorNotifications.EmailOnAlarm = checkBoxAlarm.Checked;
            Builder.CoordinatorNotifications.EmailOnVideoLoss = checkBoxVideoLoss.Checked;
            Builder.CoordinatorNotifications.EmailOnMotion = checkBoxMotion.Checked;
            Builder.CoordinatorNotifications.EmailOnDiskFull = checkBoxDiskFull.Checked;
            Builder.CoordinatorNotifications.EmailOnDiskFailure = checkBoxDiskFailure.Checked;

            // Runs only after all fields are assigned, so the save sees one consistent set of
            // values.
            Builder.CoordinatorDataStore.SettingsServerSave();
        }


        /// <summary>
        /// Sets all five linked spinners to one port. Each assignment that changes a value raises
        /// that spinner's ValueChanged, which calls this method again with the same number. The
        /// recursion stops once all five already hold it. For example, editing Tvr40 to 8001 sets
        /// Tvr10, then DVSRxU and so on, until no assignment changes anything.
        /// </summary>
        private void UpdateHikVisionDeviceControls(int portNumber)
        {
            numericUpDownTvr10TcpListenerPort.Value = portNumber;
            numericUpDownDVSRxUTcpListenerPort.Value = portNumber;
            numericUpDownTvr40TcpListenerPort.Value = portNumber;
            numericUpDownTvr60TcpListenerPort.Value = portNumber;
            numericUpDownGarnofen20TcpListenerPort.Value = portNumber;
        }

        /// <summary>
        /// Only the Tvr30 spinner carries the DynaColor port, so this sets a single control.
        /// </summary>
        private void UpdateDynacolorDeviceControls(int portNumber)
        {
            numericUpDownTvr30TcpListenerPort.Value = portNumber;
        }

        /// <summary>
        /// Each of the five linked spinners forwards its new value to the whole group.
        /// </summary>
        private void numericUpDownTvr10TcpListenerPort_ValueChanged(object sender, EventArgs e)
        {
            UpdateHikVisionDeviceControls((int)numericUpDownTvr10TcpListenerPort.Value);
        }

        private void numericUpDownDVSRxUTcpListenerPort_ValueChanged(object sender, EventArgs e)
        {
            UpdateHikVisionDeviceControls((int)numericUpDownDVSRxUTcpListenerPort.Value);
        }

        private void numericUpDownTvr40TcpListenerPort_ValueChanged(object sender, EventArgs e)
        {
            UpdateHikVisionDeviceControls((int)numericUpDownTvr40TcpListenerPort.Value);
        }

        private void numericUpDownTvr60TcpListenerPort_ValueChanged(object sender, EventArgs e)
        {
            UpdateHikVisionDeviceControls((int)numericUpDownTvr60TcpListenerPort.Value);
        }

        private void numericUpDownGarnofen20TcpListenerPort_ValueChanged(object sender, EventArgs e)
        {
            UpdateHikVisionDeviceControls((int) numericUpDownGarnofen20TcpListenerPort.Value);
        }




        /// <summary>
        /// Trims surrounding whitespace and then tests the text against the shared
        /// RegularExpressions.Email pattern. Whether extra text around an address is accepted
        /// depends on the anchors in that pattern.
        /// </summary>
        private bool IsValidEmailAddress(string emailAddress)
        {
            var pattern = RegularExpressions.Email;

            var match = Regex.Match(emailAddress.Trim(), pattern);

            return match.Success;
        }

        /// <summary>
        /// Clears every error icon, recomputes the primary flag and shows the localized
        /// invalid-email message beside the primary box on failure.
        /// </summary>
        private void ValidatePrimaryEmail()
        {
            errorProvider.Clear();

            // An empty or whitespace-only box counts as valid, so the address is optional. For
            // example, "   " trims to length 0 and passes.
            _hasValidPrimaryEmail = IsValidEmailAddress(textBoxPrimaryAddress.Text) || textBoxPrimaryAddress.Text.Trim().Length == 0;

            if (!_hasValidPrimaryEmail)
            {
                var error = CoordinatorText.GetText(TextId.ValidationMessageInvalidEmail);
                errorProvider.SetError(textBoxPrimaryAddress, error);
            }
        }

        /// <summary>
        /// Mirrors ValidatePrimaryEmail. Because it also clears the shared ErrorProvider, calling
        /// it removes any icon left on the primary box.
        /// </summary>
        private void ValidateAlternateEmail()
        {
            errorProvider.Clear();

            _hasValidAlternateEmail = IsValidEmailAddress(textBoxAlternateAddress.Text) || textBoxAlternateAddress.Text.Trim().Length == 0;

            if (!_hasValidAlternateEmail)
            {
                var error = CoordinatorText.GetText(TextId.ValidationMessageInvalidEmail);
                errorProvider.SetError(textBoxAlternateAddress, error);
            }
        }

        /// <summary>
        /// Leaves the dialog open when validation fails, so the user can correct the address next
        /// to the error icon.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (!IsValid())
            {
                return;
            }

            // Shown before saving, to say that the new ports take effect only after the service
            // restarts.
            MessageBox.Show(CoordinatorText.GetText(TextId.NotificationPortsServiceRestartRequired), CoordinatorText.GetText(TextId.ServerNotificationsText), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            SaveNotificationServiceSettings();
            // Assigning DialogResult closes the modal dialog. Cancel closes through the
            // DialogResult set on its button in the designer.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Stops at the first invalid address. Skipping ValidateAlternateEmail keeps its Clear call
        /// from erasing the primary box's error icon.
        /// </summary>
        private bool IsValid()
        {
            ValidatePrimaryEmail();
            if (!_hasValidPrimaryEmail)
            {
                return false;
            }

            ValidateAlternateEmail();

            return _hasValidAlternateEmail;
        }

        /// <summary>
        /// Needs both addresses to pass IsValid. Because IsValid accepts blank boxes, each address
        /// is checked again against the pattern before a message is sent to it.
        /// </summary>
        private void buttonTest_Click(object sender, EventArgs e)
        {
            if (!IsValid())
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // One try covers both sends. If the primary send throws, the alternate address is not
            // tried, and the exception message is shown as a status error.
            try
            {
                if (IsValidEmailAddress(textBoxPrimaryAddress.Text))
                {
                    Builder.CoordinatorEmail.SendTestMessage(textBoxPrimaryAddress.Text);
                    Builder.FormMain.ShowStatusMessage(string.Format(CoordinatorText.GetText(TextId.ValidationMessageEmailSuccessBodyText), textBoxPrimaryAddress.Text));
                }

                if (IsValidEmailAddress(textBoxAlternateAddress.Text))
                {
                    Builder.CoordinatorEmail.SendTestMessage(textBoxAlternateAddress.Text);
                    Builder.FormMain.ShowStatusMessage(string.Format(CoordinatorText.GetText(TextId.ValidationMessageEmailSuccessBodyText), textBoxAlternateAddress.Text));
                }
            }
            catch (Exception exception)
            {
                // Resets the cursor before showing the error, so the failure message is not
                // displayed under a wait cursor.
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(string.Format(CoordinatorText.GetText(TextId.FormServerNotifications_StatusMessageTestEmailNotSent), exception.Message));
            }

            // Reached on both the success and failure paths, so the wait cursor is always cleared.
            Cursor.Current = Cursors.Default;
        }

        private void numericUpDownTvr30TcpListenerPort_ValueChanged(object sender, EventArgs e)
        {
            // Reads the value from the sender rather than the field. This is equivalent here
            // because only the Tvr30 spinner is wired to this handler.
            var portNumber = (int)((NumericUpDown)sender).Value;
            UpdateDynacolorDeviceControls(portNumber);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the ErrorProvider, so disposing it here also releases the error
            // icons.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormServerNotifications));
            this.numericUpDownTvr60TcpListenerPort = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownTvr40TcpListenerPort = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownDVSRxUTcpListenerPort = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.labelDays = new System.Windows.Forms.Label();
            this.numericUpDownKeepNotificationDataFor = new System.Windows.Forms.NumericUpDown();
            this.labelNotificationLifeSpan = new System.Windows.Forms.Label();
            this.numericUpDownTvr30TcpListenerPort = new System.Windows.Forms.NumericUpDown();
            this.labelTvr30 = new System.Windows.Forms.Label();
            this.numericUpDownGarnofen40TcpListenerPort = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTvr10TcpListenerPort = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLegacySimLineEmailListenerPort = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLegacySimLineTcpListenerPort = new System.Windows.Forms.NumericUpDown();
            this.labelTvr10 = new System.Windows.Forms.Label();
            this.labelLegacy = new System.Windows.Forms.Label();
            this.labelEmailPort = new System.Windows.Forms.Label();
            this.labelTcpPort = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.textBoxAlternateAddress = new System.Windows.Forms.TextBox();
            this.labelAlternateAddress = new System.Windows.Forms.Label();
            this.textBoxPrimaryAddress = new System.Windows.Forms.TextBox();
            this.labelPrimaryAddress = new System.Windows.Forms.Label();
            this.checkBoxDiskFailure = new System.Windows.Forms.CheckBox();
            this.checkBoxAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxDiskFull = new System.Windows.Forms.CheckBox();
            this.checkBoxVideoLoss = new System.Windows.Forms.CheckBox();
            this.checkBoxMotion = new System.Windows.Forms.CheckBox();
            this.buttonTest = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelGarnofen40 = new System.Windows.Forms.Label();
            this.labelGarnofen20 = new System.Windows.Forms.Label();
            this.numericUpDownGarnofen20TcpListenerPort = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTvrR1TcpListenerPort = new System.Windows.Forms.NumericUpDown();
            this.labelgoVision = new System.Windows.Forms.Label();
            this.numericUpDownTvr20TcpListenerPort = new System.Windows.Forms.NumericUpDown();
            this.labelTvr20 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelNote = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTvr60TcpListenerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTvr40TcpListenerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDVSRxUTcpListenerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKeepNotificationDataFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTvr30TcpListenerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGarnofen40TcpListenerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTvr10TcpListenerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLegacySimLineEmailListenerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLegacySimLineTcpListenerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGarnofen20TcpListenerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTvrR1TcpListenerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTvr20TcpListenerPort)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // numericUpDownTvr60TcpListenerPort
            // 
            this.numericUpDownTvr60TcpListenerPort.Location = new System.Drawing.Point(92, 257);
            this.numericUpDownTvr60TcpListenerPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownTvr60TcpListenerPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTvr60TcpListenerPort.Name = "numericUpDownTvr60TcpListenerPort";
            this.numericUpDownTvr60TcpListenerPort.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownTvr60TcpListenerPort.TabIndex = 17;
            this.numericUpDownTvr60TcpListenerPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTvr60TcpListenerPort.ValueChanged += new System.EventHandler(this.numericUpDownTvr60TcpListenerPort_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(9, 261);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 199;
            this.label4.Text = "TVR60";
            // 
            // numericUpDownTvr40TcpListenerPort
            // 
            this.numericUpDownTvr40TcpListenerPort.Location = new System.Drawing.Point(92, 230);
            this.numericUpDownTvr40TcpListenerPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownTvr40TcpListenerPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTvr40TcpListenerPort.Name = "numericUpDownTvr40TcpListenerPort";
            this.numericUpDownTvr40TcpListenerPort.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownTvr40TcpListenerPort.TabIndex = 16;
            this.numericUpDownTvr40TcpListenerPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTvr40TcpListenerPort.ValueChanged += new System.EventHandler(this.numericUpDownTvr40TcpListenerPort_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 234);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 195;
            this.label2.Text = "TVR40/TVR41";
            // 
            // numericUpDownDVSRxUTcpListenerPort
            // 
            this.numericUpDownDVSRxUTcpListenerPort.Location = new System.Drawing.Point(92, 69);
            this.numericUpDownDVSRxUTcpListenerPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownDVSRxUTcpListenerPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownDVSRxUTcpListenerPort.Name = "numericUpDownDVSRxUTcpListenerPort";
            this.numericUpDownDVSRxUTcpListenerPort.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownDVSRxUTcpListenerPort.TabIndex = 10;
            this.numericUpDownDVSRxUTcpListenerPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownDVSRxUTcpListenerPort.ValueChanged += new System.EventHandler(this.numericUpDownDVSRxUTcpListenerPort_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 193;
            this.label1.Text = "DVSRxU";
            // 
            // labelDays
            // 
            this.labelDays.AutoEllipsis = true;
            this.labelDays.BackColor = System.Drawing.Color.Transparent;
            this.labelDays.Location = new System.Drawing.Point(390, 418);
            this.labelDays.Name = "labelDays";
            this.labelDays.Size = new System.Drawing.Size(50, 13);
            this.labelDays.TabIndex = 190;
            this.labelDays.Text = "Days";
            // 
            // numericUpDownKeepNotificationDataFor
            // 
            this.numericUpDownKeepNotificationDataFor.Location = new System.Drawing.Point(329, 415);
            this.numericUpDownKeepNotificationDataFor.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numericUpDownKeepNotificationDataFor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownKeepNotificationDataFor.Name = "numericUpDownKeepNotificationDataFor";
            this.numericUpDownKeepNotificationDataFor.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownKeepNotificationDataFor.TabIndex = 20;
            this.numericUpDownKeepNotificationDataFor.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // labelNotificationLifeSpan
            // 
            this.labelNotificationLifeSpan.AutoEllipsis = true;
            this.labelNotificationLifeSpan.BackColor = System.Drawing.Color.Transparent;
            this.labelNotificationLifeSpan.Location = new System.Drawing.Point(73, 417);
            this.labelNotificationLifeSpan.Name = "labelNotificationLifeSpan";
            this.labelNotificationLifeSpan.Size = new System.Drawing.Size(250, 13);
            this.labelNotificationLifeSpan.TabIndex = 189;
            this.labelNotificationLifeSpan.Text = "Keep Notification Data in Notifier for";
            this.labelNotificationLifeSpan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numericUpDownTvr30TcpListenerPort
            // 
            this.numericUpDownTvr30TcpListenerPort.Location = new System.Drawing.Point(92, 202);
            this.numericUpDownTvr30TcpListenerPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownTvr30TcpListenerPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTvr30TcpListenerPort.Name = "numericUpDownTvr30TcpListenerPort";
            this.numericUpDownTvr30TcpListenerPort.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownTvr30TcpListenerPort.TabIndex = 15;
            this.numericUpDownTvr30TcpListenerPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTvr30TcpListenerPort.ValueChanged += new System.EventHandler(this.numericUpDownTvr30TcpListenerPort_ValueChanged);
            // 
            // labelTvr30
            // 
            this.labelTvr30.AutoSize = true;
            this.labelTvr30.BackColor = System.Drawing.Color.Transparent;
            this.labelTvr30.Location = new System.Drawing.Point(9, 206);
            this.labelTvr30.Name = "labelTvr30";
            this.labelTvr30.Size = new System.Drawing.Size(80, 13);
            this.labelTvr30.TabIndex = 188;
            this.labelTvr30.Text = "TVR30/TVR31";
            // 
            // numericUpDownGarnofen40TcpListenerPort
            // 
            this.numericUpDownGarnofen40TcpListenerPort.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownGarnofen40TcpListenerPort.Location = new System.Drawing.Point(92, 121);
            this.numericUpDownGarnofen40TcpListenerPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownGarnofen40TcpListenerPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownGarnofen40TcpListenerPort.Name = "numericUpDownGarnofen40TcpListenerPort";
            this.numericUpDownGarnofen40TcpListenerPort.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownGarnofen40TcpListenerPort.TabIndex = 12;
            this.numericUpDownGarnofen40TcpListenerPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownTvr10TcpListenerPort
            // 
            this.numericUpDownTvr10TcpListenerPort.Location = new System.Drawing.Point(92, 148);
            this.numericUpDownTvr10TcpListenerPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownTvr10TcpListenerPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTvr10TcpListenerPort.Name = "numericUpDownTvr10TcpListenerPort";
            this.numericUpDownTvr10TcpListenerPort.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownTvr10TcpListenerPort.TabIndex = 13;
            this.numericUpDownTvr10TcpListenerPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTvr10TcpListenerPort.ValueChanged += new System.EventHandler(this.numericUpDownTvr10TcpListenerPort_ValueChanged);
            // 
            // numericUpDownLegacySimLineEmailListenerPort
            // 
            this.numericUpDownLegacySimLineEmailListenerPort.Location = new System.Drawing.Point(172, 43);
            this.numericUpDownLegacySimLineEmailListenerPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownLegacySimLineEmailListenerPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLegacySimLineEmailListenerPort.Name = "numericUpDownLegacySimLineEmailListenerPort";
            this.numericUpDownLegacySimLineEmailListenerPort.Size = new System.Drawing.Size(57, 20);
            this.numericUpDownLegacySimLineEmailListenerPort.TabIndex = 9;
            this.numericUpDownLegacySimLineEmailListenerPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownLegacySimLineTcpListenerPort
            // 
            this.numericUpDownLegacySimLineTcpListenerPort.Location = new System.Drawing.Point(92, 43);
            this.numericUpDownLegacySimLineTcpListenerPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownLegacySimLineTcpListenerPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLegacySimLineTcpListenerPort.Name = "numericUpDownLegacySimLineTcpListenerPort";
            this.numericUpDownLegacySimLineTcpListenerPort.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownLegacySimLineTcpListenerPort.TabIndex = 8;
            this.numericUpDownLegacySimLineTcpListenerPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelTvr10
            // 
            this.labelTvr10.AutoSize = true;
            this.labelTvr10.BackColor = System.Drawing.Color.Transparent;
            this.labelTvr10.Location = new System.Drawing.Point(9, 152);
            this.labelTvr10.Name = "labelTvr10";
            this.labelTvr10.Size = new System.Drawing.Size(80, 13);
            this.labelTvr10.TabIndex = 186;
            this.labelTvr10.Text = "TVR10/TVR11";
            // 
            // labelLegacy
            // 
            this.labelLegacy.AutoSize = true;
            this.labelLegacy.BackColor = System.Drawing.Color.Transparent;
            this.labelLegacy.Location = new System.Drawing.Point(9, 47);
            this.labelLegacy.Name = "labelLegacy";
            this.labelLegacy.Size = new System.Drawing.Size(74, 13);
            this.labelLegacy.TabIndex = 185;
            this.labelLegacy.Text = "Legacy && Sym";
            // 
            // labelEmailPort
            // 
            this.labelEmailPort.AutoEllipsis = true;
            this.labelEmailPort.BackColor = System.Drawing.Color.Transparent;
            this.labelEmailPort.Location = new System.Drawing.Point(169, 23);
            this.labelEmailPort.Name = "labelEmailPort";
            this.labelEmailPort.Size = new System.Drawing.Size(60, 13);
            this.labelEmailPort.TabIndex = 184;
            this.labelEmailPort.Text = "Email Port";
            // 
            // labelTcpPort
            // 
            this.labelTcpPort.AutoEllipsis = true;
            this.labelTcpPort.BackColor = System.Drawing.Color.Transparent;
            this.labelTcpPort.Location = new System.Drawing.Point(89, 23);
            this.labelTcpPort.Name = "labelTcpPort";
            this.labelTcpPort.Size = new System.Drawing.Size(60, 13);
            this.labelTcpPort.TabIndex = 183;
            this.labelTcpPort.Text = "TCP Port";
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCancel.Location = new System.Drawing.Point(404, 454);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 21);
            this.buttonCancel.TabIndex = 23;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = System.Drawing.SystemColors.Control;
            this.buttonOk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonOk.Location = new System.Drawing.Point(323, 454);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 21);
            this.buttonOk.TabIndex = 22;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // textBoxAlternateAddress
            // 
            this.textBoxAlternateAddress.Location = new System.Drawing.Point(9, 106);
            this.textBoxAlternateAddress.Name = "textBoxAlternateAddress";
            this.textBoxAlternateAddress.Size = new System.Drawing.Size(156, 20);
            this.textBoxAlternateAddress.TabIndex = 2;
            // 
            // labelAlternateAddress
            // 
            this.labelAlternateAddress.AutoEllipsis = true;
            this.labelAlternateAddress.Location = new System.Drawing.Point(9, 87);
            this.labelAlternateAddress.Name = "labelAlternateAddress";
            this.labelAlternateAddress.Size = new System.Drawing.Size(156, 13);
            this.labelAlternateAddress.TabIndex = 229;
            this.labelAlternateAddress.Text = "Alternate Address";
            // 
            // textBoxPrimaryAddress
            // 
            this.textBoxPrimaryAddress.Location = new System.Drawing.Point(9, 51);
            this.textBoxPrimaryAddress.Name = "textBoxPrimaryAddress";
            this.textBoxPrimaryAddress.Size = new System.Drawing.Size(156, 20);
            this.textBoxPrimaryAddress.TabIndex = 1;
            // 
            // labelPrimaryAddress
            // 
            this.labelPrimaryAddress.AutoEllipsis = true;
            this.labelPrimaryAddress.Location = new System.Drawing.Point(9, 32);
            this.labelPrimaryAddress.Name = "labelPrimaryAddress";
            this.labelPrimaryAddress.Size = new System.Drawing.Size(156, 13);
            this.labelPrimaryAddress.TabIndex = 227;
            this.labelPrimaryAddress.Text = "Primary Address";
            // 
            // checkBoxDiskFailure
            // 
            this.checkBoxDiskFailure.AutoEllipsis = true;
            this.checkBoxDiskFailure.Location = new System.Drawing.Point(27, 134);
            this.checkBoxDiskFailure.Name = "checkBoxDiskFailure";
            this.checkBoxDiskFailure.Size = new System.Drawing.Size(159, 17);
            this.checkBoxDiskFailure.TabIndex = 7;
            this.checkBoxDiskFailure.Text = "Disk Failure";
            this.checkBoxDiskFailure.UseVisualStyleBackColor = true;
            // 
            // checkBoxAlarm
            // 
            this.checkBoxAlarm.AutoEllipsis = true;
            this.checkBoxAlarm.Location = new System.Drawing.Point(27, 26);
            this.checkBoxAlarm.Name = "checkBoxAlarm";
            this.checkBoxAlarm.Size = new System.Drawing.Size(159, 17);
            this.checkBoxAlarm.TabIndex = 3;
            this.checkBoxAlarm.Text = "Alarm";
            this.checkBoxAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxDiskFull
            // 
            this.checkBoxDiskFull.AutoEllipsis = true;
            this.checkBoxDiskFull.Location = new System.Drawing.Point(27, 107);
            this.checkBoxDiskFull.Name = "checkBoxDiskFull";
            this.checkBoxDiskFull.Size = new System.Drawing.Size(159, 17);
            this.checkBoxDiskFull.TabIndex = 6;
            this.checkBoxDiskFull.Text = "Disk Full";
            this.checkBoxDiskFull.UseVisualStyleBackColor = true;
            // 
            // checkBoxVideoLoss
            // 
            this.checkBoxVideoLoss.AutoEllipsis = true;
            this.checkBoxVideoLoss.Location = new System.Drawing.Point(27, 53);
            this.checkBoxVideoLoss.Name = "checkBoxVideoLoss";
            this.checkBoxVideoLoss.Size = new System.Drawing.Size(159, 17);
            this.checkBoxVideoLoss.TabIndex = 4;
            this.checkBoxVideoLoss.Text = "Video Loss";
            this.checkBoxVideoLoss.UseVisualStyleBackColor = true;
            // 
            // checkBoxMotion
            // 
            this.checkBoxMotion.AutoEllipsis = true;
            this.checkBoxMotion.Location = new System.Drawing.Point(27, 80);
            this.checkBoxMotion.Name = "checkBoxMotion";
            this.checkBoxMotion.Size = new System.Drawing.Size(159, 17);
            this.checkBoxMotion.TabIndex = 5;
            this.checkBoxMotion.Text = "Motion";
            this.checkBoxMotion.UseVisualStyleBackColor = true;
            // 
            // buttonTest
            // 
            this.buttonTest.BackColor = System.Drawing.SystemColors.Control;
            this.buttonTest.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonTest.Location = new System.Drawing.Point(10, 137);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(75, 21);
            this.buttonTest.TabIndex = 21;
            this.buttonTest.Text = "Test";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // labelGarnofen40
            // 
            this.labelGarnofen40.AutoSize = true;
            this.labelGarnofen40.BackColor = System.Drawing.Color.Transparent;
            this.labelGarnofen40.Location = new System.Drawing.Point(9, 125);
            this.labelGarnofen40.Name = "labelGarnofen40";
            this.labelGarnofen40.Size = new System.Drawing.Size(41, 13);
            this.labelGarnofen40.TabIndex = 187;
            this.labelGarnofen40.Text = "GARNOFEN40";
            // 
            // labelGarnofen20
            // 
            this.labelGarnofen20.AutoSize = true;
            this.labelGarnofen20.BackColor = System.Drawing.Color.Transparent;
            this.labelGarnofen20.Location = new System.Drawing.Point(9, 99);
            this.labelGarnofen20.Name = "labelGarnofen20";
            this.labelGarnofen20.Size = new System.Drawing.Size(41, 13);
            this.labelGarnofen20.TabIndex = 233;
            this.labelGarnofen20.Text = "GARNOFEN20";
            // 
            // numericUpDownGarnofen20TcpListenerPort
            // 
            this.numericUpDownGarnofen20TcpListenerPort.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownGarnofen20TcpListenerPort.Location = new System.Drawing.Point(92, 95);
            this.numericUpDownGarnofen20TcpListenerPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownGarnofen20TcpListenerPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownGarnofen20TcpListenerPort.Name = "numericUpDownGarnofen20TcpListenerPort";
            this.numericUpDownGarnofen20TcpListenerPort.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownGarnofen20TcpListenerPort.TabIndex = 11;
            this.numericUpDownGarnofen20TcpListenerPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownGarnofen20TcpListenerPort.ValueChanged += new System.EventHandler(this.numericUpDownGarnofen20TcpListenerPort_ValueChanged);
            // 
            // numericUpDownTvrR1TcpListenerPort
            // 
            this.numericUpDownTvrR1TcpListenerPort.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownTvrR1TcpListenerPort.Location = new System.Drawing.Point(92, 285);
            this.numericUpDownTvrR1TcpListenerPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownTvrR1TcpListenerPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTvrR1TcpListenerPort.Name = "numericUpDownTvrR1TcpListenerPort";
            this.numericUpDownTvrR1TcpListenerPort.ReadOnly = true;
            this.numericUpDownTvrR1TcpListenerPort.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownTvrR1TcpListenerPort.TabIndex = 18;
            this.numericUpDownTvrR1TcpListenerPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelgoVision
            // 
            this.labelgoVision.AutoSize = true;
            this.labelgoVision.BackColor = System.Drawing.Color.Transparent;
            this.labelgoVision.Location = new System.Drawing.Point(9, 289);
            this.labelgoVision.Name = "labelgoVision";
            this.labelgoVision.Size = new System.Drawing.Size(47, 13);
            this.labelgoVision.TabIndex = 235;
            this.labelgoVision.Text = "goVision";
            // 
            // numericUpDownTvr20TcpListenerPort
            // 
            this.numericUpDownTvr20TcpListenerPort.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownTvr20TcpListenerPort.Location = new System.Drawing.Point(92, 175);
            this.numericUpDownTvr20TcpListenerPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownTvr20TcpListenerPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTvr20TcpListenerPort.Name = "numericUpDownTvr20TcpListenerPort";
            this.numericUpDownTvr20TcpListenerPort.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownTvr20TcpListenerPort.TabIndex = 14;
            this.numericUpDownTvr20TcpListenerPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelTvr20
            // 
            this.labelTvr20.AutoSize = true;
            this.labelTvr20.BackColor = System.Drawing.Color.Transparent;
            this.labelTvr20.Location = new System.Drawing.Point(9, 179);
            this.labelTvr20.Name = "labelTvr20";
            this.labelTvr20.Size = new System.Drawing.Size(41, 13);
            this.labelTvr20.TabIndex = 239;
            this.labelTvr20.Text = "TVR20";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxAlarm);
            this.groupBox2.Controls.Add(this.checkBoxMotion);
            this.groupBox2.Controls.Add(this.checkBoxVideoLoss);
            this.groupBox2.Controls.Add(this.checkBoxDiskFull);
            this.groupBox2.Controls.Add(this.checkBoxDiskFailure);
            this.groupBox2.Location = new System.Drawing.Point(20, 25);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(192, 159);
            this.groupBox2.TabIndex = 240;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Send Email Notification On";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelPrimaryAddress);
            this.groupBox3.Controls.Add(this.textBoxPrimaryAddress);
            this.groupBox3.Controls.Add(this.labelAlternateAddress);
            this.groupBox3.Controls.Add(this.buttonTest);
            this.groupBox3.Controls.Add(this.textBoxAlternateAddress);
            this.groupBox3.Location = new System.Drawing.Point(20, 193);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(192, 202);
            this.groupBox3.TabIndex = 241;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Email";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelTcpPort);
            this.groupBox1.Controls.Add(this.labelEmailPort);
            this.groupBox1.Controls.Add(this.labelLegacy);
            this.groupBox1.Controls.Add(this.numericUpDownTvr20TcpListenerPort);
            this.groupBox1.Controls.Add(this.labelTvr10);
            this.groupBox1.Controls.Add(this.labelTvr20);
            this.groupBox1.Controls.Add(this.labelGarnofen40);
            this.groupBox1.Controls.Add(this.numericUpDownLegacySimLineTcpListenerPort);
            this.groupBox1.Controls.Add(this.numericUpDownLegacySimLineEmailListenerPort);
            this.groupBox1.Controls.Add(this.numericUpDownTvrR1TcpListenerPort);
            this.groupBox1.Controls.Add(this.numericUpDownTvr10TcpListenerPort);
            this.groupBox1.Controls.Add(this.labelgoVision);
            this.groupBox1.Controls.Add(this.numericUpDownGarnofen40TcpListenerPort);
            this.groupBox1.Controls.Add(this.numericUpDownGarnofen20TcpListenerPort);
            this.groupBox1.Controls.Add(this.labelTvr30);
            this.groupBox1.Controls.Add(this.labelGarnofen20);
            this.groupBox1.Controls.Add(this.numericUpDownTvr30TcpListenerPort);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.numericUpDownDVSRxUTcpListenerPort);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numericUpDownTvr60TcpListenerPort);
            this.groupBox1.Controls.Add(this.numericUpDownTvr40TcpListenerPort);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(238, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(241, 370);
            this.groupBox1.TabIndex = 242;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Notification Ports";
            // 
            // labelNote
            // 
            this.labelNote.AutoEllipsis = true;
            this.labelNote.Location = new System.Drawing.Point(32, 454);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(280, 13);
            this.labelNote.TabIndex = 243;
            this.labelNote.Text = "Note:  Available Notifications are device-dependent.";
            // 
            // FormServerNotifications
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(496, 488);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.labelDays);
            this.Controls.Add(this.numericUpDownKeepNotificationDataFor);
            this.Controls.Add(this.labelNotificationLifeSpan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormServerNotifications";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notifications";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTvr60TcpListenerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTvr40TcpListenerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDVSRxUTcpListenerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKeepNotificationDataFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTvr30TcpListenerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGarnofen40TcpListenerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTvr10TcpListenerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLegacySimLineEmailListenerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLegacySimLineTcpListenerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGarnofen20TcpListenerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTvrR1TcpListenerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTvr20TcpListenerPort)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * Shows and edits server-wide settings in a modal dialog: the SMTP connection, the permission
 * model, authentication complexity, the instant replay interval, a custom help title and link, and
 * the server URL. At runtime the constructor fills the controls from Builder's email, data store
 * and machine settings. OK runs the validators, which stop at the first failure and mark the
 * offending box through the error provider. If they pass, Save writes each value back and persists
 * it. The Test and Launch buttons act on the values currently typed in the form, not on the stored
 * settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Diagnostics;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client {
    /// <summary>
    /// Fixed-size dialog whose OK button is the accept button; Cancel closes it through its
    /// designer-set Cancel dialog result.
    /// </summary>
    public class FormServerProperties : System.Windows.Forms.Form {
        /// <summary>
        /// Holds the error provider, so disposing this container in Dispose also disposes that
        /// provider.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Panel panelCustomHelpSeparator;
        private System.Windows.Forms.Panel panelAuthModelSeparator;
        private System.Windows.Forms.Panel panelInstantReplaySeparator;
        private System.Windows.Forms.Button buttonLaunch;
        private System.Windows.Forms.TextBox textBoxClientDownloadUrl;
        private System.Windows.Forms.TextBox textBoxServerUrl;
        private System.Windows.Forms.Label labelClientBinariesUrl;
        private System.Windows.Forms.Label labelServerUrl;
        private System.Windows.Forms.TextBox textBoxCustomHelpLink;
        private System.Windows.Forms.Label labelHelpLink;
        private System.Windows.Forms.TextBox textBoxCustomHelpTitle;
        private System.Windows.Forms.Label labelHelpTitle;
        private System.Windows.Forms.Panel panelPermissionSeparator;
        /// <summary>
        /// The designer limits seconds to 0–59, so PopulateOther can only load the seconds part of
        /// the stored interval here.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownInstantReplaySeconds;
        private System.Windows.Forms.Label labelPermissionModel;
        /// <summary>
        /// The designer limits minutes to 0–99; a stored interval of 100 minutes or more cannot be
        /// shown, because NumericUpDown rejects values outside its range.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownInstantReplayMinutes;
        private System.Windows.Forms.ComboBox comboBoxPermissionModel;
        private System.Windows.Forms.Label labelSeconds;
        private System.Windows.Forms.Label labelAuthentication;
        private System.Windows.Forms.Label labelMinutes;
        private System.Windows.Forms.ComboBox comboBoxAuthenticationComplexity;
        private System.Windows.Forms.Label labelReplay;
        private System.Windows.Forms.Panel panelSmtpSeparator;
        private System.Windows.Forms.Button buttonTest;
        /// <summary>
        /// The designer limits the port to 1–65535 with a default of 25, so PopulateSmtpSetup must
        /// never assign 0.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownPort;
        private System.Windows.Forms.Label labelPasswordOptional;
        private System.Windows.Forms.Label labelUserNameOptional;
        private System.Windows.Forms.CheckBox checkBoxSsl;
        private System.Windows.Forms.Label labelSsl;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label labelSmtpPassword;
        private System.Windows.Forms.TextBox textBoxUserName;
        private System.Windows.Forms.Label labelSmtpUserName;
        private System.Windows.Forms.Label labelSmtpPort;
        private System.Windows.Forms.TextBox textBoxSmtpServer;
        private System.Windows.Forms.Label labelSmtpServer;
        /// <summary>
        /// Shared by every validator and by the Launch handler; IsValid and buttonLaunch_Click
        /// clear it first so old error icons do not linger.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider;

        #region Constructor

        public FormServerProperties() {
            InitializeComponent();

            // Set text
            this.Text = CoordinatorText.GetText(TextId.TitleServerProperties);
            this.buttonCancel.Text = CoordinatorText.GetText(TextId.Cancel);
            this.buttonOk.Text = CoordinatorText.GetText(TextId.Ok);
            this.labelSmtpServer.Text = CoordinatorText.GetText(TextId.SmtpServer);
            this.labelSmtpPort.Text = CoordinatorText.GetText(TextId.SmtpPort);
            this.labelSmtpUserName.Text = CoordinatorText.GetText(TextId.SmtpUserName);
            this.labelSmtpPassword.Text = CoordinatorText.GetText(TextId.Password);
            this.labelSsl.Text = CoordinatorText.GetText(TextId.SmtpSsl);
            this.labelUserNameOptional.Text = CoordinatorText.GetText(TextId.Optional);
            this.labelPasswordOptional.Text = CoordinatorText.GetText(TextId.Optional);
            this.buttonTest.Text = CoordinatorText.GetText(TextId.Test);

            this.labelPermissionModel.Text = CoordinatorText.GetText(TextId.PermissionModel);
            this.labelAuthentication.Text = CoordinatorText.GetText(TextId.AuthenticationComplexity);
            this.labelReplay.Text = CoordinatorText.GetText(TextId.InstantReplay);
            this.labelMinutes.Text = CoordinatorText.GetText(TextId.Minutes);
            this.labelSeconds.Text = CoordinatorText.GetText(TextId.Seconds);
            this.labelHelpTitle.Text = CoordinatorText.GetText(TextId.HelpTitle);
            this.labelHelpLink.Text = CoordinatorText.GetText(TextId.HelpLink);
            this.labelServerUrl.Text = CoordinatorText.GetText(TextId.ClientServerUrl);
            this.labelClientBinariesUrl.Text = CoordinatorText.GetText(TextId.ClientDownloadUrl);
            this.buttonLaunch.Text = CoordinatorText.GetText(TextId.ButtonLaunch);

            // Outside runtime, for example while the form is open in the designer, the Builder
            // settings are not read and the controls keep their designer values.
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime) {
                PopulateSmtpSetup();
                PopulateOther();
                PopulateCustomHelp();

                // Setting this text raises TextChanged, which fills the client download URL and
                // enables Launch when the text is not empty.
                textBoxServerUrl.Text = GetServerUrl();
                // Test starts enabled only when a non-blank SMTP server was loaded; the Leave
                // handler keeps this rule up to date afterwards.
                buttonTest.Enabled = (textBoxSmtpServer.Text.Trim().Length > 0);
            }

            // When the server is local the URL box is read-only, yet SetServerUrl still receives
            // its text on Save.
            textBoxServerUrl.ReadOnly = Builder.CoordinatorSettings.Machine.IsServerLocal;
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, so at most one field
        /// shows an error after each OK click.
        /// </summary>
        private bool IsValid() {
            errorProvider.Clear();

            if (!IsValidSmtpAddress()) {
                return false;
            }

            if (!IsValidCustomHelp()) {
                return false;
            }

            if (!IsValidServerAddress()) {
                return false;
            }

            return true;
        }

        private void Save() {
            // The SMTP settings go through CoordinatorEmail, which takes the password as the plain
            // text typed in the box.
            Builder.CoordinatorEmail.SetSmtpConfiguration(textBoxSmtpServer.Text, (int)numericUpDownPort.Value, textBoxUserName.Text, textBoxPassword.Text, checkBoxSsl.Checked);

            // The combo index is cast straight back to the enum; this matches the enum only
            // because PopulateOther adds one item per enum value in Enum.GetValues order.
            PermissionsModelEnum updType = (PermissionsModelEnum)comboBoxPermissionModel.SelectedIndex;
            if (Builder.CoordinatorDataStore.SettingsServer.Business.PermissionModel != updType) {
                Builder.CoordinatorDataStore.SettingsServer.Business.PermissionModel = updType;
            }

            AuthenticationComplexityEnum updAuthType = (AuthenticationComplexityEnum)comboBoxAuthenticationComplexity.SelectedIndex;
            Builder.CoordinatorDataStore.SettingsServer.Business.AuthenticationComplexity = updAuthType;

            // The constructor arguments are days, hours, minutes and seconds, so 2 minutes and 15
            // seconds gives a 135-second interval.
            TimeSpan updValue = new TimeSpan(0, 0, (int)numericUpDownInstantReplayMinutes.Value, (int)numericUpDownInstantReplaySeconds.Value);
            Builder.CoordinatorDataStore.SettingsServer.Business.InstantReplayInterval = updValue;

            Builder.CoordinatorDataStore.SettingsServer.Business.CustomHelpTitle = textBoxCustomHelpTitle.Text;
            Builder.CoordinatorDataStore.SettingsServer.Business.CustomHelpLink = textBoxCustomHelpLink.Text;

            // Writes the business settings changed above in a single call; the server URL is
            // handled after this call and is not part of it.
            Builder.CoordinatorDataStore.SettingsServerSave();

            SetServerUrl(textBoxServerUrl.Text.Trim());
        }

        #region Validation

        private bool IsValidServerAddress() {
            return true;
        }

        private bool IsValidUri(string uri) {
            // Uri.CheckHostName tells literal IPv4 or IPv6 addresses apart from names, so those
            // skip the DNS lookup below.
            UriHostNameType hostType = Uri.CheckHostName(uri);
            if (hostType == UriHostNameType.IPv4 || hostType == UriHostNameType.IPv6) {
                return true;
            }

            try {
                // Any failed lookup, whatever the exception, counts as an invalid host.
                Dns.GetHostEntry(uri);
                return true;
            } catch (Exception) {
                return false;
            }
        }

        private bool IsValidSmtpAddress() {
            // A blank server is allowed, meaning SMTP is not set up; only non-blank text must
            // match the pattern.
            if (textBoxSmtpServer.Text.Trim() == string.Empty) {
                return true;
            }

            string regex = RegularExpressions.IpAddressOrDns;
            // Regex.Match succeeds on a match anywhere in the trimmed text unless the shared
            // pattern is anchored.
            Match match = Regex.Match(textBoxSmtpServer.Text.Trim(), regex);
            if (match.Success) {
                return true;
            }

            string error = CoordinatorText.GetText(TextId.InvalidSmtpServerDns);
            errorProvider.SetError(textBoxSmtpServer, error);
            return false;
        }

        private bool IsValidCustomHelp() {
            // both the link and the title must be blank, or both the link & the title must have a value:
            if (textBoxCustomHelpTitle.Text.Trim() == string.Empty && textBoxCustomHelpLink.Text.Trim() == string.Empty) {
                return true;
            }

            // The title is checked before the link, so when only the link is filled the title box
            // gets the error.
            if (textBoxCustomHelpTitle.Text.Trim() == string.Empty) {
                string error = CoordinatorText.GetText(TextId.CustomHelpTitleRequired);
                errorProvider.SetError(textBoxCustomHelpTitle, error);
                return false;
            }

            if (textBoxCustomHelpLink.Text.Trim() == string.Empty) {
                string error = CoordinatorText.GetText(TextId.CustomHelpLinkRequired);
                errorProvider.SetError(textBoxCustomHelpLink, error);
                return false;
            }

            return true;
        }

        #endregion

        #region Populate

        private void PopulateSmtpSetup() {
            textBoxSmtpServer.Text = Builder.CoordinatorEmail.SmtpAddress;
            // A stored port of zero or less is shown as 25, because the control's minimum is 1.
            if (Builder.CoordinatorEmail.SmtpPort > 0) {
                numericUpDownPort.Value = Builder.CoordinatorEmail.SmtpPort;
            } else {
                numericUpDownPort.Value = 25;
            }

            textBoxUserName.Text = Builder.CoordinatorEmail.SmtpUsername;
            textBoxPassword.Text = Builder.CoordinatorEmail.SmtpPassword;
            checkBoxSsl.Checked = Builder.CoordinatorEmail.SmtpSsl;
        }

        private void PopulateOther() {
            // populate permissions model combo
            foreach (Enum value in Enum.GetValues(typeof(PermissionsModelEnum))) {
                string text = string.Format("PermissionType_{0}", value.ToString());
                // Enum.Parse throws if TextId has no member named after the enum value, for
                // example PermissionType_ plus the value's name.
                TextId num = (TextId)Enum.Parse(typeof(TextId), text);
                string permissionsText = CoordinatorText.GetText(num);
                comboBoxPermissionModel.Items.Add(permissionsText);
            }
            comboBoxPermissionModel.SelectedIndex = (int)Builder.CoordinatorDataStore.SettingsServer.Business.PermissionModel;

            // populate authentication complexity model combo
            foreach (Enum value in Enum.GetValues(typeof(AuthenticationComplexityEnum))) {
                string text = string.Format("AuthenticationComplexity_{0}", value.ToString());
                TextId num = (TextId)Enum.Parse(typeof(TextId), text);
                string authenticationText = CoordinatorText.GetText(num);
                comboBoxAuthenticationComplexity.Items.Add(authenticationText);
            }
            comboBoxAuthenticationComplexity.SelectedIndex = (int)Builder.CoordinatorDataStore.SettingsServer.Business.AuthenticationComplexity;

            // Both combos are disabled for users without the ServerPropertiesEdit permission on
            // the server node; Save still writes their unchanged values.
            bool isEnabled = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.ServerPropertiesEdit);

            comboBoxPermissionModel.Enabled = isEnabled;
            comboBoxAuthenticationComplexity.Enabled = isEnabled;

            // instant replay
            numericUpDownInstantReplayMinutes.Value = (int)Builder.CoordinatorDataStore.SettingsServer.Business.InstantReplayInterval.TotalMinutes;
            numericUpDownInstantReplaySeconds.Value = Builder.CoordinatorDataStore.SettingsServer.Business.InstantReplayInterval.Seconds;
        }

        private void PopulateCustomHelp() {
            textBoxCustomHelpTitle.Text = Builder.CoordinatorDataStore.SettingsServer.Business.CustomHelpTitle;
            textBoxCustomHelpLink.Text = Builder.CoordinatorDataStore.SettingsServer.Business.CustomHelpLink;
        }

        #endregion

        #region Events

        private void buttonTest_Click(object sender, EventArgs e) {
            FormTestEmail dlg = new FormTestEmail();
            try {
                // The dialog supplies the recipient in SelectedValue; any result other than OK
                // cancels the test before anything is sent.
                if (dlg.ShowDialog() != DialogResult.OK) {
                    return;
                }

                // Repaints the form so the closed dialog's area is redrawn before the blocking
                // send.
                Update();

                Cursor.Current = Cursors.WaitCursor;
                // Sends with the unsaved values from the form, so the settings can be checked
                // before OK commits them.
                Builder.CoordinatorEmail.SendTestMessage(Builder.CoordinatorEmail.AutoEmailAddress, dlg.SelectedValue, textBoxSmtpServer.Text, (int)numericUpDownPort.Value, textBoxUserName.Text, textBoxPassword.Text, checkBoxSsl.Checked);
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessage(string.Format(CoordinatorText.GetText(TextId.NotifyTestEmailSent), dlg.SelectedValue));
            } catch (Exception ex) {
                // The wait cursor is reset on the failure path as well, and the exception message
                // is placed into the localized status text.
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(string.Format(CoordinatorText.GetText(TextId.FormServerProperties_MessageTestEmailFailed), ex.Message));
            }
        }

        private void textBoxSmtpServer_TextChanged(object sender, EventArgs e) {
            buttonTest.Enabled = (textBoxSmtpServer.Text.Trim().Length > 0);
        }

        private void textBoxServerUrl_TextChanged(object sender, EventArgs e) {
            textBoxClientDownloadUrl.Text = textBoxServerUrl.Text.Trim();
            if (textBoxServerUrl.Text.Length > 0) {
                textBoxClientDownloadUrl.Text = textBoxClientDownloadUrl.Text.TrimEnd('/') + "/ClientNewInstall.aspx";
                buttonLaunch.Enabled = true;
            } else {
                textBoxClientDownloadUrl.Text = string.Empty;
                buttonLaunch.Enabled = false;
            }
        }

        private void buttonLaunch_Click(object sender, EventArgs e) {
            errorProvider.Clear();

            // An empty download URL means the server URL is empty, so the error is placed on the
            // server URL box, which the user can edit.
            if (textBoxClientDownloadUrl.Text.Trim() == string.Empty) {
                errorProvider.SetError(textBoxServerUrl, CoordinatorText.GetText(TextId.RequiredPrompt));
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.TestingConnection));

            // The wait cursor and status message surround this check and are reset before its
            // result is used.
            bool success = IsValidServerAddress();

            Builder.FormMain.ShowStatusMessage(string.Empty);
            Cursor.Current = Cursors.Default;

            if (!success) {
                return;
            }

            try {
                // Process.Start hands the URL to the shell, which opens it in the default browser;
                // any failure shows a localized message box instead.
                Process.Start(textBoxClientDownloadUrl.Text.Trim());
            } catch (Exception) {
                MessageBox.Show(CoordinatorText.GetText(TextId.ErrorLaunchingBrowser));
            }
        }

        private void buttonOk_Click(object sender, EventArgs e) {
            // Invalid input leaves the dialog open with the error provider marking the field;
            // nothing is saved.
            if (!IsValid()) {
                return;
            }

            Save();

            // The result is set before Close so the caller of ShowDialog sees OK only after a
            // successful save.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            Close();
        }

        #endregion

        #region Server Url

        private string GetServerUrl() {
            // Outside client-server mode there is no server URL, so the box starts empty and
            // Launch stays disabled.
            if (!Builder.CoordinatorSettings.Machine.IsInClientServerMode) {
                return string.Empty;
            }
            if (Builder.CoordinatorSettings.Machine.IsServerRemote) {
                if (Builder.CoordinatorSettings.Machine.WebServerUrl == null) {
                    return string.Empty;
                }
                if (Builder.CoordinatorSettings.Machine.WebServerUrl.LastIndexOf("/") < 0) {
                    return string.Empty;
                }

                return Builder.CoordinatorSettings.Machine.WebServerUrl.Substring(0, Builder.CoordinatorSettings.Machine.WebServerUrl.LastIndexOf("/"));
            } else {
                // Concatenating with an empty string turns a null DefaultServerUrl into an empty
                // string.
                return Builder.CoordinatorSettings.Machine.DefaultServerUrl + "";
            }
        }

        private void SetServerUrl(string newServerUrl) {
            // The URL is stored only for the web-service data service, and an empty URL never
            // overwrites the existing setting.
            if (Builder.CoordinatorSettings.Machine.DataServiceCode != DataServiceCode.WebService) {
                return;
            }
            if (newServerUrl.Length == 0) {
                return;
            }

            Builder.CoordinatorSettings.Machine.DataServiceConfig = newServerUrl.TrimEnd('/') + "/WSServerDataService.asmx";
        }

        #endregion

        /// <summary>
        /// Wired to Leave in the designer, so Test is re-enabled or disabled when focus moves off
        /// the SMTP server box.
        /// </summary>
        private void textBoxSmtpServer_Leave(object sender, EventArgs e) {
            buttonTest.Enabled = (textBoxSmtpServer.Text.Trim().Length > 0);
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only managed components are disposed, and only on an explicit Dispose; the base call
            // always runs.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormServerProperties));
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelCustomHelpSeparator = new System.Windows.Forms.Panel();
            this.panelAuthModelSeparator = new System.Windows.Forms.Panel();
            this.panelInstantReplaySeparator = new System.Windows.Forms.Panel();
            this.buttonLaunch = new System.Windows.Forms.Button();
            this.textBoxClientDownloadUrl = new System.Windows.Forms.TextBox();
            this.textBoxServerUrl = new System.Windows.Forms.TextBox();
            this.labelClientBinariesUrl = new System.Windows.Forms.Label();
            this.labelServerUrl = new System.Windows.Forms.Label();
            this.textBoxCustomHelpLink = new System.Windows.Forms.TextBox();
            this.labelHelpLink = new System.Windows.Forms.Label();
            this.textBoxCustomHelpTitle = new System.Windows.Forms.TextBox();
            this.labelHelpTitle = new System.Windows.Forms.Label();
            this.panelPermissionSeparator = new System.Windows.Forms.Panel();
            this.numericUpDownInstantReplaySeconds = new System.Windows.Forms.NumericUpDown();
            this.labelPermissionModel = new System.Windows.Forms.Label();
            this.numericUpDownInstantReplayMinutes = new System.Windows.Forms.NumericUpDown();
            this.comboBoxPermissionModel = new System.Windows.Forms.ComboBox();
            this.labelSeconds = new System.Windows.Forms.Label();
            this.labelAuthentication = new System.Windows.Forms.Label();
            this.labelMinutes = new System.Windows.Forms.Label();
            this.comboBoxAuthenticationComplexity = new System.Windows.Forms.ComboBox();
            this.labelReplay = new System.Windows.Forms.Label();
            this.panelSmtpSeparator = new System.Windows.Forms.Panel();
            this.buttonTest = new System.Windows.Forms.Button();
            this.numericUpDownPort = new System.Windows.Forms.NumericUpDown();
            this.labelPasswordOptional = new System.Windows.Forms.Label();
            this.labelUserNameOptional = new System.Windows.Forms.Label();
            this.checkBoxSsl = new System.Windows.Forms.CheckBox();
            this.labelSsl = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelSmtpPassword = new System.Windows.Forms.Label();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.labelSmtpUserName = new System.Windows.Forms.Label();
            this.labelSmtpPort = new System.Windows.Forms.Label();
            this.textBoxSmtpServer = new System.Windows.Forms.TextBox();
            this.labelSmtpServer = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInstantReplaySeconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInstantReplayMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = System.Drawing.SystemColors.Control;
            this.buttonOk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonOk.Location = new System.Drawing.Point(214, 412);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 21);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCancel.Location = new System.Drawing.Point(295, 412);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 21);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // panelCustomHelpSeparator
            // 
            this.panelCustomHelpSeparator.BackColor = System.Drawing.Color.Transparent;
            this.panelCustomHelpSeparator.BackgroundImage = FenvoBex.TruNav.Client.Properties.Resources.LineHorizontal;
            this.panelCustomHelpSeparator.Location = new System.Drawing.Point(10, 341);
            this.panelCustomHelpSeparator.Name = "panelCustomHelpSeparator";
            this.panelCustomHelpSeparator.Size = new System.Drawing.Size(348, 2);
            this.panelCustomHelpSeparator.TabIndex = 207;
            // 
            // panelAuthModelSeparator
            // 
            this.panelAuthModelSeparator.BackColor = System.Drawing.Color.Transparent;
            this.panelAuthModelSeparator.BackgroundImage = FenvoBex.TruNav.Client.Properties.Resources.LineHorizontal;
            this.panelAuthModelSeparator.Location = new System.Drawing.Point(10, 230);
            this.panelAuthModelSeparator.Name = "panelAuthModelSeparator";
            this.panelAuthModelSeparator.Size = new System.Drawing.Size(348, 2);
            this.panelAuthModelSeparator.TabIndex = 206;
            // 
            // panelInstantReplaySeparator
            // 
            this.panelInstantReplaySeparator.BackColor = System.Drawing.Color.Transparent;
            this.panelInstantReplaySeparator.BackgroundImage = FenvoBex.TruNav.Client.Properties.Resources.LineHorizontal;
            this.panelInstantReplaySeparator.Location = new System.Drawing.Point(10, 273);
            this.panelInstantReplaySeparator.Name = "panelInstantReplaySeparator";
            this.panelInstantReplaySeparator.Size = new System.Drawing.Size(348, 2);
            this.panelInstantReplaySeparator.TabIndex = 205;
            // 
            // buttonLaunch
            // 
            this.buttonLaunch.BackColor = System.Drawing.SystemColors.Control;
            this.buttonLaunch.Enabled = false;
            this.buttonLaunch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonLaunch.Location = new System.Drawing.Point(311, 379);
            this.buttonLaunch.Name = "buttonLaunch";
            this.buttonLaunch.Size = new System.Drawing.Size(57, 21);
            this.buttonLaunch.TabIndex = 186;
            this.buttonLaunch.Text = "Launch";
            this.buttonLaunch.UseVisualStyleBackColor = true;
            this.buttonLaunch.Click += new System.EventHandler(this.buttonLaunch_Click);
            // 
            // textBoxClientDownloadUrl
            // 
            this.textBoxClientDownloadUrl.Location = new System.Drawing.Point(159, 379);
            this.textBoxClientDownloadUrl.Name = "textBoxClientDownloadUrl";
            this.textBoxClientDownloadUrl.ReadOnly = true;
            this.textBoxClientDownloadUrl.Size = new System.Drawing.Size(146, 20);
            this.textBoxClientDownloadUrl.TabIndex = 184;
            // 
            // textBoxServerUrl
            // 
            this.textBoxServerUrl.Location = new System.Drawing.Point(159, 353);
            this.textBoxServerUrl.Name = "textBoxServerUrl";
            this.textBoxServerUrl.Size = new System.Drawing.Size(146, 20);
            this.textBoxServerUrl.TabIndex = 183;
            this.textBoxServerUrl.TextChanged += new System.EventHandler(this.textBoxServerUrl_TextChanged);
            // 
            // labelClientBinariesUrl
            // 
            this.labelClientBinariesUrl.AutoSize = true;
            this.labelClientBinariesUrl.BackColor = System.Drawing.Color.Transparent;
            this.labelClientBinariesUrl.Location = new System.Drawing.Point(10, 382);
            this.labelClientBinariesUrl.Name = "labelClientBinariesUrl";
            this.labelClientBinariesUrl.Size = new System.Drawing.Size(109, 13);
            this.labelClientBinariesUrl.TabIndex = 203;
            this.labelClientBinariesUrl.Text = "Client Download URL";
            // 
            // labelServerUrl
            // 
            this.labelServerUrl.AutoSize = true;
            this.labelServerUrl.BackColor = System.Drawing.Color.Transparent;
            this.labelServerUrl.Location = new System.Drawing.Point(10, 356);
            this.labelServerUrl.Name = "labelServerUrl";
            this.labelServerUrl.Size = new System.Drawing.Size(63, 13);
            this.labelServerUrl.TabIndex = 204;
            this.labelServerUrl.Text = "Server URL";
            // 
            // textBoxCustomHelpLink
            // 
            this.textBoxCustomHelpLink.Location = new System.Drawing.Point(159, 311);
            this.textBoxCustomHelpLink.Name = "textBoxCustomHelpLink";
            this.textBoxCustomHelpLink.Size = new System.Drawing.Size(146, 20);
            this.textBoxCustomHelpLink.TabIndex = 182;
            // 
            // labelHelpLink
            // 
            this.labelHelpLink.BackColor = System.Drawing.Color.Transparent;
            this.labelHelpLink.Location = new System.Drawing.Point(10, 314);
            this.labelHelpLink.Name = "labelHelpLink";
            this.labelHelpLink.Size = new System.Drawing.Size(108, 23);
            this.labelHelpLink.TabIndex = 202;
            this.labelHelpLink.Tag = "";
            this.labelHelpLink.Text = "Custom Help Link";
            // 
            // textBoxCustomHelpTitle
            // 
            this.textBoxCustomHelpTitle.Location = new System.Drawing.Point(159, 285);
            this.textBoxCustomHelpTitle.Name = "textBoxCustomHelpTitle";
            this.textBoxCustomHelpTitle.Size = new System.Drawing.Size(146, 20);
            this.textBoxCustomHelpTitle.TabIndex = 181;
            // 
            // labelHelpTitle
            // 
            this.labelHelpTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelHelpTitle.Location = new System.Drawing.Point(10, 288);
            this.labelHelpTitle.Name = "labelHelpTitle";
            this.labelHelpTitle.Size = new System.Drawing.Size(108, 23);
            this.labelHelpTitle.TabIndex = 201;
            this.labelHelpTitle.Tag = "";
            this.labelHelpTitle.Text = "Custom Help Title";
            // 
            // panelPermissionSeparator
            // 
            this.panelPermissionSeparator.BackColor = System.Drawing.Color.Transparent;
            this.panelPermissionSeparator.BackgroundImage = FenvoBex.TruNav.Client.Properties.Resources.LineHorizontal;
            this.panelPermissionSeparator.Location = new System.Drawing.Point(10, 187);
            this.panelPermissionSeparator.Name = "panelPermissionSeparator";
            this.panelPermissionSeparator.Size = new System.Drawing.Size(348, 2);
            this.panelPermissionSeparator.TabIndex = 200;
            // 
            // numericUpDownInstantReplaySeconds
            // 
            this.numericUpDownInstantReplaySeconds.Location = new System.Drawing.Point(263, 243);
            this.numericUpDownInstantReplaySeconds.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownInstantReplaySeconds.Name = "numericUpDownInstantReplaySeconds";
            this.numericUpDownInstantReplaySeconds.Size = new System.Drawing.Size(42, 20);
            this.numericUpDownInstantReplaySeconds.TabIndex = 180;
            this.numericUpDownInstantReplaySeconds.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // labelPermissionModel
            // 
            this.labelPermissionModel.BackColor = System.Drawing.Color.Transparent;
            this.labelPermissionModel.ForeColor = System.Drawing.Color.Black;
            this.labelPermissionModel.Location = new System.Drawing.Point(10, 159);
            this.labelPermissionModel.Name = "labelPermissionModel";
            this.labelPermissionModel.Size = new System.Drawing.Size(108, 23);
            this.labelPermissionModel.TabIndex = 195;
            this.labelPermissionModel.Tag = "";
            this.labelPermissionModel.Text = "Permission Model";
            // 
            // numericUpDownInstantReplayMinutes
            // 
            this.numericUpDownInstantReplayMinutes.Location = new System.Drawing.Point(159, 243);
            this.numericUpDownInstantReplayMinutes.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownInstantReplayMinutes.Name = "numericUpDownInstantReplayMinutes";
            this.numericUpDownInstantReplayMinutes.Size = new System.Drawing.Size(42, 20);
            this.numericUpDownInstantReplayMinutes.TabIndex = 179;
            // 
            // comboBoxPermissionModel
            // 
            this.comboBoxPermissionModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPermissionModel.FormattingEnabled = true;
            this.comboBoxPermissionModel.Location = new System.Drawing.Point(159, 156);
            this.comboBoxPermissionModel.Name = "comboBoxPermissionModel";
            this.comboBoxPermissionModel.Size = new System.Drawing.Size(146, 21);
            this.comboBoxPermissionModel.TabIndex = 177;
            // 
            // labelSeconds
            // 
            this.labelSeconds.BackColor = System.Drawing.Color.Transparent;
            this.labelSeconds.ForeColor = System.Drawing.Color.Black;
            this.labelSeconds.Location = new System.Drawing.Point(311, 245);
            this.labelSeconds.Name = "labelSeconds";
            this.labelSeconds.Size = new System.Drawing.Size(36, 23);
            this.labelSeconds.TabIndex = 199;
            this.labelSeconds.Tag = "";
            this.labelSeconds.Text = "Sec";
            // 
            // labelAuthentication
            // 
            this.labelAuthentication.BackColor = System.Drawing.Color.Transparent;
            this.labelAuthentication.ForeColor = System.Drawing.Color.Black;
            this.labelAuthentication.Location = new System.Drawing.Point(10, 202);
            this.labelAuthentication.Name = "labelAuthentication";
            this.labelAuthentication.Size = new System.Drawing.Size(143, 23);
            this.labelAuthentication.TabIndex = 196;
            this.labelAuthentication.Tag = "";
            this.labelAuthentication.Text = "Authentication Complexity";
            // 
            // labelMinutes
            // 
            this.labelMinutes.BackColor = System.Drawing.Color.Transparent;
            this.labelMinutes.ForeColor = System.Drawing.Color.Black;
            this.labelMinutes.Location = new System.Drawing.Point(207, 245);
            this.labelMinutes.Name = "labelMinutes";
            this.labelMinutes.Size = new System.Drawing.Size(41, 23);
            this.labelMinutes.TabIndex = 198;
            this.labelMinutes.Tag = "";
            this.labelMinutes.Text = "Min";
            // 
            // comboBoxAuthenticationComplexity
            // 
            this.comboBoxAuthenticationComplexity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAuthenticationComplexity.FormattingEnabled = true;
            this.comboBoxAuthenticationComplexity.Location = new System.Drawing.Point(159, 199);
            this.comboBoxAuthenticationComplexity.Name = "comboBoxAuthenticationComplexity";
            this.comboBoxAuthenticationComplexity.Size = new System.Drawing.Size(146, 21);
            this.comboBoxAuthenticationComplexity.TabIndex = 178;
            // 
            // labelReplay
            // 
            this.labelReplay.BackColor = System.Drawing.Color.Transparent;
            this.labelReplay.ForeColor = System.Drawing.Color.Black;
            this.labelReplay.Location = new System.Drawing.Point(10, 245);
            this.labelReplay.Name = "labelReplay";
            this.labelReplay.Size = new System.Drawing.Size(123, 23);
            this.labelReplay.TabIndex = 197;
            this.labelReplay.Tag = "";
            this.labelReplay.Text = "Instant Replay";
            // 
            // panelSmtpSeparator
            // 
            this.panelSmtpSeparator.BackColor = System.Drawing.Color.Transparent;
            this.panelSmtpSeparator.BackgroundImage = FenvoBex.TruNav.Client.Properties.Resources.LineHorizontal;
            this.panelSmtpSeparator.Location = new System.Drawing.Point(10, 144);
            this.panelSmtpSeparator.Name = "panelSmtpSeparator";
            this.panelSmtpSeparator.Size = new System.Drawing.Size(348, 2);
            this.panelSmtpSeparator.TabIndex = 194;
            // 
            // buttonTest
            // 
            this.buttonTest.BackColor = System.Drawing.SystemColors.Control;
            this.buttonTest.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonTest.Location = new System.Drawing.Point(230, 113);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(75, 21);
            this.buttonTest.TabIndex = 176;
            this.buttonTest.Text = "Test";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // numericUpDownPort
            // 
            this.numericUpDownPort.Location = new System.Drawing.Point(159, 36);
            this.numericUpDownPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPort.Name = "numericUpDownPort";
            this.numericUpDownPort.Size = new System.Drawing.Size(146, 20);
            this.numericUpDownPort.TabIndex = 173;
            this.numericUpDownPort.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // labelPasswordOptional
            // 
            this.labelPasswordOptional.AutoSize = true;
            this.labelPasswordOptional.BackColor = System.Drawing.Color.Transparent;
            this.labelPasswordOptional.Location = new System.Drawing.Point(311, 91);
            this.labelPasswordOptional.Name = "labelPasswordOptional";
            this.labelPasswordOptional.Size = new System.Drawing.Size(50, 13);
            this.labelPasswordOptional.TabIndex = 191;
            this.labelPasswordOptional.Tag = "";
            this.labelPasswordOptional.Text = "(optional)";
            // 
            // labelUserNameOptional
            // 
            this.labelUserNameOptional.AutoSize = true;
            this.labelUserNameOptional.BackColor = System.Drawing.Color.Transparent;
            this.labelUserNameOptional.Location = new System.Drawing.Point(311, 65);
            this.labelUserNameOptional.Name = "labelUserNameOptional";
            this.labelUserNameOptional.Size = new System.Drawing.Size(50, 13);
            this.labelUserNameOptional.TabIndex = 189;
            this.labelUserNameOptional.Tag = "";
            this.labelUserNameOptional.Text = "(optional)";
            // 
            // checkBoxSsl
            // 
            this.checkBoxSsl.AutoSize = true;
            this.checkBoxSsl.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxSsl.Location = new System.Drawing.Point(159, 117);
            this.checkBoxSsl.Name = "checkBoxSsl";
            this.checkBoxSsl.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSsl.TabIndex = 193;
            this.checkBoxSsl.UseVisualStyleBackColor = true;
            // 
            // labelSsl
            // 
            this.labelSsl.BackColor = System.Drawing.Color.Transparent;
            this.labelSsl.Location = new System.Drawing.Point(10, 117);
            this.labelSsl.Name = "labelSsl";
            this.labelSsl.Size = new System.Drawing.Size(108, 23);
            this.labelSsl.TabIndex = 192;
            this.labelSsl.Tag = "";
            this.labelSsl.Text = "SSL";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(159, 88);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(146, 20);
            this.textBoxPassword.TabIndex = 175;
            // 
            // labelSmtpPassword
            // 
            this.labelSmtpPassword.BackColor = System.Drawing.Color.Transparent;
            this.labelSmtpPassword.Location = new System.Drawing.Point(10, 91);
            this.labelSmtpPassword.Name = "labelSmtpPassword";
            this.labelSmtpPassword.Size = new System.Drawing.Size(108, 23);
            this.labelSmtpPassword.TabIndex = 190;
            this.labelSmtpPassword.Tag = "";
            this.labelSmtpPassword.Text = "Password";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new System.Drawing.Point(159, 62);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size(146, 20);
            this.textBoxUserName.TabIndex = 174;
            // 
            // labelSmtpUserName
            // 
            this.labelSmtpUserName.BackColor = System.Drawing.Color.Transparent;
            this.labelSmtpUserName.Location = new System.Drawing.Point(10, 65);
            this.labelSmtpUserName.Name = "labelSmtpUserName";
            this.labelSmtpUserName.Size = new System.Drawing.Size(108, 23);
            this.labelSmtpUserName.TabIndex = 188;
            this.labelSmtpUserName.Tag = "";
            this.labelSmtpUserName.Text = "User Name";
            // 
            // labelSmtpPort
            // 
            this.labelSmtpPort.BackColor = System.Drawing.Color.Transparent;
            this.labelSmtpPort.Location = new System.Drawing.Point(10, 38);
            this.labelSmtpPort.Name = "labelSmtpPort";
            this.labelSmtpPort.Size = new System.Drawing.Size(108, 23);
            this.labelSmtpPort.TabIndex = 187;
            this.labelSmtpPort.Tag = "";
            this.labelSmtpPort.Text = "Port";
            // 
            // textBoxSmtpServer
            // 
            this.textBoxSmtpServer.Location = new System.Drawing.Point(159, 10);
            this.textBoxSmtpServer.Name = "textBoxSmtpServer";
            this.textBoxSmtpServer.Size = new System.Drawing.Size(146, 20);
            this.textBoxSmtpServer.TabIndex = 172;
            this.textBoxSmtpServer.Leave += new System.EventHandler(this.textBoxSmtpServer_Leave);
            // 
            // labelSmtpServer
            // 
            this.labelSmtpServer.BackColor = System.Drawing.Color.Transparent;
            this.labelSmtpServer.Location = new System.Drawing.Point(10, 13);
            this.labelSmtpServer.Name = "labelSmtpServer";
            this.labelSmtpServer.Size = new System.Drawing.Size(108, 23);
            this.labelSmtpServer.TabIndex = 185;
            this.labelSmtpServer.Tag = "";
            this.labelSmtpServer.Text = "SMTP Server";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // FormServerProperties
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(379, 444);
            this.Controls.Add(this.panelCustomHelpSeparator);
            this.Controls.Add(this.panelAuthModelSeparator);
            this.Controls.Add(this.panelInstantReplaySeparator);
            this.Controls.Add(this.buttonLaunch);
            this.Controls.Add(this.textBoxClientDownloadUrl);
            this.Controls.Add(this.textBoxServerUrl);
            this.Controls.Add(this.labelClientBinariesUrl);
            this.Controls.Add(this.labelServerUrl);
            this.Controls.Add(this.textBoxCustomHelpLink);
            this.Controls.Add(this.labelHelpLink);
            this.Controls.Add(this.textBoxCustomHelpTitle);
            this.Controls.Add(this.labelHelpTitle);
            this.Controls.Add(this.panelPermissionSeparator);
            this.Controls.Add(this.numericUpDownInstantReplaySeconds);
            this.Controls.Add(this.labelPermissionModel);
            this.Controls.Add(this.numericUpDownInstantReplayMinutes);
            this.Controls.Add(this.comboBoxPermissionModel);
            this.Controls.Add(this.labelSeconds);
            this.Controls.Add(this.labelAuthentication);
            this.Controls.Add(this.labelMinutes);
            this.Controls.Add(this.comboBoxAuthenticationComplexity);
            this.Controls.Add(this.labelReplay);
            this.Controls.Add(this.panelSmtpSeparator);
            this.Controls.Add(this.buttonTest);
            this.Controls.Add(this.numericUpDownPort);
            this.Controls.Add(this.labelPasswordOptional);
            this.Controls.Add(this.labelUserNameOptional);
            this.Controls.Add(this.checkBoxSsl);
            this.Controls.Add(this.labelSsl);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.labelSmtpPassword);
            this.Controls.Add(this.textBoxUserName);
            this.Controls.Add(this.labelSmtpUserName);
            this.Controls.Add(this.labelSmtpPort);
            this.Controls.Add(this.textBoxSmtpServer);
            this.Controls.Add(this.labelSmtpServer);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormServerProperties";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Server Properties";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInstantReplaySeconds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInstantReplayMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

/*
 * Loads the diagnostic polling and email notification settings from
 * Builder.CoordinatorDataStore.SettingsServer.Service into a dialog, lets the user edit them, and
 * writes them back and saves when OK passes validation. Loading runs from the constructor at
 * runtime only, after the designer has built the controls and their captions have been localized.
 * The two email boxes are checked on Validated and again on OK. The results are kept in two flags
 * that EnableButtons reads to enable or disable OK and Test. The Celsius and Fahrenheit checkboxes
 * work as a pair: checking one unchecks the other, converts the threshold, and shows only that
 * unit's box.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using FenvoBex.TruNav.Common;
using System.ComponentModel;

namespace FenvoBex.TruNav.Client
{
	public class FormServerHealthDiagnostics : Form
	{
		#region Private data members

		/// <summary>
		/// Owns the ErrorProvider and ToolTip created in InitializeComponent, so Dispose releases
		/// them through this container.
		/// </summary>
		System.ComponentModel.IContainer components;

		private NumericUpDown numericUpDownKeepDiagnosticDataFor;
		private Label labelDays;
		private Label labelNotificationLifeSpan;
		private ComboBox comboBoxDiagnosticInterval;
		private DateTimePicker dateTimePickerDiagnosticStartTime;
		private NumericUpDown numericUpDownDiagnosticInterval;
		private Label labelDiagnosticInterval;
		private Label labelDiagnosticStart;
		private Button buttonCancel;
		private Button buttonOk;
		private TextBox textBoxAlternateEmail;
		private Label labelAlternateEmail;
		private TextBox textBoxPrimaryEmail;
		private Label labelPrimaryEmail;
		private CheckBox checkBoxCamerasInAlarm;
		private CheckBox checkBoxHddStatus;
		private CheckBox checkBoxCamerasInVideoLoss;
		private CheckBox checkBoxRecordStatus;
		private CheckBox checkBoxAbnormalDeviceHealth;
		/// <summary>
		/// Both threshold boxes allow 1 to 65535 with one decimal place, and only the box for the
		/// checked unit is visible.
		/// </summary>
		private NumericUpDown numericUpDownTempC;
		private NumericUpDown numericUpDownTempF;
		private GroupBox groupBox1;
		private Button buttonTest;
		private ErrorProvider errorProvider;
		private CheckBox checkBoxHddTempF;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private ToolTip toolTip1;
		private CheckBox checkBoxHddTempC;
		private Label labelNote;

		/// <summary>
		/// Results of the last email check, where an empty box counts as valid; EnableButtons and
		/// IsValid read these flags.
		/// </summary>
		private bool _hasValidPrimaryEmail = false;
		private bool _hasValidAlternateEmail = false;
		/// <summary>
		/// Set while a temperature handler changes the other checkbox, so the Celsius handler
		/// returns at once instead of reacting to that change.
		/// </summary>
		bool _programmaticallyChangingHddTempCheckBoxes;
		#endregion

		#region Construction

		public FormServerHealthDiagnostics()
		{
			InitializeComponent();

			Text = CoordinatorText.GetText( TextId.HealthDiagnosticsTitle );

			this.groupBox1.Text = CoordinatorText.GetText( TextId.DiagnosticsAutomatedDiagnosticPolling );
			this.groupBox2.Text = CoordinatorText.GetText( TextId.DiagnosticsNotifyOn );
			this.groupBox3.Text = CoordinatorText.GetText( TextId.EmailGroup ); 

			this.labelDiagnosticStart.Text = CoordinatorText.GetText( TextId.DiagnosticsStartTime );
			this.labelDiagnosticInterval.Text = CoordinatorText.GetText( TextId.DiagnosticsInterval );
			this.labelNotificationLifeSpan.Text = CoordinatorText.GetText( TextId.DiagnosticsKeepFor );
			labelDays.Text = CoordinatorText.GetText( TextId.TimeDays );

			this.labelPrimaryEmail.Text = CoordinatorText.GetText( TextId.BackupPrimaryEmail );
			this.labelAlternateEmail.Text = CoordinatorText.GetText( TextId.BackupAlternateEmail );
			this.labelDays.Text = CoordinatorText.GetText( TextId.TimeDaysLowerCase );
			this.labelNote.Text = CoordinatorText.GetText( TextId.NotificationConfigurationNote );

			this.checkBoxAbnormalDeviceHealth.Text = CoordinatorText.GetText( TextId.DiagnosticsAbnormalHealth );
			this.checkBoxCamerasInAlarm.Text = CoordinatorText.GetText( TextId.DiagnosticsCamerasInAlarm );
			this.checkBoxCamerasInVideoLoss.Text = CoordinatorText.GetText( TextId.DiagnosticsCamerasInVideoLoss );
			this.checkBoxRecordStatus.Text = CoordinatorText.GetText( TextId.DiagnosticsRecordingStatus );
			this.checkBoxHddStatus.Text = CoordinatorText.GetText( TextId.DiagnosticsHddStatus );
			// The ">=" suffix makes each caption read as a threshold comparison in front of its
			// number box.
			this.checkBoxHddTempC.Text = CoordinatorText.GetText( TextId.DiagnosticsHddTempC ) + ">=";
			this.checkBoxHddTempF.Text = CoordinatorText.GetText( TextId.DiagnosticsHddTempF ) + ">=";

			this.buttonTest.Text = CoordinatorText.GetText( TextId.BackupTest );
			this.buttonOk.Text = CoordinatorText.GetText( TextId.ButtonOk );
			this.buttonCancel.Text = CoordinatorText.GetText( TextId.ButtonCancel );

			// FB43560 - Designer fails when trying to load diagnostic polling service settings at design time.
			// This will only work at Runtime, not Design-Time since data connection has not been established.
			if( LicenseManager.UsageMode == LicenseUsageMode.Runtime )
				PopulateDiagnosticServiceSettings();
		}

		private void PopulateDiagnosticServiceSettings()
		{
			// Populate the Start Time.
			dateTimePickerDiagnosticStartTime.Value = DateTime.Today.Add( Builder.CoordinatorDataStore.SettingsServer.Service.DiagnosticPolling_PollingStartTimeOfDay );

			// Populate the user interface with its interval options.
			this.comboBoxDiagnosticInterval.Items.Add( CoordinatorText.GetText(TextId.TimeHoursLowerCase) );
			// Items are added in the order hours then days, because SaveDiagnosticServiceSettings
			// treats SelectedIndex 0 as hours and any other index as days.
			this.comboBoxDiagnosticInterval.Items.Add( CoordinatorText.GetText(TextId.TimeDaysLowerCase) );

			// Initialize the interface with the service settings.
			TimeSpan interval = Builder.CoordinatorDataStore.SettingsServer.Service.DiagnosticPolling_PollingInterval;
			// An interval under one day, or not a whole number of days, is shown in hours, otherwise
			// in whole days. For example 36 hours has TotalDays = 1.5, so it shows as 36 hours.
			if( interval.Days < 1 || interval.Ticks % TimeSpan.TicksPerDay != 0 )
			{
				this.comboBoxDiagnosticInterval.SelectedIndex = 0; // Hours
				// The interval box accepts 1 to 65535. For example, a stored interval of 6 hours
				// shows as 6 with "hours" selected.
				numericUpDownDiagnosticInterval.Value = (int)interval.TotalHours; // Initialize. No safeguards needed.
			}
			else
			{
				this.comboBoxDiagnosticInterval.SelectedIndex = 1; // Days
				// For example, 2 whole days shows as 2 with "days" selected.
				numericUpDownDiagnosticInterval.Value = (int)interval.TotalDays; // Initialize. No safeguards needed.
			}

			textBoxPrimaryEmail.Text = Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_PrimaryEmail;
			textBoxAlternateEmail.Text = Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_AlternateEmail;

			checkBoxAbnormalDeviceHealth.Checked = Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_EmailOnTotalHealth;
			checkBoxCamerasInAlarm.Checked = Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_EmailOnCamerasInAlarm;
			checkBoxCamerasInVideoLoss.Checked = Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_EmailOnCamerasInVideoLoss;
			checkBoxRecordStatus.Checked = Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_EmailOnRecordStatus;
			checkBoxHddStatus.Checked = Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_EmailOnHddStatus;

			if( Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_EmailOnHddTempCelsius )
			{
				// Checking this box fires checkBoxHddTempC_CheckedChanged, which converts the
				// Fahrenheit box's value. With the designer's default of 95 this gives (95 - 32) *
				// 5 / 9 = 35. The stored maximum assigned two lines later then replaces it.
				checkBoxHddTempC.Checked = true;
				checkBoxHddTempF.Checked = false;
				// Math.Max keeps the value at or above the box's Minimum of 1, because
				// NumericUpDown.Value throws when it is set below Minimum.
				numericUpDownTempC.Value = Math.Max( Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_HddTempMaxCelsius, 1 );
			}
			else
			{
				checkBoxHddTempC.Checked = false;
				// This fires checkBoxHddTempF_CheckedChanged, which converts the Celsius value
				// first (35 * 9 / 5 + 32 = 95 with the default) before the stored Fahrenheit
				// maximum overwrites it.
				checkBoxHddTempF.Checked = true;
				numericUpDownTempF.Value = Math.Max( Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_HddTempMaxFahrenheit, 1 );
			}

			// Visibility is set explicitly here so it is correct no matter which CheckedChanged
			// events actually fired during loading.
			numericUpDownTempC.Visible = checkBoxHddTempC.Checked;
			numericUpDownTempF.Visible = !checkBoxHddTempC.Checked;

			// The stored life span is truncated to whole days and raised to at least 1, the box's
			// minimum. The box's maximum is 365.
			numericUpDownKeepDiagnosticDataFor.Value = Math.Max( (int)Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_LifeSpan.TotalDays, 1 );

			// Runs both email checks on the loaded addresses so the flags and the OK and Test
			// buttons match them before the dialog is shown.
			textBoxPrimaryEmail_Validated( this, null );
			textBoxAlternateEmail_Validated( this, null );
		}

		private void SaveDiagnosticServiceSettings()
		{
			// Save the Start Time.
			Builder.CoordinatorDataStore.SettingsServer.Service.DiagnosticPolling_PollingStartTimeOfDay = dateTimePickerDiagnosticStartTime.Value.TimeOfDay;

			// Save the Interval.
			TimeSpan timeSpan;
			// Index 0 means hours, matching the order in which PopulateDiagnosticServiceSettings
			// added the items.
			if( comboBoxDiagnosticInterval.SelectedIndex == 0 )
			{
				// Hours
				timeSpan = TimeSpan.FromHours( (double)numericUpDownDiagnosticInterval.Value );
			}
			else
			{
				// Days
				timeSpan = TimeSpan.FromDays( (double)numericUpDownDiagnosticInterval.Value );
			}
			Builder.CoordinatorDataStore.SettingsServer.Service.DiagnosticPolling_PollingInterval = timeSpan;

			Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_PrimaryEmail = textBoxPrimaryEmail.Text;
			Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_AlternateEmail = textBoxAlternateEmail.Text;

			Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_EmailOnTotalHealth = checkBoxAbnormalDeviceHealth.Checked;
			Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_EmailOnCamerasInAlarm = checkBoxCamerasInAlarm.Checked;
			Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_EmailOnCamerasInVideoLoss = checkBoxCamerasInVideoLoss.Checked;
			Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_EmailOnRecordStatus = checkBoxRecordStatus.Checked;
			Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_EmailOnHddStatus = checkBoxHddStatus.Checked;

			if( checkBoxHddTempC.Checked )
			{
				Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_EmailOnHddTempCelsius = true;
				Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_EmailOnHddTempFahrenheit = false;
				// The cast truncates the one-decimal value. For example, 37.8 is saved as 37.
				Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_HddTempMaxCelsius = (int)numericUpDownTempC.Value;
			}
			else
			{
				Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_EmailOnHddTempCelsius = false;
				Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_EmailOnHddTempFahrenheit = true;
				Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_HddTempMaxFahrenheit = (int)numericUpDownTempF.Value;
			}

			// Whole days only. The box limits this to 1 through 365.
			Builder.CoordinatorDataStore.SettingsServer.Service.Diagnostic_LifeSpan = TimeSpan.FromDays( (int)numericUpDownKeepDiagnosticDataFor.Value );

			// Every value above is assigned first and then persisted in this single call.
			Builder.CoordinatorDataStore.SettingsServerSave();
		}

		private bool IsValidSmtpAddress( string emailAddress )
		{
			string validEmail = RegularExpressions.Email;

			Match match = Regex.Match( emailAddress.Trim(), validEmail );

			return match.Success;
		}

		private void buttonOk_Click( object sender, EventArgs e )
		{
			if( !IsValid() )
			{
				// buttonOk has DialogResult.OK set in the designer, so clicking it would close the
				// dialog. Setting None keeps the dialog open while an address is invalid.
				DialogResult = DialogResult.None;
				return;
			}

			MessageBox.Show( CoordinatorText.GetText( TextId.DiagnosticsSettingsChanged ), CoordinatorText.GetText( TextId.HealthDiagnosticsTitle ), MessageBoxButtons.OK, MessageBoxIcon.Information );
			
			// First save service and server settings to permanent data store.
			SaveDiagnosticServiceSettings();

			DialogResult = DialogResult.OK;
		}

		private void buttonCancel_Click( object sender, EventArgs e )
		{
			// buttonCancel also carries DialogResult.Cancel from the designer, so the caller sees
			// Cancel and nothing is saved.
			Close();
		}

		private void textBoxPrimaryEmail_Validated( object sender, EventArgs e )
		{
			// Clear removes every error this provider shows, including an error on the other email
			// box.
			errorProvider.Clear();

			// An empty or whitespace-only box is valid and means no address.
			_hasValidPrimaryEmail = IsValidSmtpAddress( textBoxPrimaryEmail.Text ) || textBoxPrimaryEmail.Text.Trim().Length == 0;

			if( !_hasValidPrimaryEmail )
			{
				string error = CoordinatorText.GetText( TextId.BackupInvalidEmailAddress );
				errorProvider.SetError( textBoxPrimaryEmail, error );
			}

			EnableButtons();
		}

		private void textBoxAlternateEmail_Validated( object sender, EventArgs e )
		{
			errorProvider.Clear();

			_hasValidAlternateEmail = IsValidSmtpAddress( textBoxAlternateEmail.Text ) || textBoxAlternateEmail.Text.Trim().Length == 0;

			if( !_hasValidAlternateEmail )
			{
				string error = CoordinatorText.GetText( TextId.BackupInvalidEmailAddress );
				errorProvider.SetError( textBoxAlternateEmail, error );
			}

			EnableButtons();
		}

		private void EnableButtons()
		{
			// OK is enabled only when both addresses are valid.
			buttonOk.Enabled = false;

			if( _hasValidPrimaryEmail && _hasValidAlternateEmail )
			{
				buttonOk.Enabled = true;

				// If at least one email address is specified, then enable Test.
				if( textBoxPrimaryEmail.Text.Trim().Length > 0 || textBoxAlternateEmail.Text.Trim().Length > 0 )
				{
					buttonTest.Enabled = true;
				}
				else
				{
					buttonTest.Enabled = false;
				}
			}
			else
			{
				buttonTest.Enabled = false;
			}
		}
		
		private bool IsValid()
		{
			// The checks run again because Validated fires only when focus leaves a box, and
			// pressing Enter for the AcceptButton may not leave it. The early return after the
			// primary check also keeps its error visible, since the alternate check would clear
			// it.
			textBoxPrimaryEmail_Validated( this, null );
			if( !this._hasValidPrimaryEmail )
				return false;

			textBoxAlternateEmail_Validated( this, null );
			if( !this._hasValidAlternateEmail )
				return false;

			return true;
		}

		private void buttonTest_Click( object sender, EventArgs e )
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// An empty or malformed address fails this match and is skipped, so only
				// well-formed addresses receive a test message.
				if( IsValidSmtpAddress( textBoxPrimaryEmail.Text ) )
				{
					Builder.CoordinatorEmail.SendTestMessage( textBoxPrimaryEmail.Text );

					Builder.FormMain.ShowStatusMessage( string.Format( CoordinatorText.GetText( TextId.BackupEmailTest ), textBoxPrimaryEmail.Text ) );
				}

				if( IsValidSmtpAddress( textBoxAlternateEmail.Text ) )
				{
					// If sending to the primary address throws, control jumps to the catch and
					// this second send does not happen.
					Builder.CoordinatorEmail.SendTestMessage( textBoxAlternateEmail.Text );

					Builder.FormMain.ShowStatusMessage( string.Format( CoordinatorText.GetText( TextId.BackupEmailTest ), textBoxAlternateEmail.Text ) );
				}
			}
			catch( Exception ex )
			{
				Cursor.Current = Cursors.Default;
				// The exception message is shown as a status error, and the dialog stays open.
				Builder.FormMain.ShowStatusMessageError( string.Format( CoordinatorText.GetText( TextId.BackupEmailTestError ), ex.Message ) );
			}
			Cursor.Current = Cursors.Default;
		}

		private void checkBoxHddTempC_CheckedChanged( object sender, EventArgs e )
		{
			// Returns when the other handler, or this one, changed the checkbox in code, so the
			// pair does not bounce.
			if( _programmaticallyChangingHddTempCheckBoxes )
				return;

			_programmaticallyChangingHddTempCheckBoxes = true;

			if( checkBoxHddTempC.Checked )
			{
				checkBoxHddTempF.Checked = false;

				// Convert and display value in C (round).
				decimal tempC = ( ( numericUpDownTempF.Value - 32 ) * 5 / 9 );
				// For example, 100 F gives 68 * 5 / 9 = 37.777..., which shows as 37.8. A result
				// outside 1 to 65535, such as 33 F giving about 0.56, falls back to the Minimum of
				// 1.
				numericUpDownTempC.Value = ( ( tempC >= numericUpDownTempC.Minimum ) && ( tempC <= numericUpDownTempC.Maximum ) ) ? tempC : numericUpDownTempC.Minimum;
			}

			// Unchecking Celsius skips the conversion above, and each box's visibility then simply
			// follows its own checkbox.
			numericUpDownTempC.Visible = checkBoxHddTempC.Checked;
			numericUpDownTempF.Visible = checkBoxHddTempF.Checked;

			_programmaticallyChangingHddTempCheckBoxes = false;
		}

		private void checkBoxHddTempF_CheckedChanged( object sender, EventArgs e )
		{
			_programmaticallyChangingHddTempCheckBoxes = true;

			if( checkBoxHddTempF.Checked )
			{
				checkBoxHddTempC.Checked = false;

				// Convert and display value in F (round).
				decimal tempF = ( ( numericUpDownTempC.Value * 9 / 5 ) + 32 );
				numericUpDownTempF.Value = ( ( tempF >= numericUpDownTempF.Minimum ) && ( tempF <= numericUpDownTempF.Maximum ) ) ? tempF : numericUpDownTempF.Minimum;
			}

			numericUpDownTempC.Visible = checkBoxHddTempC.Checked;
			numericUpDownTempF.Visible = checkBoxHddTempF.Checked;

			_programmaticallyChangingHddTempCheckBoxes = false;
		}
		#endregion

		#region IDisposable implementation

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is null only if InitializeComponent never ran. When it did run, it
				// holds the ErrorProvider and ToolTip.
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Designer

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormServerHealthDiagnostics));
            this.numericUpDownKeepDiagnosticDataFor = new System.Windows.Forms.NumericUpDown();
            this.labelDays = new System.Windows.Forms.Label();
            this.labelNotificationLifeSpan = new System.Windows.Forms.Label();
            this.comboBoxDiagnosticInterval = new System.Windows.Forms.ComboBox();
            this.dateTimePickerDiagnosticStartTime = new System.Windows.Forms.DateTimePicker();
            this.numericUpDownDiagnosticInterval = new System.Windows.Forms.NumericUpDown();
            this.labelDiagnosticInterval = new System.Windows.Forms.Label();
            this.labelDiagnosticStart = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.textBoxAlternateEmail = new System.Windows.Forms.TextBox();
            this.labelAlternateEmail = new System.Windows.Forms.Label();
            this.textBoxPrimaryEmail = new System.Windows.Forms.TextBox();
            this.labelPrimaryEmail = new System.Windows.Forms.Label();
            this.checkBoxCamerasInAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxHddStatus = new System.Windows.Forms.CheckBox();
            this.checkBoxCamerasInVideoLoss = new System.Windows.Forms.CheckBox();
            this.checkBoxRecordStatus = new System.Windows.Forms.CheckBox();
            this.checkBoxAbnormalDeviceHealth = new System.Windows.Forms.CheckBox();
            this.numericUpDownTempC = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTempF = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonTest = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.checkBoxHddTempF = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxHddTempC = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.labelNote = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKeepDiagnosticDataFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDiagnosticInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempF)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // numericUpDownKeepDiagnosticDataFor
            // 
            this.numericUpDownKeepDiagnosticDataFor.Location = new System.Drawing.Point(152, 83);
            this.numericUpDownKeepDiagnosticDataFor.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numericUpDownKeepDiagnosticDataFor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownKeepDiagnosticDataFor.Name = "numericUpDownKeepDiagnosticDataFor";
            this.numericUpDownKeepDiagnosticDataFor.Size = new System.Drawing.Size(87, 20);
            this.numericUpDownKeepDiagnosticDataFor.TabIndex = 120;
            this.numericUpDownKeepDiagnosticDataFor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDays
            // 
            this.labelDays.AutoEllipsis = true;
            this.labelDays.BackColor = System.Drawing.Color.Transparent;
            this.labelDays.Location = new System.Drawing.Point(249, 85);
            this.labelDays.Name = "labelDays";
            this.labelDays.Size = new System.Drawing.Size(31, 13);
            this.labelDays.TabIndex = 157;
            this.labelDays.Text = "Days";
            // 
            // labelNotificationLifeSpan
            // 
            this.labelNotificationLifeSpan.AutoEllipsis = true;
            this.labelNotificationLifeSpan.BackColor = System.Drawing.Color.Transparent;
            this.labelNotificationLifeSpan.Location = new System.Drawing.Point(3, 87);
            this.labelNotificationLifeSpan.Name = "labelNotificationLifeSpan";
            this.labelNotificationLifeSpan.Size = new System.Drawing.Size(143, 13);
            this.labelNotificationLifeSpan.TabIndex = 159;
            this.labelNotificationLifeSpan.Text = "Keep Diagnostic Data for:";
            // 
            // comboBoxDiagnosticInterval
            // 
            this.comboBoxDiagnosticInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDiagnosticInterval.FormattingEnabled = true;
            this.comboBoxDiagnosticInterval.Location = new System.Drawing.Point(245, 53);
            this.comboBoxDiagnosticInterval.Name = "comboBoxDiagnosticInterval";
            this.comboBoxDiagnosticInterval.Size = new System.Drawing.Size(57, 21);
            this.comboBoxDiagnosticInterval.TabIndex = 26;
            // 
            // dateTimePickerDiagnosticStartTime
            // 
            this.dateTimePickerDiagnosticStartTime.CustomFormat = "";
            this.dateTimePickerDiagnosticStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerDiagnosticStartTime.Location = new System.Drawing.Point(152, 26);
            this.dateTimePickerDiagnosticStartTime.Name = "dateTimePickerDiagnosticStartTime";
            this.dateTimePickerDiagnosticStartTime.ShowUpDown = true;
            this.dateTimePickerDiagnosticStartTime.Size = new System.Drawing.Size(87, 20);
            this.dateTimePickerDiagnosticStartTime.TabIndex = 22;
            // 
            // numericUpDownDiagnosticInterval
            // 
            this.numericUpDownDiagnosticInterval.Location = new System.Drawing.Point(152, 53);
            this.numericUpDownDiagnosticInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownDiagnosticInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownDiagnosticInterval.Name = "numericUpDownDiagnosticInterval";
            this.numericUpDownDiagnosticInterval.Size = new System.Drawing.Size(87, 20);
            this.numericUpDownDiagnosticInterval.TabIndex = 24;
            this.numericUpDownDiagnosticInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDiagnosticInterval
            // 
            this.labelDiagnosticInterval.AutoEllipsis = true;
            this.labelDiagnosticInterval.BackColor = System.Drawing.Color.Transparent;
            this.labelDiagnosticInterval.Location = new System.Drawing.Point(6, 56);
            this.labelDiagnosticInterval.Name = "labelDiagnosticInterval";
            this.labelDiagnosticInterval.Size = new System.Drawing.Size(143, 13);
            this.labelDiagnosticInterval.TabIndex = 158;
            this.labelDiagnosticInterval.Text = "Interval:";
            // 
            // labelDiagnosticStart
            // 
            this.labelDiagnosticStart.AutoEllipsis = true;
            this.labelDiagnosticStart.BackColor = System.Drawing.Color.Transparent;
            this.labelDiagnosticStart.Location = new System.Drawing.Point(6, 28);
            this.labelDiagnosticStart.Name = "labelDiagnosticStart";
            this.labelDiagnosticStart.Size = new System.Drawing.Size(143, 13);
            this.labelDiagnosticStart.TabIndex = 153;
            this.labelDiagnosticStart.Text = "Start Time:";
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCancel.Location = new System.Drawing.Point(587, 260);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 21);
            this.buttonCancel.TabIndex = 140;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = System.Drawing.SystemColors.Control;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonOk.Location = new System.Drawing.Point(494, 260);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 21);
            this.buttonOk.TabIndex = 130;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // textBoxAlternateEmail
            // 
            this.textBoxAlternateEmail.Location = new System.Drawing.Point(93, 50);
            this.textBoxAlternateEmail.Name = "textBoxAlternateEmail";
            this.textBoxAlternateEmail.Size = new System.Drawing.Size(166, 20);
            this.textBoxAlternateEmail.TabIndex = 20;
            this.textBoxAlternateEmail.Validated += new EventHandler( this.textBoxAlternateEmail_Validated );
            // 
            // labelAlternateEmail
            // 
            this.labelAlternateEmail.AutoEllipsis = true;
            this.labelAlternateEmail.Location = new System.Drawing.Point(8, 54);
            this.labelAlternateEmail.Name = "labelAlternateEmail";
            this.labelAlternateEmail.Size = new System.Drawing.Size(79, 13);
            this.labelAlternateEmail.TabIndex = 241;
            this.labelAlternateEmail.Text = "Alternate email:";
            // 
            // textBoxPrimaryEmail
            // 
            this.textBoxPrimaryEmail.Location = new System.Drawing.Point(93, 19);
            this.textBoxPrimaryEmail.Name = "textBoxPrimaryEmail";
            this.textBoxPrimaryEmail.Size = new System.Drawing.Size(166, 20);
            this.textBoxPrimaryEmail.TabIndex = 10;
            this.textBoxPrimaryEmail.Validated += new EventHandler( this.textBoxPrimaryEmail_Validated );
            // 
            // labelPrimaryEmail
            // 
            this.labelPrimaryEmail.AutoEllipsis = true;
            this.labelPrimaryEmail.Location = new System.Drawing.Point(8, 23);
            this.labelPrimaryEmail.Name = "labelPrimaryEmail";
            this.labelPrimaryEmail.Size = new System.Drawing.Size(79, 13);
            this.labelPrimaryEmail.TabIndex = 240;
            this.labelPrimaryEmail.Text = "Primary email:";
            // 
            // checkBoxCamerasInAlarm
            // 
            this.checkBoxCamerasInAlarm.AutoEllipsis = true;
            this.checkBoxCamerasInAlarm.Location = new System.Drawing.Point(16, 53);
            this.checkBoxCamerasInAlarm.Name = "checkBoxCamerasInAlarm";
            this.checkBoxCamerasInAlarm.Size = new System.Drawing.Size(237, 17);
            this.checkBoxCamerasInAlarm.TabIndex = 40;
            this.checkBoxCamerasInAlarm.Text = "Cameras in Alarm";
            this.checkBoxCamerasInAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxHddStatus
            // 
            this.checkBoxHddStatus.AutoEllipsis = true;
            this.checkBoxHddStatus.Location = new System.Drawing.Point(16, 136);
            this.checkBoxHddStatus.Name = "checkBoxHddStatus";
            this.checkBoxHddStatus.Size = new System.Drawing.Size(237, 17);
            this.checkBoxHddStatus.TabIndex = 70;
            this.checkBoxHddStatus.Text = "Change in Hard Drive Status";
            this.checkBoxHddStatus.UseVisualStyleBackColor = true;
            // 
            // checkBoxCamerasInVideoLoss
            // 
            this.checkBoxCamerasInVideoLoss.AutoEllipsis = true;
            this.checkBoxCamerasInVideoLoss.Location = new System.Drawing.Point(16, 80);
            this.checkBoxCamerasInVideoLoss.Name = "checkBoxCamerasInVideoLoss";
            this.checkBoxCamerasInVideoLoss.Size = new System.Drawing.Size(237, 17);
            this.checkBoxCamerasInVideoLoss.TabIndex = 50;
            this.checkBoxCamerasInVideoLoss.Text = "Cameras in Video Loss";
            this.checkBoxCamerasInVideoLoss.UseVisualStyleBackColor = true;
            // 
            // checkBoxRecordStatus
            // 
            this.checkBoxRecordStatus.AutoEllipsis = true;
            this.checkBoxRecordStatus.Location = new System.Drawing.Point(16, 107);
            this.checkBoxRecordStatus.Name = "checkBoxRecordStatus";
            this.checkBoxRecordStatus.Size = new System.Drawing.Size(237, 17);
            this.checkBoxRecordStatus.TabIndex = 60;
            this.checkBoxRecordStatus.Text = "Change in Recording Status";
            this.checkBoxRecordStatus.UseVisualStyleBackColor = true;
            // 
            // checkBoxAbnormalDeviceHealth
            // 
            this.checkBoxAbnormalDeviceHealth.AutoEllipsis = true;
            this.checkBoxAbnormalDeviceHealth.Location = new System.Drawing.Point(16, 28);
            this.checkBoxAbnormalDeviceHealth.Name = "checkBoxAbnormalDeviceHealth";
            this.checkBoxAbnormalDeviceHealth.Size = new System.Drawing.Size(237, 17);
            this.checkBoxAbnormalDeviceHealth.TabIndex = 30;
            this.checkBoxAbnormalDeviceHealth.Text = "Abnormal Device Health";
            this.checkBoxAbnormalDeviceHealth.UseVisualStyleBackColor = true;
            // 
            // numericUpDownTempC
            // 
            this.numericUpDownTempC.DecimalPlaces = 1;
            this.numericUpDownTempC.Location = new System.Drawing.Point(202, 161);
            this.numericUpDownTempC.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownTempC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTempC.Name = "numericUpDownTempC";
            this.numericUpDownTempC.Size = new System.Drawing.Size(51, 20);
            this.numericUpDownTempC.TabIndex = 90;
            this.numericUpDownTempC.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            // 
            // numericUpDownTempF
            // 
            this.numericUpDownTempF.DecimalPlaces = 1;
            this.numericUpDownTempF.Location = new System.Drawing.Point(202, 188);
            this.numericUpDownTempF.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownTempF.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTempF.Name = "numericUpDownTempF";
            this.numericUpDownTempF.Size = new System.Drawing.Size(51, 20);
            this.numericUpDownTempF.TabIndex = 110;
            this.numericUpDownTempF.Value = new decimal(new int[] {
            95,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelDiagnosticStart);
            this.groupBox1.Controls.Add(this.labelDiagnosticInterval);
            this.groupBox1.Controls.Add(this.numericUpDownDiagnosticInterval);
            this.groupBox1.Controls.Add(this.dateTimePickerDiagnosticStartTime);
            this.groupBox1.Controls.Add(this.comboBoxDiagnosticInterval);
            this.groupBox1.Controls.Add(this.numericUpDownKeepDiagnosticDataFor);
            this.groupBox1.Controls.Add(this.labelNotificationLifeSpan);
            this.groupBox1.Controls.Add(this.labelDays);
            this.groupBox1.Location = new System.Drawing.Point(301, 129);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(361, 115);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Automated Diagnostic Polling";
            // 
            // buttonTest
            // 
            this.buttonTest.BackColor = System.Drawing.SystemColors.Control;
            this.buttonTest.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonTest.Location = new System.Drawing.Point(277, 50);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(75, 21);
            this.buttonTest.TabIndex = 125;
            this.buttonTest.Text = "Test";
            this.toolTip1.SetToolTip(this.buttonTest, "Sends a test email to the primary and alternate addresses");
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // checkBoxHddTempF
            // 
            this.checkBoxHddTempF.AutoEllipsis = true;
            this.checkBoxHddTempF.Location = new System.Drawing.Point(16, 190);
            this.checkBoxHddTempF.Name = "checkBoxHddTempF";
            this.checkBoxHddTempF.Size = new System.Drawing.Size(180, 17);
            this.checkBoxHddTempF.TabIndex = 85;
            this.checkBoxHddTempF.Text = "Hard Drive Temperature (F) >=";
            this.checkBoxHddTempF.UseVisualStyleBackColor = true;
            this.checkBoxHddTempF.CheckedChanged += new System.EventHandler(this.checkBoxHddTempF_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxAbnormalDeviceHealth);
            this.groupBox2.Controls.Add(this.checkBoxHddTempF);
            this.groupBox2.Controls.Add(this.checkBoxRecordStatus);
            this.groupBox2.Controls.Add(this.numericUpDownTempF);
            this.groupBox2.Controls.Add(this.checkBoxHddTempC);
            this.groupBox2.Controls.Add(this.numericUpDownTempC);
            this.groupBox2.Controls.Add(this.checkBoxCamerasInVideoLoss);
            this.groupBox2.Controls.Add(this.checkBoxCamerasInAlarm);
            this.groupBox2.Controls.Add(this.checkBoxHddStatus);
            this.groupBox2.Location = new System.Drawing.Point(12, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(267, 222);
            this.groupBox2.TabIndex = 243;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Send Email Notifications On";
            // 
            // checkBoxHddTempC
            // 
            this.checkBoxHddTempC.AutoEllipsis = true;
            this.checkBoxHddTempC.Location = new System.Drawing.Point(16, 163);
            this.checkBoxHddTempC.Name = "checkBoxHddTempC";
            this.checkBoxHddTempC.Size = new System.Drawing.Size(180, 17);
            this.checkBoxHddTempC.TabIndex = 80;
            this.checkBoxHddTempC.Text = "Hard Drive Temperature (C) >=";
            this.checkBoxHddTempC.UseVisualStyleBackColor = true;
            this.checkBoxHddTempC.CheckedChanged += new System.EventHandler(this.checkBoxHddTempC_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelPrimaryEmail);
            this.groupBox3.Controls.Add(this.textBoxPrimaryEmail);
            this.groupBox3.Controls.Add(this.buttonTest);
            this.groupBox3.Controls.Add(this.labelAlternateEmail);
            this.groupBox3.Controls.Add(this.textBoxAlternateEmail);
            this.groupBox3.Location = new System.Drawing.Point(301, 22);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(361, 85);
            this.groupBox3.TabIndex = 244;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Email";
            // 
            // labelNote
            // 
            this.labelNote.AutoEllipsis = true;
            this.labelNote.Location = new System.Drawing.Point(28, 260);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(422, 13);
            this.labelNote.TabIndex = 245;
            this.labelNote.Text = "Note:  Available Notifications are device-dependent.";
            // 
            // FormServerHealthDiagnostics
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(678, 293);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormServerHealthDiagnostics";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Health Diagnostics";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKeepDiagnosticDataFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDiagnosticInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempF)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion
	}
}

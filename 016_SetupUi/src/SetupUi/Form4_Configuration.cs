/*
 * Shows the installer page where the user chooses standalone or client/server mode, and exposes
 * that choice through IsStandAloneMode. The constructor builds the controls and then replaces the
 * designer's English placeholder text with strings from CoordinatorText, formatting
 * _applicationName into the description and instruction texts.
 */
using CustomActionLibrary;

namespace SetupUi
{
	public class Form4_Configuration : FormWithNavigationButtons
	{

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label labelStandaloneInstructions;
		private System.Windows.Forms.Label labelClientServerModeInstructions;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.RadioButton radioButtonStandaloneMode;
		private System.Windows.Forms.RadioButton radioButtonClientServerMode;

		public bool IsStandAloneMode
		{
			get { return radioButtonStandaloneMode.Checked; }
			// Both buttons are set explicitly, so the pair matches the value even when it is
			// assigned before the form is shown.
			set
			{
				radioButtonStandaloneMode.Checked = value;
				radioButtonClientServerMode.Checked = !value;
			}
		}

		public Form4_Configuration()
		{
			// This must run first, because the controls it creates are what the following lines
			// write localized text into.
			InitializeComponent();

			labelBanner.Text = CoordinatorText.GetText(TextId.Form4_ConfigurationBanner);
			labelDescription.Text = string.Format(CoordinatorText.GetText(TextId.Form4_ConfigurationDescription),
				_applicationName);

			radioButtonStandaloneMode.Text = CoordinatorText.GetText(TextId.Form4_ConfigurationStandaloneMode);
			labelStandaloneInstructions.Text =
				string.Format(CoordinatorText.GetText(TextId.Form4_ConfigurationStandaloneModeInstructions),
					_applicationName);
			radioButtonClientServerMode.Text = CoordinatorText.GetText(TextId.Form4_ConfigurationClientServerMode);
			labelClientServerModeInstructions.Text =
				string.Format(CoordinatorText.GetText(TextId.Form4_ConfigurationClientServerModeInstructions),
					_applicationName);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.radioButtonStandaloneMode = new System.Windows.Forms.RadioButton();
			this.radioButtonClientServerMode = new System.Windows.Forms.RadioButton();
			this.labelStandaloneInstructions = new System.Windows.Forms.Label();
			this.labelClientServerModeInstructions = new System.Windows.Forms.Label();
			this.labelDescription = new System.Windows.Forms.Label();
			this.panelBanner.SuspendLayout();
			this.panelNavigationButtons.SuspendLayout();
			this.panelContent.SuspendLayout();
			this.SuspendLayout();

			this.labelBanner.Text = "Configuration";

			this.panelContent.Controls.Add(this.labelClientServerModeInstructions);
			this.panelContent.Controls.Add(this.labelDescription);
			this.panelContent.Controls.Add(this.radioButtonClientServerMode);
			this.panelContent.Controls.Add(this.labelStandaloneInstructions);
			this.panelContent.Controls.Add(this.radioButtonStandaloneMode);

			this.radioButtonStandaloneMode.Checked = true;
			this.radioButtonStandaloneMode.Location = new System.Drawing.Point(32, 80);
			this.radioButtonStandaloneMode.Name = "radioButtonStandaloneMode";
			this.radioButtonStandaloneMode.Size = new System.Drawing.Size(450, 17);
			this.radioButtonStandaloneMode.TabIndex = 7;
			this.radioButtonStandaloneMode.TabStop = true;
			this.radioButtonStandaloneMode.Text = "Standalone Mode";
			this.radioButtonStandaloneMode.UseVisualStyleBackColor = true;
			//
			// radioButtonClientServerMode
			//
			this.radioButtonClientServerMode.Location = new System.Drawing.Point(32, 145);
			this.radioButtonClientServerMode.Name = "radioButtonClientServerMode";
			this.radioButtonClientServerMode.Size = new System.Drawing.Size(450, 17);
			this.radioButtonClientServerMode.TabIndex = 8;
			this.radioButtonClientServerMode.Text = "Client/Server Mode";
			this.radioButtonClientServerMode.UseVisualStyleBackColor = true;
			// 
			// labelStandaloneInstructions
			// 
			this.labelStandaloneInstructions.ForeColor = System.Drawing.Color.Teal;
			this.labelStandaloneInstructions.Location = new System.Drawing.Point(54, 102);
			this.labelStandaloneInstructions.Name = "labelStandaloneInstructions";
			this.labelStandaloneInstructions.Size = new System.Drawing.Size(428, 36);
			this.labelStandaloneInstructions.TabIndex = 9;
			this.labelStandaloneInstructions.Text = "GalteBex Navigator runs entirely on a single machine.";
			// 
			// labelClientServerModeInstructions
			// 
			this.labelClientServerModeInstructions.ForeColor = System.Drawing.Color.Teal;
			this.labelClientServerModeInstructions.Location = new System.Drawing.Point(53, 166);
			this.labelClientServerModeInstructions.Name = "labelClientServerModeInstructions";
			this.labelClientServerModeInstructions.Size = new System.Drawing.Size(429, 44);
			this.labelClientServerModeInstructions.TabIndex = 10;
			this.labelClientServerModeInstructions.Text =
				"GalteBex Navigator is split across a client and server (which can also be the same computer).";
			// 
			// labelDescription
			// 
			this.labelDescription.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelDescription.Location = new System.Drawing.Point(0, 0);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
			this.labelDescription.Size = new System.Drawing.Size(494, 60);
			this.labelDescription.TabIndex = 11;
			this.labelDescription.Text =
				"GalteBex Navigator can be deployed in standalone or client/server mode. The former runs on one machine, the latter can run on multiple machines.";

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(494, 359);
			this.Name = "Form4_Configuration";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.panelBanner.ResumeLayout(false);
			this.panelNavigationButtons.ResumeLayout(false);
			this.panelContent.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}

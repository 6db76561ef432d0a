/*
 * Progress page that shows a status message and a progress bar while installation runs, with Back
 * and Next hidden.
 */
using CustomActionLibrary;

namespace ClientOnlySetupUi
{
	public class FormProgress : FormWithNavigationButtons
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelProgressMessage;
		public System.Windows.Forms.ProgressBar progressBar;

		public string ProgressMessage
		{
			set
			{
				labelProgressMessage.Text = value;
				// Update repaints the label at once, so the new text shows even while the caller
				// keeps the UI thread busy.
				labelProgressMessage.Update();
			}
		}

		public int ProgressValue
		{
			// Values outside Minimum to Maximum (0 to 100 by default) throw
			// ArgumentOutOfRangeException. In the Marquee style set by the designer, the bar does
			// not display Value.
			set { progressBar.Value = value; }
		}

		public FormProgress()
		{
			InitializeComponent();
			labelProgressMessage.Text = CoordinatorText.GetText(TextId.FormProgress_AnalyzingSystem);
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
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.labelProgressMessage = new System.Windows.Forms.Label();
			this.panelBanner.SuspendLayout();
			this.panelNavigationButtons.SuspendLayout();
			this.panelContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonNext
			// 
			this.buttonNext.Visible = false;
			// 
			// buttonBack
			// 
			this.buttonBack.Enabled = false;
			this.buttonBack.Visible = false;
			// 
			// labelBanner
			// 
			this.labelBanner.Text = "Installing Product";
			// 
			// panelContent
			// 
			this.panelContent.Controls.Add(this.labelProgressMessage);
			this.panelContent.Controls.Add(this.progressBar);
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(13, 118);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(466, 13);
			this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.progressBar.TabIndex = 1;
			// 
			// labelProgressMessage
			// 
			this.labelProgressMessage.AutoSize = true;
			this.labelProgressMessage.Location = new System.Drawing.Point(12, 99);
			this.labelProgressMessage.Name = "labelProgressMessage";
			this.labelProgressMessage.Size = new System.Drawing.Size(96, 13);
			this.labelProgressMessage.TabIndex = 0;
			this.labelProgressMessage.Text = "Analyzing system...";
			// 
			// FormProgress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Caption = "Installing Product";
			this.ClientSize = new System.Drawing.Size(494, 359);
			this.Name = "FormProgress";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.panelBanner.ResumeLayout(false);
			this.panelNavigationButtons.ResumeLayout(false);
			this.panelContent.ResumeLayout(false);
			this.panelContent.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}

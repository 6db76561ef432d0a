/*
 * Final wizard page that reports the install result. Message, RebootMessage and ErrorMessage all
 * write the same label and differ only in colour (black, blue or red), so whichever is set last is
 * what shows. Back and Next are hidden, Cancel is relabelled for closing, and clicking the log
 * link raises ViewInstallationLog for the owner to handle.
 */
using System.Drawing;
using System.Windows.Forms;
using CustomActionLibrary;

namespace ClientOnlySetupUi
{
	public class Form3_Completion : FormWithNavigationButtons
	{
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.LinkLabel linkLabelViewInstallationLog;
		private System.Windows.Forms.PictureBox pictureBoxSuccess;
		private System.Windows.Forms.Label labelMessage;

		public string Message
		{
			set
			{
				labelMessage.Text = value;
				labelMessage.ForeColor = Color.Black;
			}
		}

		public string RebootMessage
		{
			set
			{
				labelMessage.Text = value;
				labelMessage.ForeColor = Color.Blue;
			}
		}

		public string ErrorMessage
		{
			set
			{
				labelMessage.Text = value;
				labelMessage.ForeColor = Color.Red;
			}
		}

		public Form3_Completion()
		{
			InitializeComponent();
			buttonCancel.Text = CoordinatorText.GetText(TextId.Common_ButtonClose);
			linkLabelViewInstallationLog.Text = CoordinatorText.GetText(TextId.Common_LabelViewInstallationLog);
		}

		/// <summary>
		/// Raised with no arguments when the log link is clicked; nothing happens if no handler is
		/// attached.
		/// </summary>
		public event UniversalHandler ViewInstallationLog;

		private void linkLabelViewInstallationLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FireViewInstallationLog();
		}

		/// <summary>
		/// Replaces the banner's designer text and colour, for example to show a failure heading.
		/// </summary>
		public void ShowCaption(string banner, Color color)
		{
			labelBanner.Text = banner;
			labelBanner.ForeColor = color;
		}

		/// <summary>
		/// The success image starts hidden and appears only once this is set to true.
		/// </summary>
		public bool ShowSuccessIcon
		{
			set { pictureBoxSuccess.Visible = value; }
		}

		// Trigger our events

		private void FireViewInstallationLog()
		{
			if (ViewInstallationLog != null)
				ViewInstallationLog();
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
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof (Form3_Completion));
			this.linkLabelViewInstallationLog = new System.Windows.Forms.LinkLabel();
			this.pictureBoxSuccess = new System.Windows.Forms.PictureBox();
			this.labelMessage = new System.Windows.Forms.Label();
			this.panelBanner.SuspendLayout();
			this.panelNavigationButtons.SuspendLayout();
			this.panelContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.pictureBoxSuccess)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.Text = "Close";
			// 
			// buttonNext
			// 
			this.buttonNext.Location = new System.Drawing.Point(288, 11);
			this.buttonNext.Visible = false;
			// 
			// buttonBack
			// 
			this.buttonBack.Enabled = false;
			this.buttonBack.Visible = false;
			// 
			// labelBanner
			// 
			this.labelBanner.Text = "Product Installed";
			// 
			// panelNavigationButtons
			// 
			this.panelNavigationButtons.Controls.Add(this.linkLabelViewInstallationLog);
			this.panelNavigationButtons.Controls.SetChildIndex(this.buttonBack, 0);
			this.panelNavigationButtons.Controls.SetChildIndex(this.buttonNext, 0);
			this.panelNavigationButtons.Controls.SetChildIndex(this.buttonCancel, 0);
			this.panelNavigationButtons.Controls.SetChildIndex(this.linkLabelViewInstallationLog, 0);
			// 
			// panelContent
			// 
			this.panelContent.Controls.Add(this.labelMessage);
			this.panelContent.Controls.Add(this.pictureBoxSuccess);
			// 
			// linkLabelViewInstallationLog
			// 
			this.linkLabelViewInstallationLog.AutoSize = true;
			this.linkLabelViewInstallationLog.Location = new System.Drawing.Point(25, 15);
			this.linkLabelViewInstallationLog.Name = "linkLabelViewInstallationLog";
			this.linkLabelViewInstallationLog.Size = new System.Drawing.Size(104, 13);
			this.linkLabelViewInstallationLog.TabIndex = 3;
			this.linkLabelViewInstallationLog.TabStop = true;
			this.linkLabelViewInstallationLog.Text = "View Installation Log";
			this.linkLabelViewInstallationLog.LinkClicked +=
				new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelViewInstallationLog_LinkClicked);
			// 
			// pictureBoxSuccess
			// 
			this.pictureBoxSuccess.Image = ((System.Drawing.Image) (resources.GetObject("pictureBoxSuccess.Image")));
			this.pictureBoxSuccess.Location = new System.Drawing.Point(43, 102);
			this.pictureBoxSuccess.Name = "pictureBoxSuccess";
			this.pictureBoxSuccess.Size = new System.Drawing.Size(45, 45);
			this.pictureBoxSuccess.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxSuccess.TabIndex = 12;
			this.pictureBoxSuccess.TabStop = false;
			this.pictureBoxSuccess.Visible = false;
			// 
			// labelMessage
			// 
			this.labelMessage.Location = new System.Drawing.Point(112, 64);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(337, 123);
			this.labelMessage.TabIndex = 13;
			this.labelMessage.Text = "GalteBex Navigator is now installed on your computer. ";
			this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Form3_Completion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Caption = "Product Installed";
			this.ClientSize = new System.Drawing.Size(494, 359);
			this.Name = "Form3_Completion";
			this.panelBanner.ResumeLayout(false);
			this.panelNavigationButtons.ResumeLayout(false);
			this.panelNavigationButtons.PerformLayout();
			this.panelContent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.pictureBoxSuccess)).EndInit();
			this.ResumeLayout(false);
		}
	}
}

/*
 * Dialog for choosing the web service port. It opens on the port Firewall.FindFirstAvailablePort
 * returns, limited to 1–65535, and WebServicePort reads the current value. OK checks the port with
 * Firewall.IsPortInUse and closes only when it is free; otherwise the red label shows the error
 * and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using CustomActionLibrary;

namespace SetupUi
{
	/// <summary>
	/// Lets the user pick another web service port on the confirmation page. A port that has a
	/// listener already is refused and the dialog stays open.
	/// </summary>
	public class FormWebServicePort : Form
	{
		private Label labelDescription;
		private NumericUpDown numericUpDownPort;
		private Label labelError;
		private Button buttonOk;
		private Button buttonCancel;

		public FormWebServicePort()
		{
			labelDescription = new Label { Dock = DockStyle.Top, Height = 40, Text = CoordinatorText.GetText(TextId.Form_WebServicePortDescription) };
			numericUpDownPort = new NumericUpDown { Minimum = 1, Maximum = 65535, Location = new System.Drawing.Point(12, 48), Width = 100, Name = "numericUpDownPort" };
			labelError = new Label { ForeColor = System.Drawing.Color.Red, Location = new System.Drawing.Point(12, 76), Size = new System.Drawing.Size(360, 30) };
			buttonOk = new Button { Text = CoordinatorText.GetText(TextId.Common_ButtonOk), Location = new System.Drawing.Point(216, 112) };
			buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.Common_ButtonCancel), DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(297, 112) };
			buttonOk.Click += buttonOk_Click;
			Controls.AddRange(new Control[] { labelDescription, numericUpDownPort, labelError, buttonOk, buttonCancel });
			AcceptButton = buttonOk;
			CancelButton = buttonCancel;
			ClientSize = new System.Drawing.Size(384, 147);
			StartPosition = FormStartPosition.CenterParent;
			Text = CoordinatorText.GetText(TextId.Installer_WebServicePort);
			// Minimum and Maximum are set before this line, so a found port outside 1–65535 makes
			// NumericUpDown throw ArgumentOutOfRangeException here in the constructor.
			numericUpDownPort.Value = new Firewall().FindFirstAvailablePort();
		}

		public int WebServicePort
		{
			get { return (int)numericUpDownPort.Value; }
		}

		/// <summary>
		/// buttonOk has no DialogResult of its own, so the early return keeps the dialog open.
		/// Setting DialogResult to OK is what ends ShowDialog.
		/// </summary>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			if (new Firewall().IsPortInUse(WebServicePort))
			{
				labelError.Text = CoordinatorText.GetText(TextId.FormWebServicePort_ErrorPortBeingUsed);
				return;
			}
			DialogResult = DialogResult.OK;
		}
	}
}

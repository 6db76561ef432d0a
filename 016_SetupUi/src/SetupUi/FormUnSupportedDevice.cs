/*
 * Builds in code a dialog that lists devices in a four-column details view (Id, Title, Address,
 * Type), with a count label and a close button. The list and the label are public so the caller
 * can fill them before showing the dialog. Both the button and Esc close it with Cancel.
 */
using System.Windows.Forms;
using CustomActionLibrary;

namespace SetupUi
{
	/// <summary>
	/// Lists the devices of an existing database that this version no longer supports; the
	/// wizard stays where it was until they are removed.
	/// </summary>
	public class FormUnSupportedDevice : Form
	{
		public ListView listViewDevices;
		public Label labelFound;
		private Label labelDescription;
		private Button buttonClose;

		public FormUnSupportedDevice()
		{
			labelDescription = new Label { Dock = DockStyle.Top, Height = 40, Text = CoordinatorText.GetText(TextId.FormUnSupportedDevice_textBoxUnSupportedDevices) };
			listViewDevices = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, Name = "listViewDevices" };
			listViewDevices.Columns.Add("Id", 50);
			listViewDevices.Columns.Add("Title", 160);
			listViewDevices.Columns.Add("Address", 140);
			listViewDevices.Columns.Add("Type", 100);
			labelFound = new Label { Dock = DockStyle.Left, Width = 200, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
			buttonClose = new Button { Dock = DockStyle.Right, Width = 100, Text = CoordinatorText.GetText(TextId.FormUnSupportedDevice_buttonClose), DialogResult = DialogResult.Cancel };
			var panelBottom = new Panel { Dock = DockStyle.Bottom, Height = 30 };
			panelBottom.Controls.Add(labelFound);
			panelBottom.Controls.Add(buttonClose);
			// Docked controls are laid out from the last one added, so the bottom panel and the
			// top description take their space first and the list fills what is left.
			Controls.Add(listViewDevices);
			Controls.Add(labelDescription);
			Controls.Add(panelBottom);
			CancelButton = buttonClose;
			ClientSize = new System.Drawing.Size(480, 300);
			StartPosition = FormStartPosition.CenterScreen;
			Text = CoordinatorText.GetText(TextId.Common_ApplicationName);
		}
	}
}

/*
 * Asks whether to go ahead with a firmware update: the caller sets Message and shows the form as a
 * dialog. The OK and Cancel buttons set the returned DialogResult, and Enter and Escape reach them
 * through AcceptButton and CancelButton.
 */
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Says whether firmware updates are available; OK goes on to download them.
    /// </summary>
    public class FormNavigatorFirmwareDownloadPrompt : Form
    {
        private readonly Label _labelMessage;

        public FormNavigatorFirmwareDownloadPrompt()
        {
            _labelMessage = new Label { Dock = DockStyle.Fill, ForeColor = Color.FromArgb(193, 202, 222), TextAlign = ContentAlignment.MiddleLeft };
            var buttonOk = new Button { Text = CoordinatorText.GetText(TextId.Common_OK), DialogResult = DialogResult.OK, AutoSize = true };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.Common_Cancel), DialogResult = DialogResult.Cancel, AutoSize = true };
            // Right-to-left flow puts Cancel, added first, at the right edge with OK to its left.
            var panelButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            panelButtons.Controls.Add(buttonCancel);
            panelButtons.Controls.Add(buttonOk);
            // Added before the button panel, so the panel docks first along the bottom and the
            // label fills the rest.
            Controls.Add(_labelMessage);
            Controls.Add(panelButtons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(400, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Padding = new Padding(12);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.FirmwareUpgrade);
        }

        /// <summary>
        /// Set before showing the dialog; the text is held only by the label.
        /// </summary>
        public string Message
        {
            get { return _labelMessage.Text; }
            set { _labelMessage.Text = value; }
        }
    }
}

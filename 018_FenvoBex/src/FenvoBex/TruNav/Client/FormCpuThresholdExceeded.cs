/*
 * Shows a fixed-size warning dialog with a system warning icon, a message label and a single OK
 * button that closes it with DialogResult.OK. The constructor loads default title and message text
 * from CoordinatorText.
 */
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Tells the user that the processor load is too high to open more video; the callers may set
    /// their own Title and Message before showing it.
    /// </summary>
    public class FormCpuThresholdExceeded : Form
    {
        private Label labelMessage;

        public FormCpuThresholdExceeded()
        {
            // InitializeComponent has to run first because the Message setter writes to
            // labelMessage, which only exists once InitializeComponent has created it.
            InitializeComponent();
            Title = CoordinatorText.GetText(TextId.MsgCpuThresholdExceededTitle);
            Message = CoordinatorText.GetText(TextId.MsgCpuThresholdExceeded);
        }

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Message
        {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value; }
        }

        private void InitializeComponent()
        {
            labelMessage = new Label();
            var pictureBoxIcon = new PictureBox();
            var buttonOk = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            pictureBoxIcon.Image = SystemIcons.Warning.ToBitmap();
            pictureBoxIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBoxIcon.Dock = DockStyle.Left;
            pictureBoxIcon.Width = 48;
            labelMessage.Dock = DockStyle.Fill;
            labelMessage.TextAlign = ContentAlignment.MiddleLeft;
            labelMessage.ForeColor = Color.FromArgb(193, 202, 222);
            buttonOk.Text = CoordinatorText.GetText(TextId.ButtonOk);
            buttonOk.AutoSize = true;
            buttonOk.DialogResult = DialogResult.OK;
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 34;
            panelButtons.Controls.Add(buttonOk);

            Controls.Add(labelMessage);
            Controls.Add(pictureBoxIcon);
            Controls.Add(panelButtons);
            AcceptButton = buttonOk;
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(420, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormCpuThresholdExceeded";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}

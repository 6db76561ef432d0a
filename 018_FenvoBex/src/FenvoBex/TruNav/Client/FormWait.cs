using System.Drawing;
using System.Windows.Forms;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// A modal "please wait" window with a running progress bar; the caller closes it when the
    /// awaited work (disk analysis retrieval) has finished.
    /// </summary>
    public class FormWait : Form
    {
        private Label labelMessage;

        public FormWait()
        {
            InitializeComponent();
        }

        /// <summary>The text shown above the progress bar.</summary>
        public string Message
        {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value; }
        }

        private void InitializeComponent()
        {
            labelMessage = new Label();
            var progressBar = new ProgressBar();
            SuspendLayout();

            labelMessage.Dock = DockStyle.Fill;
            labelMessage.TextAlign = ContentAlignment.MiddleCenter;
            labelMessage.ForeColor = Color.FromArgb(193, 202, 222);
            labelMessage.Text = "Please wait...";
            progressBar.Dock = DockStyle.Bottom;
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.Height = 14;

            Controls.Add(labelMessage);
            Controls.Add(progressBar);
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(300, 90);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "FormWait";
            Padding = new Padding(12);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}

using System.Drawing;
using System.Windows.Forms;
using EvsaNia;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The floating PTZ window: holds the PTZ panel (cameraPtzControls) whose events CoordinatorPtz
    /// handles for the selected player's video. A close only hides the window.
    /// </summary>
    public class FormCameraPtz : Form
    {
        public CameraPtzControls cameraPtzControls;
        private Video _video;

        public FormCameraPtz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The video the panel drives; null when no single player is selected.
        /// </summary>
        public Video Video
        {
            get { return _video; }
            set
            {
                _video = value;
                cameraPtzControls.Video = value;
                Text = value == null || value.Camera == null ? string.Empty : value.Camera.Title;
            }
        }

        private void FormCameraPtz_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Visible = false;
            }
        }

        private void InitializeComponent()
        {
            cameraPtzControls = new CameraPtzControls();
            SuspendLayout();
            cameraPtzControls.Dock = DockStyle.Fill;
            Controls.Add(cameraPtzControls);
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(300, 220);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FormCameraPtz";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            FormClosing += FormCameraPtz_FormClosing;
            ResumeLayout(false);
        }
    }
}

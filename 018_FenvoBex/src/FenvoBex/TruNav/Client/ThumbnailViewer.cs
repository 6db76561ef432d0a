using System.Drawing;
using System.Windows.Forms;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// A small borderless window showing a recorded frame above the timeline while the mouse moves
    /// over it. CoordinatorController places it (screen coordinates) and shows or hides it.
    /// </summary>
    public class ThumbnailViewer : Form
    {
        private readonly PictureBox _pictureBox;

        public ThumbnailViewer()
        {
            _pictureBox = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Black };
            Controls.Add(_pictureBox);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            Size = new Size(176, 144);
            Name = "ThumbnailViewer";
        }

        /// <summary>
        /// The frame shown.
        /// </summary>
        public Image ThumnailImage
        {
            get { return _pictureBox.Image; }
            set { _pictureBox.Image = value; }
        }

        /// <summary>
        /// Shown without taking the focus from the timeline.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }
    }
}

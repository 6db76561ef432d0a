/*
 * Shows one face-library match: OnLoad fills a caption from the match element and, when a Device
 * is set, downloads the library face and the captured snapshot into two picture boxes. Device,
 * MatchElement and CameraName must be set before the form is shown, because OnLoad reads them
 * once. Both images are disposed when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using EvsaNia.Vendors.Hikvision.FaceDetection;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// One face match: the library face and the captured snapshot side by side (both downloaded
    /// from the device when the window opens), with the person's name, the camera and the time.
    /// </summary>
    public class FormFaceMatchResults : Form
    {
        private PictureBox pictureBoxFace;
        private PictureBox pictureBoxSnap;
        private Label labelDetails;

        public FormFaceMatchResults()
        {
            InitializeComponent();
        }

        public Device Device { get; set; }

        public FCMatchElement MatchElement { get; set; }

        public string CameraName { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (MatchElement == null)
                return;
            DateTime snapTime = MatchElement.GetSnapTime();
            // A snap time of DateTime.MinValue is shown as an empty slot, leaving only the name
            // and camera.
            labelDetails.Text = string.Format("{0}    {1}    {2}", MatchElement.Name, CameraName, snapTime == DateTime.MinValue ? string.Empty : snapTime.ToString("G"));
            // Without a device the caption still appears but no pictures are fetched.
            if (Device == null)
                return;
            pictureBoxFace.Image = Download(MatchElement.FacePicURL);
            pictureBoxSnap.Image = Download(MatchElement.SnapPicURL);
        }

        /// <summary>
        /// Returns null for an empty URL without contacting the device, and logs and returns null
        /// on any download error, so a failed picture just leaves its box black.
        /// </summary>
        private Image Download(string url)
        {
            if (string.IsNullOrEmpty(url))
                return null;
            try
            {
                return Builder.CoordinatorHal.DownloadPictureFromDevice(Device, url);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
                return null;
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            foreach (PictureBox pictureBox in new[] { pictureBoxFace, pictureBoxSnap })
            {
                if (pictureBox.Image != null)
                    pictureBox.Image.Dispose();
            }
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            pictureBoxFace = new PictureBox { Dock = DockStyle.Left, Width = 240, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Black };
            pictureBoxSnap = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Black };
            labelDetails = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft };
            var buttonClose = new Button { Text = CoordinatorText.GetText(TextId.Common_Close), DialogResult = DialogResult.Cancel, AutoSize = true };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonClose);
            var pictures = new Panel { Dock = DockStyle.Fill };
            pictures.Controls.Add(pictureBoxSnap);
            pictures.Controls.Add(pictureBoxFace);

            Controls.Add(pictures);
            Controls.Add(labelDetails);
            Controls.Add(buttons);
            CancelButton = buttonClose;
            ClientSize = new Size(720, 360);
            MinimizeBox = false;
            Name = "FormFaceMatchResults";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.Settings_FaceLibrary);
        }
    }
}

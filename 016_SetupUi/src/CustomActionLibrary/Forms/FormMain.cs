using System.Drawing;
using System.Windows.Forms;

namespace CustomActionLibrary
{
    /// <summary>
    /// The one window of a setup wizard. CoordinatorMain.ShowScreen moves a page's caption,
    /// content panel and navigation buttons into it; setting DialogResult ends the wizard.
    /// </summary>
    public class FormMain : Form
    {
        public PictureBox pictureBoxLogo;
        private Panel panelBanner;
        private Label labelCaption;
        private Panel panelContentHost;
        private Panel panelNavigationHost;

        public FormMain()
        {
            InitializeComponent();
            Text = CoordinatorText.GetText(TextId.Common_ApplicationName);
        }

        public void ShowCaption(string caption, Color color)
        {
            labelCaption.Text = caption;
            labelCaption.ForeColor = color;
        }

        // Between Load and Shown the window is still being put on screen, and a page change that
        // arrives then (the engine's detect answer, marshalled to this thread) would rearrange the
        // controls while they are being created: it is kept and applied once the window is shown.
        private bool _showing;
        private Control _pendingContent;
        private Control _pendingNavigationButtons;

        public Control Content
        {
            set
            {
                if (_showing)
                    _pendingContent = value;
                else
                    Host(panelContentHost, value);
            }
        }

        public Control NavigationButtons
        {
            set
            {
                if (_showing)
                    _pendingNavigationButtons = value;
                else
                    Host(panelNavigationHost, value);
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            _showing = true;
            base.OnLoad(e);
        }

        protected override void OnShown(System.EventArgs e)
        {
            _showing = false;
            if (_pendingContent != null)
                Host(panelContentHost, _pendingContent);
            if (_pendingNavigationButtons != null)
                Host(panelNavigationHost, _pendingNavigationButtons);
            _pendingContent = _pendingNavigationButtons = null;
            base.OnShown(e);
        }

        private static void Host(Panel host, Control control)
        {
            host.SuspendLayout();
            host.Controls.Clear();
            control.Dock = DockStyle.Fill;
            host.Controls.Add(control);
            control.Visible = true;
            host.ResumeLayout(true);
        }

        private void InitializeComponent()
        {
            this.panelBanner = new Panel();
            this.labelCaption = new Label();
            this.pictureBoxLogo = new PictureBox();
            this.panelContentHost = new Panel();
            this.panelNavigationHost = new Panel();
            this.panelBanner.SuspendLayout();
            this.SuspendLayout();
            // panelBanner
            this.panelBanner.BackColor = Color.White;
            this.panelBanner.Controls.Add(this.labelCaption);
            this.panelBanner.Controls.Add(this.pictureBoxLogo);
            this.panelBanner.Dock = DockStyle.Top;
            this.panelBanner.Name = "panelBanner";
            this.panelBanner.Size = new Size(494, 56);
            // labelCaption
            this.labelCaption.Dock = DockStyle.Fill;
            this.labelCaption.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Padding = new Padding(10, 0, 0, 0);
            this.labelCaption.TextAlign = ContentAlignment.MiddleLeft;
            // pictureBoxLogo
            this.pictureBoxLogo.Dock = DockStyle.Right;
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new Size(56, 56);
            this.pictureBoxLogo.SizeMode = PictureBoxSizeMode.Zoom;
            // panelContentHost
            this.panelContentHost.Dock = DockStyle.Fill;
            this.panelContentHost.Name = "panelContentHost";
            // panelNavigationHost
            this.panelNavigationHost.Dock = DockStyle.Bottom;
            this.panelNavigationHost.Name = "panelNavigationHost";
            this.panelNavigationHost.Size = new Size(494, 45);
            // FormMain: scaled with the font as its pages are (AutoScaleMode.Font, 6x13), so their
            // content and buttons keep their places in it.
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(494, 359);
            this.Controls.Add(this.panelContentHost);
            this.Controls.Add(this.panelNavigationHost);
            this.Controls.Add(this.panelBanner);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.panelBanner.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The auto logout warning: counts the given seconds down; when they run out the form closes
    /// and, as long as IsLogout is still set, the user is logged out. CoordinatorMain clears
    /// IsLogout and closes the form as soon as the user is active again.
    /// </summary>
    public class FormAutoLogoutWarning : Form
    {
        private readonly Timer _timer = new Timer();
        private int _secondsLeft;
        private Label labelCountdown;

        public FormAutoLogoutWarning(int warningSeconds)
        {
            IsLogout = true;
            _secondsLeft = warningSeconds;
            InitializeComponent();
            ShowCountdown();
            _timer.Interval = 1000;
            _timer.Tick += Timer_Tick;
            _timer.Start();
        }

        /// <summary>
        /// Whether closing the form logs the user out (true until the user becomes active).
        /// </summary>
        public bool IsLogout { get; set; }

        private void ShowCountdown()
        {
            labelCountdown.Text = string.Format("You will be logged out in {0}:{1:00} because of inactivity.", _secondsLeft / 60, _secondsLeft % 60);
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            _secondsLeft--;
            if (_secondsLeft > 0)
            {
                ShowCountdown();
                return;
            }
            _timer.Stop();
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _timer.Stop();
            base.OnFormClosed(e);
            if (!IsLogout)
                return;

            IsLogout = false;
            Builder.CoordinatorLogin.Logout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _timer.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labelCountdown = new Label();
            SuspendLayout();
            labelCountdown.Dock = DockStyle.Fill;
            labelCountdown.TextAlign = ContentAlignment.MiddleCenter;
            labelCountdown.ForeColor = Color.FromArgb(193, 202, 222);
            labelCountdown.Font = new Font(Font.FontFamily, 10f);
            Controls.Add(labelCountdown);
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(360, 90);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "FormAutoLogoutWarning";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = Application.ProductName;
            TopMost = true;
            ResumeLayout(false);
        }
    }
}

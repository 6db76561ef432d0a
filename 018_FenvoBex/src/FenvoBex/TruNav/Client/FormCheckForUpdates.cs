/*
 * A status window with two UpdateItem panels, an overall status line and a Restart button that
 * stays hidden until PromptRestart shows it. Each UpdateItem stacks a name, a version, a progress
 * bar and a state text. The state text is written by whichever of CloudOffline or IsLatest was set
 * last. A user close hides the form rather than disposing it, so the same instance and its items
 * can keep receiving updates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Shows the state of the cloud downloads (standalone player and language pack). It only
    /// displays: CoordinatorCloudUpdates starts the downloads and sets the state of each item.
    /// </summary>
    public class FormCheckForUpdates : Form
    {
        /// <summary>
        /// One downloadable item: its name, installed version, progress and state.
        /// </summary>
        public class UpdateItem : UserControl
        {
            private readonly Label _labelName;
            private readonly Label _labelVersion;
            private readonly Label _labelState;
            private readonly ProgressBar _progressBar;
            private bool _cloudOffline;
            private bool _isLatest;

            public UpdateItem(string name)
            {
                _labelName = new Label { Text = name, Dock = DockStyle.Top, Height = 18, ForeColor = Color.White };
                _labelVersion = new Label { Dock = DockStyle.Top, Height = 18, ForeColor = Color.FromArgb(193, 202, 222) };
                _progressBar = new ProgressBar { Dock = DockStyle.Top, Height = 14, Visible = false };
                _labelState = new Label { Dock = DockStyle.Top, Height = 18, ForeColor = Color.FromArgb(193, 202, 222) };
                // Top-docked controls stack in reverse order of adding. Adding the state label
                // first puts it at the bottom and the name at the top.
                Controls.Add(_labelState);
                Controls.Add(_progressBar);
                Controls.Add(_labelVersion);
                Controls.Add(_labelName);
                // The four rows take 68 pixels (18 + 18 + 14 + 18), so 72 leaves a small gap
                // before the next item.
                Height = 72;
            }

            /// <summary>
            /// The installed version text.
            /// </summary>
            public string Version
            {
                get { return _labelVersion.Text; }
                set { _labelVersion.Text = value; }
            }

            /// <summary>
            /// The update server could not be reached for this item.
            /// </summary>
            public bool CloudOffline
            {
                get { return _cloudOffline; }
                set
                {
                    _cloudOffline = value;
                    // Setting false leaves the state text as it was; only true overwrites it.
                    if (value)
                    {
                        _labelState.Text = CoordinatorText.GetText(TextId.CloudOffline);
                    }
                }
            }

            /// <summary>
            /// The installed copy is the newest one.
            /// </summary>
            public bool IsLatest
            {
                get { return _isLatest; }
                set
                {
                    _isLatest = value;
                    // This overwrites the state text whatever CloudOffline showed. Setting
                    // IsLatest after CloudOffline therefore replaces the offline message.
                    _labelState.Text = value ? CoordinatorText.GetText(TextId.FormDownloads_NoUpdateStatus) : CoordinatorText.GetText(TextId.FormDownloads_ContinueDownloadStatus);
                }
            }

            public int DownloadPercentage
            {
                get { return _progressBar.Value; }
                // The value is clamped because ProgressBar throws outside its 0–100 default range.
                // For example, 101 shows as 100.
                set { _progressBar.Value = Math.Max(0, Math.Min(100, value)); }
            }

            /// <summary>
            /// Shows or hides the progress bar.
            /// </summary>
            public bool ProgressBar
            {
                get { return _progressBar.Visible; }
                set { _progressBar.Visible = value; }
            }
        }

        private Label labelStatus;
        private Button buttonRestart;
        private Button buttonClose;

        public FormCheckForUpdates()
        {
            InitializeComponent();
        }

        public UpdateItem Player { get; private set; }

        public UpdateItem LanguagePack { get; private set; }

        /// <summary>
        /// Shows the overall state; errors in red.
        /// </summary>
        public void SetStatusMessage(string message, bool isError)
        {
            // Red for errors; otherwise the same light grey as the item texts.
            labelStatus.ForeColor = isError ? Color.FromArgb(255, 96, 96) : Color.FromArgb(193, 202, 222);
            labelStatus.Text = message;
        }

        /// <summary>
        /// A new language pack is loaded at the next start: offers to restart now.
        /// </summary>
        public void PromptRestart(bool show)
        {
            buttonRestart.Visible = show;
        }

        private void ButtonRestart_Click(object sender, EventArgs e)
        {
            // Application.Restart closes the forms and starts a new instance. OnFormClosing lets
            // this close through because its reason is not UserClosing.
            Application.Restart();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The form is kept for the whole session and only hidden.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
                return;
            }
            // Other reasons, such as application exit or Windows shutdown, close the form
            // normally.
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            Player = new UpdateItem(CoordinatorText.GetText(TextId.FormDownloads_Player));
            LanguagePack = new UpdateItem(CoordinatorText.GetText(TextId.FormDownloads_LanguagePack));
            labelStatus = new Label();
            buttonRestart = new Button();
            buttonClose = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            Player.Dock = DockStyle.Top;
            LanguagePack.Dock = DockStyle.Top;
            labelStatus.Dock = DockStyle.Top;
            labelStatus.Height = 24;
            labelStatus.ForeColor = Color.FromArgb(193, 202, 222);
            labelStatus.Text = CoordinatorText.GetText(TextId.FormDownloads_CheckingUpdateStatus);

            buttonRestart.Text = CoordinatorText.GetText(TextId.FormDownloads_Restart);
            buttonRestart.AutoSize = true;
            buttonRestart.Visible = false;
            buttonRestart.Click += ButtonRestart_Click;
            buttonClose.Text = CoordinatorText.GetText(TextId.Common_Close);
            buttonClose.AutoSize = true;
            buttonClose.Click += (sender, e) => Hide();
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 36;
            panelButtons.Controls.Add(buttonClose);
            panelButtons.Controls.Add(buttonRestart);

            Controls.Add(panelButtons);
            Controls.Add(labelStatus);
            Controls.Add(LanguagePack);
            Controls.Add(Player);
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(420, 230);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormCheckForUpdates";
            Padding = new Padding(12);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.Settings_MenuItemCheckForUpdates);
            ResumeLayout(false);
        }
    }
}

/*
 * Collects a user name, a password and a remember-me flag, and exposes them as properties. Its
 * button and links only raise the parameterless Login, ForgotPassword and ShowConnectionDetails
 * events, and the owner decides what to do. The owner reports progress back through
 * StatusBarMessage or StatusBarMessageError. Both use the same status label and differ only in
 * colour. IsValid checks the fields and also reports the first problem on that label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The login dialog. CoordinatorLogin handles its events and closes it with DialogResult.OK
    /// once the user is logged in. A user name (and password) given on the command line as
    /// --Username NAME [--Password PASSWORD] is filled in, and CoordinatorLogin then logs in
    /// without showing the dialog.
    /// </summary>
    public class FormLogin : Form
    {
        public delegate void UniversalHandler();

        public event UniversalHandler Login;
        public event UniversalHandler ForgotPassword;
        public event UniversalHandler ShowConnectionDetails;

        /// <summary>
        /// Text colour for labels, links and normal status messages. ErrorColor replaces it on the
        /// status label for errors.
        /// </summary>
        private static readonly Color NormalColor = Color.FromArgb(193, 202, 222);
        private static readonly Color ErrorColor = Color.FromArgb(255, 96, 96);

        private Label labelUserName;
        private TextBox textBoxUserName;
        private Label labelPassword;
        private TextBox textBoxPassword;
        private CheckBox checkBoxRememberMe;
        private Button buttonLogin;
        private LinkLabel linkLabelForgot;
        private LinkLabel linkLabelConnectionDetails;
        private Label labelStatus;

        public FormLogin()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes into the text boxes created there.
            ReadCommandLine();
        }

        public string UserName
        {
            // The user name is returned trimmed, while the password is returned exactly as typed.
            get { return textBoxUserName.Text.Trim(); }
            set { textBoxUserName.Text = value ?? string.Empty; }
        }

        public string Password
        {
            get { return textBoxPassword.Text; }
            set { textBoxPassword.Text = value ?? string.Empty; }
        }

        public bool RememberMe
        {
            get { return checkBoxRememberMe.Checked; }
            set { checkBoxRememberMe.Checked = value; }
        }

        /// <summary>
        /// The last error met while logging in (kept for the connection details dialog and logs).
        /// </summary>
        public Exception LastException { get; set; }

        public bool ConnectionDetailsLinkVisible
        {
            get { return linkLabelConnectionDetails.Visible; }
            set { linkLabelConnectionDetails.Visible = value; }
        }

        /// <summary>
        /// Refresh repaints the label at once, so the message shows even while the UI thread is
        /// still busy with the work that set it.
        /// </summary>
        public string StatusBarMessage
        {
            get { return labelStatus.Text; }
            set
            {
                labelStatus.ForeColor = NormalColor;
                labelStatus.Text = value ?? string.Empty;
                labelStatus.Refresh();
            }
        }

        public string StatusBarMessageError
        {
            get { return labelStatus.Text; }
            set
            {
                labelStatus.ForeColor = ErrorColor;
                labelStatus.Text = value ?? string.Empty;
                labelStatus.Refresh();
            }
        }

        /// <summary>
        /// A user name and a password must be given; otherwise the status line says which is missing.
        /// </summary>
        public bool IsValid
        {
            // Checks the user name before the password and stops at the first empty one, moving
            // focus to that box. Reading this property therefore changes what the form shows.
            get
            {
                if (UserName == string.Empty)
                {
                    StatusBarMessageError = CoordinatorText.GetText(TextId.FormLogin_MissingUsername);
                    textBoxUserName.Focus();
                    return false;
                }
                if (Password == string.Empty)
                {
                    StatusBarMessageError = CoordinatorText.GetText(TextId.FormLogin_MissingPassword);
                    textBoxPassword.Focus();
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Scans the process arguments for the two flags, matched case-insensitively, and takes the
        /// next argument as the value. It starts at index 1 to skip the executable path. The loop
        /// stops one short so that args[i + 1] always exists. With app.exe --Password x --Username,
        /// the password becomes x and the trailing --Username is ignored. A flag given twice keeps
        /// its last value.
        /// </summary>
        private void ReadCommandLine()
        {
            string[] args = Environment.GetCommandLineArgs();
            for (int i = 1; i < args.Length - 1; i++)
            {
                if (string.Equals(args[i], "--Username", StringComparison.OrdinalIgnoreCase))
                {
                    UserName = args[i + 1];
                }
                else if (string.Equals(args[i], "--Password", StringComparison.OrdinalIgnoreCase))
                {
                    Password = args[i + 1];
                }
            }
        }

        private void ButtonLogin_Click(object sender, EventArgs e)
        {
            // Each event is raised only when something has subscribed to it.
            if (Login != null)
            {
                Login();
            }
        }

        private void LinkLabelForgot_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ForgotPassword != null)
            {
                ForgotPassword();
            }
        }

        private void LinkLabelConnectionDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ShowConnectionDetails != null)
            {
                ShowConnectionDetails();
            }
        }

        private void InitializeComponent()
        {
            labelUserName = new Label();
            textBoxUserName = new TextBox();
            labelPassword = new Label();
            textBoxPassword = new TextBox();
            checkBoxRememberMe = new CheckBox();
            buttonLogin = new Button();
            linkLabelForgot = new LinkLabel();
            linkLabelConnectionDetails = new LinkLabel();
            labelStatus = new Label();
            SuspendLayout();

            labelUserName.Location = new Point(24, 24);
            labelUserName.Size = new Size(300, 18);
            labelUserName.ForeColor = NormalColor;
            labelUserName.Text = CoordinatorText.GetText(TextId.Common_UserName);
            textBoxUserName.Location = new Point(24, 44);
            textBoxUserName.Size = new Size(300, 22);
            textBoxUserName.Name = "textBoxUserName";

            labelPassword.Location = new Point(24, 76);
            labelPassword.Size = new Size(300, 18);
            labelPassword.ForeColor = NormalColor;
            labelPassword.Text = CoordinatorText.GetText(TextId.Common_Password);
            textBoxPassword.Location = new Point(24, 96);
            textBoxPassword.Size = new Size(300, 22);
            textBoxPassword.UseSystemPasswordChar = true;
            textBoxPassword.Name = "textBoxPassword";

            checkBoxRememberMe.Location = new Point(24, 128);
            checkBoxRememberMe.Size = new Size(180, 22);
            checkBoxRememberMe.ForeColor = NormalColor;
            checkBoxRememberMe.Text = CoordinatorText.GetText(TextId.FormLogin_RememberMe);
            checkBoxRememberMe.Name = "checkBoxRememberMe";

            buttonLogin.Location = new Point(224, 126);
            buttonLogin.Size = new Size(100, 26);
            buttonLogin.Text = CoordinatorText.GetText(TextId.FormLogin_ButtonLogin);
            buttonLogin.FlatStyle = FlatStyle.Flat;
            buttonLogin.ForeColor = Color.White;
            buttonLogin.Name = "buttonLogin";
            buttonLogin.Click += ButtonLogin_Click;

            linkLabelForgot.Location = new Point(24, 160);
            linkLabelForgot.Size = new Size(150, 18);
            linkLabelForgot.Text = CoordinatorText.GetText(TextId.FormLogin_ButtonForgot);
            linkLabelForgot.LinkColor = NormalColor;
            linkLabelForgot.LinkClicked += LinkLabelForgot_LinkClicked;

            linkLabelConnectionDetails.Location = new Point(174, 160);
            linkLabelConnectionDetails.Size = new Size(150, 18);
            linkLabelConnectionDetails.TextAlign = ContentAlignment.TopRight;
            linkLabelConnectionDetails.Text = CoordinatorText.GetText(TextId.FormLogin_ConnectionDetails);
            linkLabelConnectionDetails.LinkColor = NormalColor;
            linkLabelConnectionDetails.LinkClicked += LinkLabelConnectionDetails_LinkClicked;

            labelStatus.Dock = DockStyle.Bottom;
            labelStatus.Height = 40;
            labelStatus.Padding = new Padding(24, 0, 24, 0);
            labelStatus.ForeColor = NormalColor;
            labelStatus.Name = "labelStatus";

            AcceptButton = buttonLogin;
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(348, 230);
            Controls.Add(labelUserName);
            Controls.Add(textBoxUserName);
            Controls.Add(labelPassword);
            Controls.Add(textBoxPassword);
            Controls.Add(checkBoxRememberMe);
            Controls.Add(buttonLogin);
            Controls.Add(linkLabelForgot);
            Controls.Add(linkLabelConnectionDetails);
            Controls.Add(labelStatus);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormLogin";
            StartPosition = FormStartPosition.CenterScreen;
            Text = CoordinatorText.GetText(TextId.Login);
            ResumeLayout(false);
        }
    }
}

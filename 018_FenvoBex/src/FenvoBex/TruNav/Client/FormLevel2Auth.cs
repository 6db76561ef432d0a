/*
 * Builds the prompt in code and checks the typed credentials when OK is clicked. The password is
 * encrypted through the data store and compared with each stored user's password. The match must
 * be a different user from the one signed in, and must be an admin or hold the Level2AuthProvider
 * permission. Only on success is the requested operation copied to Level2AuthOperations and
 * DialogResult set to OK. Each failure shows a message and leaves the dialog open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The level 2 authentication prompt: a second user, allowed to provide level 2
    /// authentication, signs in with name and password to allow the operation (playback, video
    /// export, settings) for the current user, once or for the rest of the session.
    /// </summary>
    public class FormLevel2Auth : Form
    {
        /// <summary>
        /// The operation asked for; it becomes the result only after a successful sign-in.
        /// </summary>
        private readonly Level2AuthOperation _operationType;
        private TextBox textBoxUsername;
        private TextBox textBoxPassword;
        private CheckBox checkBoxEntireSession;
        private Label labelError;

        public FormLevel2Auth(Level2AuthOperation operationType)
        {
            _operationType = operationType;
            InitializeComponent();
        }

        /// <summary>The operations allowed (the requested one after a successful sign-in).</summary>
        public Level2AuthOperation Level2AuthOperations { get; private set; }

        /// <summary>
        /// Read by the caller after the dialog closes, to know whether the approval holds for the
        /// rest of the session.
        /// </summary>
        public bool IsSessionEnabled
        {
            get { return checkBoxEntireSession.Checked; }
        }

        private User FindAuthorizer()
        {
            User currentUser = Builder.CoordinatorDataStore.CurrentUser;
            string name = textBoxUsername.Text.Trim();
            // The typed password is encrypted before comparing, because the stored user passwords
            // are held in that encrypted form.
            string password = Builder.CoordinatorDataStore.Encrypt(textBoxPassword.Text);
            foreach (User user in Builder.CoordinatorDataStore.Users.Values)
            {
                if (string.Compare(user.Name, name, StringComparison.OrdinalIgnoreCase) == 0 &&
                    string.Equals(user.Password, password, StringComparison.InvariantCultureIgnoreCase) &&
                    (currentUser == null || user.Id != currentUser.Id))
                {
                    return user;
                }
            }
            return null;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // Clears the message left by an earlier failed attempt.
            labelError.Text = string.Empty;
            User authorizer = FindAuthorizer();
            if (authorizer == null)
            {
                labelError.Text = CoordinatorText.GetText(TextId.AuthorizationFailed);
                return;
            }
            // Admins skip the permission check; other users need Level2AuthProvider on the server
            // node with id 0.
            if (!authorizer.IsAdmin &&
                !EffectivePermissionTree.Load(authorizer, Builder.CoordinatorDataStore).IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.Level2AuthProvider))
            {
                labelError.Text = CoordinatorText.GetText(TextId.Level2Auth_ErrorMessageNoPermissions);
                return;
            }
            Level2AuthOperations = _operationType;
            // Setting DialogResult closes the modal dialog; the failure paths return before this,
            // so the dialog stays open.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            textBoxUsername = new TextBox();
            textBoxPassword = new TextBox();
            checkBoxEntireSession = new CheckBox();
            labelError = new Label();
            var layout = new TableLayoutPanel();
            var buttonOk = new Button();
            var buttonCancel = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            Color textColor = Color.FromArgb(193, 202, 222);
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormLoginUserChallenge_LabelUsernameText), AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 0);
            textBoxUsername.Dock = DockStyle.Fill;
            layout.Controls.Add(textBoxUsername, 1, 0);
            layout.Controls.Add(new Label { Text = "Password", AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 1);
            textBoxPassword.Dock = DockStyle.Fill;
            textBoxPassword.UseSystemPasswordChar = true;
            layout.Controls.Add(textBoxPassword, 1, 1);
            checkBoxEntireSession.Text = CoordinatorText.GetText(TextId.Level2Auth_EntireSession);
            checkBoxEntireSession.AutoSize = true;
            checkBoxEntireSession.ForeColor = textColor;
            layout.Controls.Add(checkBoxEntireSession, 1, 2);
            labelError.AutoSize = true;
            labelError.ForeColor = Color.OrangeRed;
            layout.Controls.Add(labelError, 1, 3);

            buttonOk.Text = CoordinatorText.GetText(TextId.ButtonOk);
            buttonOk.AutoSize = true;
            buttonOk.Click += ButtonOk_Click;
            buttonCancel.Text = CoordinatorText.GetText(TextId.ButtonCancel);
            buttonCancel.AutoSize = true;
            buttonCancel.DialogResult = DialogResult.Cancel;
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 34;
            panelButtons.Controls.Add(buttonCancel);
            panelButtons.Controls.Add(buttonOk);

            Controls.Add(layout);
            Controls.Add(panelButtons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(380, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormLevel2Auth";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.Level2Auth_Caption);
            ResumeLayout(false);
        }
    }
}

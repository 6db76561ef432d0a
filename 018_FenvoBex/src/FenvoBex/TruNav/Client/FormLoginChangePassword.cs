/*
 * Checks a password change before closing with OK, and exposes the new password for the caller.
 * ButtonOk_Click checks three things in order: the current password against the logged-in user,
 * that the new password is not empty, and that the confirmation matches. It marks the first
 * failing box with the error provider. Hiding the current-password row through
 * PromptForOldPassword also skips the first check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Sets a new password for UserName: the new password twice and, when PromptForOldPassword is
    /// on (the default), the current password, checked against the logged-in user's stored one.
    /// </summary>
    public class FormLoginChangePassword : Form
    {
        private Label labelUserName;
        private TextBox textBoxOldPassword;
        private TextBox textBoxPassword;
        private TextBox textBoxConfirmPassword;
        private CheckBox checkBoxShowCharacters;
        private ErrorProvider errorProvider;
        /// <summary>
        /// Label and text box of the current-password row, shown and hidden together.
        /// InitializeComponent fills it, and the constructor calls that first, so the setter always
        /// finds it filled.
        /// </summary>
        private Control[] _oldPasswordRow;
        private bool _promptForOldPassword = true;

        public FormLoginChangePassword()
        {
            InitializeComponent();
        }

        public string UserName
        {
            get { return labelUserName.Text; }
            set { labelUserName.Text = value; }
        }

        public bool PromptForOldPassword
        {
            get { return _promptForOldPassword; }
            set
            {
                _promptForOldPassword = value;
                foreach (Control control in _oldPasswordRow)
                    control.Visible = value;
            }
        }

        /// <summary>The new password.</summary>
        public string Password
        {
            get { return textBoxPassword.Text; }
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            errorProvider.Clear();
            if (PromptForOldPassword)
            {
                // With no logged-in user the current password can never match, so this check
                // fails.
                User user = Builder.CoordinatorLogin == null ? null : Builder.CoordinatorLogin.User;
                // The typed password goes through the data store's Encrypt, and the result is
                // compared with the stored value ignoring case.
                if (user == null || !string.Equals(Builder.CoordinatorDataStore.Encrypt(textBoxOldPassword.Text), user.Password, StringComparison.InvariantCultureIgnoreCase))
                {
                    errorProvider.SetError(textBoxOldPassword, CoordinatorText.GetText(TextId.FormLoginChangePassword_ErrorProviderWrongPassword));
                    return;
                }
            }
            if (textBoxPassword.Text.Length == 0)
            {
                errorProvider.SetError(textBoxPassword, CoordinatorText.GetText(TextId.FormLoginChangePassword_ErrorProviderPasswordRequired));
                return;
            }
            // Ordinal comparison, so case and spaces must match exactly.
            if (textBoxPassword.Text != textBoxConfirmPassword.Text)
            {
                errorProvider.SetError(textBoxConfirmPassword, CoordinatorText.GetText(TextId.FormLoginUserCredentials_TextBoxConfirmPasswordErrorProvider));
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            labelUserName = new Label();
            textBoxOldPassword = new TextBox();
            textBoxPassword = new TextBox();
            textBoxConfirmPassword = new TextBox();
            checkBoxShowCharacters = new CheckBox();
            errorProvider = new ErrorProvider();
            var layout = new TableLayoutPanel();
            var buttonOk = new Button();
            var buttonCancel = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            Color textColor = Color.FromArgb(193, 202, 222);
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            labelUserName.AutoSize = true;
            labelUserName.ForeColor = textColor;
            labelUserName.Margin = new Padding(3, 6, 3, 3);
            layout.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormLoginUserChallenge_LabelUsernameText), AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 0);
            layout.Controls.Add(labelUserName, 1, 0);
            var labelOldPassword = new Label { Text = "Current password", AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) };
            layout.Controls.Add(labelOldPassword, 0, 1);
            layout.Controls.Add(textBoxOldPassword, 1, 1);
            layout.Controls.Add(new Label { Text = "New password", AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 2);
            layout.Controls.Add(textBoxPassword, 1, 2);
            layout.Controls.Add(new Label { Text = "Confirm password", AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 3);
            layout.Controls.Add(textBoxConfirmPassword, 1, 3);
            foreach (var textBox in new[] { textBoxOldPassword, textBoxPassword, textBoxConfirmPassword })
            {
                textBox.Dock = DockStyle.Fill;
                textBox.UseSystemPasswordChar = true;
            }
            checkBoxShowCharacters.Text = CoordinatorText.GetText(TextId.FormLoginChangePassword_ShowCharacters);
            checkBoxShowCharacters.AutoSize = true;
            checkBoxShowCharacters.ForeColor = textColor;
            checkBoxShowCharacters.CheckedChanged += (sender, e) =>
            {
                foreach (var textBox in new[] { textBoxOldPassword, textBoxPassword, textBoxConfirmPassword })
                    textBox.UseSystemPasswordChar = !checkBoxShowCharacters.Checked;
            };
            layout.Controls.Add(checkBoxShowCharacters, 1, 4);
            _oldPasswordRow = new Control[] { labelOldPassword, textBoxOldPassword };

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
            ClientSize = new Size(400, 180);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormLoginChangePassword";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.FormLoginChangePassword_ChangePassword);
            ResumeLayout(false);
        }
    }
}

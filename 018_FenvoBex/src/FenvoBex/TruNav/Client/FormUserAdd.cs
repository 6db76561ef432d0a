using System;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Asks for a new user's name, contact details and password. OK builds User (password stored
    /// encrypted with its hash, like the other user writes); CoordinatorNavigator stores it and,
    /// when SMTP is configured, e-mails the activation message, for which an address is needed.
    /// </summary>
    public class FormUserAdd : Form
    {
        /// <summary>
        /// This applies to the trimmed name: "ab" is refused, "abc" is accepted.
        /// </summary>
        private const int MinimumUserNameLength = 3;

        private readonly TextBox textBoxUserName = new TextBox();
        private readonly TextBox textBoxFirstName = new TextBox();
        private readonly TextBox textBoxLastName = new TextBox();
        private readonly TextBox textBoxEmail = new TextBox();
        private readonly TextBox textBoxPassword = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox textBoxConfirmPassword = new TextBox { UseSystemPasswordChar = true };
        private readonly ErrorProvider errorProvider = new ErrorProvider();

        public bool IsSmtpConfigured { get; set; }

        public User User { get; private set; }

        public FormUserAdd()
        {
            var grid = DialogLayout.Begin(this, CoordinatorText.GetText(TextId.FormUserAdd_AddUser), 400);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.Common_UserName), textBoxUserName);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.FirstName), textBoxFirstName);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.LastName), textBoxLastName);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.Common_Email), textBoxEmail);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.Common_Password), textBoxPassword);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.Common_ConfirmPassword), textBoxConfirmPassword);
            DialogLayout.OkCancel(this, grid).Click += ButtonOk_Click;
        }

        private bool IsValid()
        {
            // The checks run in order and stop at the first failure. Only that field shows an
            // error and gets focus.
            errorProvider.Clear();
            string name = textBoxUserName.Text.Trim();
            if (name.Length == 0)
                return Error(textBoxUserName, TextId.FormUserAdd_ErrorProviderUsernameRequired);
            if (name.Length < MinimumUserNameLength)
                return Error(textBoxUserName, TextId.FormUserAdd_ErrorProviderUsernameTooShort);
            if (name.IndexOfAny(new[] { ',', '\\', '/', ';' }) >= 0)
                return Error(textBoxUserName, TextId.FormUserAdd_InvalidUsername);
            // Uniqueness is checked with the same trimmed name that becomes User.Name.
            if (Builder.CoordinatorDataStore.UserGet(name) != null)
                return Error(textBoxUserName, TextId.FormUserAdd_ErrorProviderUerNameIsNotUniqueException);
            // An address is required only when SMTP is configured, because the activation mail
            // needs one. Otherwise Email may stay "".
            if (IsSmtpConfigured && textBoxEmail.Text.Trim().Length == 0)
                return Error(textBoxEmail, TextId.FormUserAdd_UnableToSendActivationEmail);
            // Passwords are not trimmed, so spaces count as characters.
            if (textBoxPassword.Text.Length == 0)
                return Error(textBoxPassword, TextId.FormUserAdd_ErrorProviderPasswordRequired);
            if (textBoxConfirmPassword.Text.Length == 0)
                return Error(textBoxConfirmPassword, TextId.FormUserAdd_ErrorProviderMissingConfirmPassword);
            if (textBoxPassword.Text != textBoxConfirmPassword.Text)
                return Error(textBoxConfirmPassword, TextId.FormUserAdd_ErrorProviderPasswordNotMatching);
            return true;
        }

        private bool Error(Control control, TextId textId)
        {
            errorProvider.SetError(control, CoordinatorText.GetText(textId));
            control.Focus();
            return false;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            if (!IsValid())
                return;
            var user = new User(textBoxUserName.Text.Trim());
            user.FirstName = textBoxFirstName.Text.Trim();
            user.LastName = textBoxLastName.Text.Trim();
            user.Email = textBoxEmail.Text.Trim();
            // The password is kept in two forms: encrypted, which FormUserSettings decrypts to
            // check the old password, and as a hash.
            user.Password = Builder.CoordinatorDataStore.Encrypt(textBoxPassword.Text);
            user.PasswordHash = Builder.CoordinatorDataStore.GetSha1Hash(textBoxPassword.Text);
            user.IsActive = true;
            // User is assigned only after validation passes. It stays null when the dialog is
            // cancelled.
            User = user;
            DialogResult = DialogResult.OK;
        }
    }
}

using System;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The logged-in user's own settings: a new password (the current one must be given) and the
    /// challenge question and answer used to recover the account. The caller reads which of the
    /// two changed and the new values; it stores them. When IsPasswordChanged is set before the
    /// form is shown, a new password is required (used after a login with a too-weak password).
    /// </summary>
    public class FormUserSettings : Form
    {
        private readonly User _user;
        private readonly TextBox textBoxOldPassword = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox textBoxNewPassword = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox textBoxConfirmPassword = new TextBox { UseSystemPasswordChar = true };
        private readonly ComboBox comboBoxChallengeQuestion = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox textBoxChallengeAnswer = new TextBox();
        private readonly ErrorProvider errorProvider = new ErrorProvider();

        public bool IsPasswordChanged { get; set; }
        public bool IsChallengeQAChanged { get; private set; }
        public string NewPassword { get; private set; }
        /// <summary>1-based, as FormLoginUserChallenge numbers the questions.</summary>
        public int ChallengeQuestion => comboBoxChallengeQuestion.SelectedIndex + 1;
        public string ChallengeAnswer => textBoxChallengeAnswer.Text.Trim();

        public FormUserSettings(User user)
        {
            _user = user;
            var grid = DialogLayout.Begin(this, CoordinatorText.GetText(TextId.USER_SETTINGS_USERSETTINGS_TEXT) + " - " + user.Name, 420);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.Common_OldPassword), textBoxOldPassword);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.Common_NewPassword), textBoxNewPassword);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.Common_ConfirmPassword), textBoxConfirmPassword);
            comboBoxChallengeQuestion.Items.AddRange(FormLoginUserChallenge.ChallengeQuestionTexts());
            // A stored question is selected only when it lies in 1..count. A value of 0 or out of
            // range leaves none selected, and ChallengeQuestion then reads 0.
            if (user.ChallengeQuestion >= 1 && user.ChallengeQuestion <= comboBoxChallengeQuestion.Items.Count)
                comboBoxChallengeQuestion.SelectedIndex = user.ChallengeQuestion - 1;
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.FormLoginUserChallenge_ChallengeQuestion), comboBoxChallengeQuestion);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.FormLoginUserChallenge_ChallengeAnswer), textBoxChallengeAnswer);
            DialogLayout.OkCancel(this, grid).Click += ButtonOk_Click;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            errorProvider.Clear();
            // A password change is attempted when either new field has text, or when the caller
            // set IsPasswordChanged to require one. The old password is then always checked.
            bool passwordEntered = textBoxNewPassword.Text.Length > 0 || textBoxConfirmPassword.Text.Length > 0 || IsPasswordChanged;
            if (passwordEntered)
            {
                // The old password is checked by decrypting the stored one and comparing the
                // untrimmed input exactly.
                if (textBoxOldPassword.Text != Builder.CoordinatorDataStore.Decrypt(_user.Password))
                {
                    errorProvider.SetError(textBoxOldPassword, CoordinatorText.GetText(TextId.Common_OldPassword));
                    return;
                }
                if (textBoxNewPassword.Text.Length == 0)
                {
                    errorProvider.SetError(textBoxNewPassword, CoordinatorText.GetText(TextId.FormUserAdd_ErrorProviderPasswordRequired));
                    return;
                }
                if (textBoxNewPassword.Text != textBoxConfirmPassword.Text)
                {
                    errorProvider.SetError(textBoxConfirmPassword, CoordinatorText.GetText(TextId.FormUserAdd_ErrorProviderPasswordNotMatching));
                    return;
                }
                // NewPassword is plain text. Encrypting and storing it is left to the caller.
                NewPassword = textBoxNewPassword.Text;
                IsPasswordChanged = true;
            }
            // A challenge change counts only with a non-blank answer and a selected question. A
            // new question without an answer is ignored.
            if (ChallengeAnswer.Length > 0 && comboBoxChallengeQuestion.SelectedIndex >= 0)
                IsChallengeQAChanged = true;
            DialogResult = DialogResult.OK;
        }
    }
}

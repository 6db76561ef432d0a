/*
 * Collects a replacement user name, a password typed twice and a challenge question with its
 * answer, and closes with OK only when every field passes its check. The OK handler checks the
 * fields in screen order and stops at the first failure, marking that field through the
 * ErrorProvider. A subscribed complexity handler may supply its own message by ref; otherwise a
 * localized default is shown. Setting User fills in the name and preselects the stored question,
 * and after OK the caller reads the four public properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Replaces a temporary user name and password at first login: the new user name, the new
    /// password twice, and the challenge question and answer for password recovery. The name and
    /// password are checked through the IsSufficient*Complexity handlers of CoordinatorLogin.
    /// </summary>
    public class FormLoginUserCredentials : Form
    {
        /// <summary>
        /// Returns true when the text is acceptable; on false it may write a reason into
        /// errorMessage, which the caller passes in empty and shows only when non-empty.
        /// </summary>
        public delegate bool ComplexityHandler(string text, ref string errorMessage);

        /// <summary>
        /// With no subscriber the only check left is that the field is not empty.
        /// </summary>
        public event ComplexityHandler IsSufficientUsernameComplexity;
        public event ComplexityHandler IsSufficientPasswordComplexity;

        private TextBox textBoxUsername;
        private TextBox textBoxPassword;
        private TextBox textBoxConfirmPassword;
        private ComboBox comboBoxChallengeQuestion;
        private TextBox textBoxChallengeAnswer;
        private ErrorProvider errorProvider;
        private User _user;

        public FormLoginUserCredentials()
        {
            InitializeComponent();
        }

        /// <summary>The user whose credentials are replaced; the current values are shown.</summary>
        public User User
        {
            get { return _user; }
            set
            {
                _user = value;
                if (value == null)
                    return;
                textBoxUsername.Text = value.Name;
                // ChallengeQuestion is 1-based and the combo index 0-based, so question 3 selects
                // index 2; a value outside 1..Items.Count keeps the index 0 chosen at
                // construction.
                if (value.ChallengeQuestion >= 1 && value.ChallengeQuestion <= comboBoxChallengeQuestion.Items.Count)
                    comboBoxChallengeQuestion.SelectedIndex = value.ChallengeQuestion - 1;
            }
        }

        public string Username
        {
            // Trimmed, so a name of only spaces counts as empty in the OK check.
            get { return textBoxUsername.Text.Trim(); }
        }

        public string Password
        {
            // Not trimmed: spaces belong to the password, and the confirm comparison uses the same
            // untrimmed text.
            get { return textBoxPassword.Text; }
        }

        /// <summary>The question's number (1 to 5).</summary>
        public int ChallengeQuestion
        {
            // Maps the 0-based combo index back to the 1-based number, so index 0 gives question
            // 1.
            get { return comboBoxChallengeQuestion.SelectedIndex + 1; }
        }

        public string ChallengeAnswer
        {
            get { return textBoxChallengeAnswer.Text.Trim(); }
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // Clears marks left by an earlier attempt, so only the field failing now shows one.
            errorProvider.Clear();
            string errorMessage = string.Empty;
            if (Username.Length == 0 ||
                (IsSufficientUsernameComplexity != null && !IsSufficientUsernameComplexity(Username, ref errorMessage)))
            {
                errorProvider.SetError(textBoxUsername, errorMessage.Length > 0 ? errorMessage : CoordinatorText.GetText(TextId.FormLoginUserCredentials_TextBoxUsernameErrorProvider));
                return;
            }
            // Reset so a message left by the username handler can't appear as the password error.
            errorMessage = string.Empty;
            if (Password.Length == 0 ||
                (IsSufficientPasswordComplexity != null && !IsSufficientPasswordComplexity(Password, ref errorMessage)))
            {
                errorProvider.SetError(textBoxPassword, errorMessage.Length > 0 ? errorMessage : CoordinatorText.GetText(TextId.FormLoginUserCredentials_TextBoxPasswordErrorProvider));
                return;
            }
            // Runs after the complexity check, so a weak password is reported before a mismatch.
            if (Password != textBoxConfirmPassword.Text)
            {
                errorProvider.SetError(textBoxConfirmPassword, CoordinatorText.GetText(TextId.FormLoginUserCredentials_TextBoxConfirmPasswordErrorProvider));
                return;
            }
            if (ChallengeAnswer.Length == 0)
            {
                errorProvider.SetError(textBoxChallengeAnswer, CoordinatorText.GetText(TextId.FormLoginUserCredentials_TextBoxChallengeAnswerErrorProvider));
                return;
            }
            // Setting DialogResult closes the modal form; every failing check returns before this,
            // so the dialog stays open.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Builds a two-column grid with captions in a fixed 140-pixel column and inputs filling
        /// the rest, one row per entry, so captions and fields must keep the same length and order.
        /// </summary>
        private void InitializeComponent()
        {
            textBoxUsername = new TextBox();
            textBoxPassword = new TextBox();
            textBoxConfirmPassword = new TextBox();
            comboBoxChallengeQuestion = new ComboBox();
            textBoxChallengeAnswer = new TextBox();
            errorProvider = new ErrorProvider();
            var layout = new TableLayoutPanel();
            var buttonOk = new Button();
            var buttonCancel = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            Color textColor = Color.FromArgb(193, 202, 222);
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            string[] captions =
            {
                CoordinatorText.GetText(TextId.FormLoginUserChallenge_LabelUsernameText), "Password", "Confirm password",
                CoordinatorText.GetText(TextId.FormLoginUserChallenge_ChallengeQuestion), CoordinatorText.GetText(TextId.FormLoginUserChallenge_ChallengeAnswer)
            };
            Control[] fields = { textBoxUsername, textBoxPassword, textBoxConfirmPassword, comboBoxChallengeQuestion, textBoxChallengeAnswer };
            for (int row = 0; row < fields.Length; row++)
            {
                layout.Controls.Add(new Label { Text = captions[row], AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, row);
                fields[row].Dock = DockStyle.Fill;
                layout.Controls.Add(fields[row], 1, row);
            }
            textBoxPassword.UseSystemPasswordChar = true;
            textBoxConfirmPassword.UseSystemPasswordChar = true;
            comboBoxChallengeQuestion.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxChallengeQuestion.Items.AddRange(FormLoginUserChallenge.ChallengeQuestionTexts());
            comboBoxChallengeQuestion.SelectedIndex = 0;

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
            ClientSize = new Size(460, 190);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormLoginUserCredentials";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.FormLoginUserChallenge_UserAccountChallengeDialog);
            ResumeLayout(false);
        }
    }
}

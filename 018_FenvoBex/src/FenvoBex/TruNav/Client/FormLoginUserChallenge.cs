/*
 * Gathers what is needed for a forgotten-password challenge: the user name, which of five fixed
 * questions was chosen, and the answer. The question number matches the combo box index plus one,
 * and the list follows the order of ChallengeQuestionTexts. OK only checks that the name and the
 * answer are not blank.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The forgotten-password challenge: user name, the challenge question (numbered 1 to 5 as
    /// stored with the user) and the answer. CoordinatorLogin checks them against the user.
    /// </summary>
    public class FormLoginUserChallenge : Form
    {
        private TextBox textBoxUsername;
        private ComboBox comboBoxChallengeQuestion;
        private TextBox textBoxChallengeAnswer;
        private ErrorProvider errorProvider;

        public FormLoginUserChallenge()
        {
            InitializeComponent();
        }

        public string UserName
        {
            get { return textBoxUsername.Text; }
            set { textBoxUsername.Text = value; }
        }

        /// <summary>The question's number (1 to 5).</summary>
        public int ChallengeQuestion
        {
            // Adds 1 to SelectedIndex. The list starts on index 0 and, as a drop-down list,
            // accepts no typed text.
            get { return comboBoxChallengeQuestion.SelectedIndex + 1; }
            // Clamps to a valid index. For example, 7 selects index 4 (question 5), and 0 or less
            // selects index 0 (question 1).
            set { comboBoxChallengeQuestion.SelectedIndex = Math.Max(0, Math.Min(comboBoxChallengeQuestion.Items.Count - 1, value - 1)); }
        }

        public string ChallengeAnswer
        {
            get { return textBoxChallengeAnswer.Text; }
        }

        /// <summary>The question texts in the order of their numbers.</summary>
        public static string[] ChallengeQuestionTexts()
        {
            // The array order fixes each question's number, so reordering it changes the number
            // ChallengeQuestion reports for each question.
            return new[]
                   {
                       CoordinatorText.GetText(TextId.FormLoginUserChallenge_ChallengeQuestionID1),
                       CoordinatorText.GetText(TextId.FormLoginUserChallenge_ChallengeQuestionID2),
                       CoordinatorText.GetText(TextId.FormLoginUserChallenge_ChallengeQuestionID3),
                       CoordinatorText.GetText(TextId.FormLoginUserChallenge_ChallengeQuestionID4),
                       CoordinatorText.GetText(TextId.FormLoginUserChallenge_ChallengeQuestionID5)
                   };
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            errorProvider.Clear();
            // The blank checks use trimmed copies, but UserName and ChallengeAnswer still return
            // the text untrimmed.
            if (UserName.Trim().Length == 0)
            {
                errorProvider.SetError(textBoxUsername, CoordinatorText.GetText(TextId.FormLoginUserChallenge_TextBoxUsernameErrorProvider));
                return;
            }
            if (ChallengeAnswer.Trim().Length == 0)
            {
                errorProvider.SetError(textBoxChallengeAnswer, CoordinatorText.GetText(TextId.FormLoginUserChallenge_TextBoxChallengeAnswerErrorProvider));
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            textBoxUsername = new TextBox();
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
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormLoginUserChallenge_LabelUsernameText), AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 0);
            textBoxUsername.Dock = DockStyle.Fill;
            layout.Controls.Add(textBoxUsername, 1, 0);
            layout.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormLoginUserChallenge_ChallengeQuestion), AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 1);
            comboBoxChallengeQuestion.Dock = DockStyle.Fill;
            comboBoxChallengeQuestion.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxChallengeQuestion.Items.AddRange(ChallengeQuestionTexts());
            comboBoxChallengeQuestion.SelectedIndex = 0;
            layout.Controls.Add(comboBoxChallengeQuestion, 1, 1);
            layout.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormLoginUserChallenge_ChallengeAnswer), AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 2);
            textBoxChallengeAnswer.Dock = DockStyle.Fill;
            layout.Controls.Add(textBoxChallengeAnswer, 1, 2);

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
            ClientSize = new Size(440, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormLoginUserChallenge";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.FormLoginUserChallenge_UserAccountChallengeDialog);
            ResumeLayout(false);
        }
    }
}

using System;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Second login step: the user types the one-time code e-mailed to EmailId. OK closes only
    /// when the code matches EmailOTP; Cancel (or closing) ends the login.
    /// </summary>
    public class FormTwoFactorAutentication : Form
    {
        private readonly Label labelMessage = new Label();
        private readonly TextBox textBoxOtp = new TextBox();
        private readonly ErrorProvider errorProvider = new ErrorProvider();

        public string EmailOTP { get; set; }
        public string EmailId { get; set; }

        public FormTwoFactorAutentication()
        {
            var grid = DialogLayout.Begin(this, CoordinatorText.GetText(TextId.OneTimePasswordForVerification), 360);
            labelMessage.AutoSize = true;
            DialogLayout.Row(grid, null, labelMessage);
            textBoxOtp.MaxLength = 6;
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.Common_Password), textBoxOtp);
            DialogLayout.OkCancel(this, grid).Click += ButtonOk_Click;
            // The message is built on Shown rather than in the constructor because EmailId is
            // assigned after construction.
            Shown += (s, e) => labelMessage.Text = CoordinatorText.GetText(TextId.FormTwoFactorAutentication_VerifyOtpMessage) + " " + EmailId;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            errorProvider.Clear();
            // The typed code is trimmed and compared exactly. If EmailOTP is null, no input
            // matches.
            if (textBoxOtp.Text.Trim() != EmailOTP)
            {
                errorProvider.SetError(textBoxOtp, CoordinatorText.GetText(TextId.EitherCanceledOrInvalidPassword));
                // The wrong code is selected so the next attempt replaces it.
                textBoxOtp.SelectAll();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}

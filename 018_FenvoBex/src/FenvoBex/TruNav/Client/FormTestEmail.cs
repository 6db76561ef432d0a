/*
 * Offers a combo box that takes a typed address or one picked from the users' e-mail addresses. It
 * accepts only when the trimmed text is non-blank, and the caller reads SelectedValue after OK.
 */
using System;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Asks where the test e-mail goes: an address typed in or one of the users' addresses.
    /// SelectedValue is the address; OK needs a non-blank one.
    /// </summary>
    public class FormTestEmail : Form
    {
        private readonly ComboBox comboBoxTo = new ComboBox();
        private readonly ErrorProvider errorProvider = new ErrorProvider();

        public string SelectedValue => comboBoxTo.Text.Trim();

        public FormTestEmail()
        {
            var grid = DialogLayout.Begin(this, CoordinatorText.GetText(TextId.FormTestEmail_FormTitle), 380);
            comboBoxTo.DropDownStyle = ComboBoxStyle.DropDown;
            foreach (User user in Builder.CoordinatorDataStore.Users.Values)
            {
                // Users without an e-mail are skipped, and an address shared by several users is
                // listed once.
                if (!string.IsNullOrEmpty(user.Email) && !comboBoxTo.Items.Contains(user.Email))
                    comboBoxTo.Items.Add(user.Email);
            }
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.FormTestEmail_LabelToText), comboBoxTo);
            // The handler is attached to the button OkCancel returns, so the blank check below
            // runs when it is clicked.
            DialogLayout.OkCancel(this, grid).Click += ButtonOk_Click;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            errorProvider.Clear();
            if (SelectedValue.Length == 0)
            {
                errorProvider.SetError(comboBoxTo, CoordinatorText.GetText(TextId.Common_Email));
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}

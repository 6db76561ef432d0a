/*
 * Shows one User's fields in a form, checks the edited values and writes them back through
 * Builder.CoordinatorDataStore. The control also raises events with no arguments when its buttons
 * are clicked. Setting User fills every control through Populate, which also decides which buttons
 * and auto-login controls are visible, based on both the edited user and the signed-in
 * CurrentUser. IsValid and Save are separate steps: Save does not run validation itself, so a
 * caller should read IsValid first and only then call Save. Save copies the box values onto _user,
 * calls UserUpdate, and calls UserRename only when the name text no longer matches.
 */
using FenvoBex.TruNav.Common;
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace FenvoBex.TruNav.Client
{
    public partial class UserDetails : UserControl
    {
        /// <summary>
        /// Shared signature for all five events, so subscribers get no sender or data and must read
        /// this control's properties themselves.
        /// </summary>
        public delegate void UniversalHandler();

        /// <summary>
        /// The setter stores null too, but then skips Populate, so the controls keep showing the
        /// previous user's values.
        /// </summary>
        public User User
        {
            get => _user;
            set
            {
                _user = value;
                if (value == null) return;
                Populate();
            }
        }

        /// <summary>
        /// Reads the text box rather than _user.Name, so it can differ from the stored name until
        /// Save completes a rename.
        /// </summary>
        public string Username => textBoxUserName.Text;

        /// <summary>
        /// Reading this property has side effects: it clears old error icons, sets new ones and may
        /// query the data store. It needs _user to be set.
        /// </summary>
        public bool IsValid
        {
            get
            {
                errorProvider.Clear();
                // Plain + rather than && makes every validator run, so each bad field gets its own
                // error icon. For example, a bad first name plus a blank email on a non-admin
                // gives 2, and the result is false.
                int invalidFields = ValidateUserName()
                                    + ValidateFirstName()
                                    + ValidateLastName()
                                    + ValidateEmailAddress();

                return invalidFields == 0;
            }
        }

        private User _user;
       

        /// <summary>
        /// The designer leaves every caption empty, so all visible text and tool tips are filled
        /// here from CoordinatorText after InitializeComponent has created the controls.
        /// </summary>
        public UserDetails()
        {
            InitializeComponent();
            Tag = CoordinatorText.GetText(TextId.ADMIN);
            this.labelUserName.Text = CoordinatorText.GetText(TextId.USERNAME);
            this.labelFirstName.Text = CoordinatorText.GetText(TextId.FIRST_NAME);
            this.labelLastName.Text = CoordinatorText.GetText(TextId.LDAP_USER_LAST_NAME);
            this.labelEmailAddress.Text = CoordinatorText.GetText(TextId.EMAIL_ADDRESS);
            this.labelUserStatus.Text = CoordinatorText.GetText(TextId.USER_STATUS);
            this.labelPhone.Text = CoordinatorText.GetText(TextId.PHONE);
            this.labelComments.Text = CoordinatorText.GetText(TextId.COMMENTS);
            this.checkBoxAutoLogin.LabelText = CoordinatorText.GetText(TextId.LABEL_AUTO_LOGIN);
            this.labelAutoLogin.Text = CoordinatorText.GetText(TextId.TOOLTIP_AUTO_LOGIN);
            this.labelAutoLoginInterval.Text = CoordinatorText.GetText(TextId.HOURS);
            this.checkBox2FA.LabelText = CoordinatorText.GetText(TextId.ENABLE_2FA);
            this.buttonChangePassword.Text = CoordinatorText.GetText(TextId.CHANGE_PASSWORD);
            this.buttonResetAccount.Text = CoordinatorText.GetText(TextId.RESET_ACCOUNT);
            this.buttonForceLogout.Text = CoordinatorText.GetText(TextId.FORCE_LOGOUT);
            this.toolTip.SetToolTip(this.buttonChangePassword, CoordinatorText.GetText(TextId.USER_CHANGE_PASSWORD_DESCRIPTION));
            this.toolTip.SetToolTip(this.buttonResetAccount, CoordinatorText.GetText(TextId.USER_RESET_ACCOUNT_DESCRIPTION));
            this.toolTip.SetToolTip(this.buttonForceLogout, CoordinatorText.GetText(TextId.USER_FORCE_LOGOUT_DESCRIPTION));
            // The tool tip is attached to the check box's ToolTipLabel part rather than to the
            // check box itself.
            this.toolTip.SetToolTip(this.checkBoxAutoLogin.ToolTipLabel, CoordinatorText.GetText(TextId.LABEL_AUTO_LOGIN));
            this.toolTip.SetToolTip(this.labelAutoLogin, CoordinatorText.GetText(TextId.TOOLTIP_AUTO_LOGIN));
            this.toolTip.SetToolTip(this.labelAutoLoginInterval, CoordinatorText.GetText(TextId.HOURS));
        }

        /// <summary>
        /// Needs _user to be non-null. Setting checkBoxAutoLogin.Checked may raise
        /// CheckStateChanged, whose handler rewrites the interval. The next line then sets the
        /// stored interval again, so the saved value wins over the handler's default.
        /// </summary>
        private void Populate()
        {
            this.textBoxUserName.Text = _user.Name;
            this.textBoxFirstName.Text = _user.FirstName;
            this.textBoxLastName.Text = _user.LastName;
            this.textBoxEmail.Text = _user.Email;
            this.textBoxPhone.Text = _user.Phone;
            this.textBoxComments.Text = _user.Comments;
            this.checkBoxAutoLogin.Checked = _user.IsAutoLogin;
            this.numericUpDownAutoLoginInterval.Value = _user.AutoLoginInterval;
            this.checkBox2FA.Checked = _user.UsesTwoFactorAuthentication;
            ShowUserAccountStatus();
            // Must come before ShowButtons, which hides this button again for LDAP users and
            // otherwise leaves it as set here.
            this.buttonResetAccount.Visible = !_user.IsAdmin;
            ShowButtons();
            EnableAutoLoginButtons();
        }

        /// <summary>
        /// Public so a caller can refresh the label after changing the user's active state without
        /// repopulating the whole control.
        /// </summary>
        public void ShowUserAccountStatus()
        {
            if (_user.IsActive)
            {
                this.labelUserActivatedDeactivated.Text = CoordinatorText.GetText(TextId.ACTIVATED);
            }
            else
            {
                this.labelUserActivatedDeactivated.Text = CoordinatorText.GetText(TextId.DEACTIVATED);
            }
        }

        /// <summary>
        /// Any exception is shown in two message boxes and then swallowed, so the caller cannot
        /// tell whether the save succeeded. UserUpdate runs before UserRename, so a failed rename
        /// leaves the other fields already stored.
        /// </summary>
        public void Save()
        {
            try
            {
                _user.FirstName = this.textBoxFirstName.Text;
                _user.LastName = this.textBoxLastName.Text;
                _user.Email = this.textBoxEmail.Text;
                _user.Phone = this.ValidatePhoneNumber(this.textBoxPhone.Text);
                // PhoneCountry is always overwritten with the store's default, whatever value the
                // user had before.
                _user.PhoneCountry = Builder.CoordinatorDataStore.DefaultUserPhoneCountry;
                _user.Comments = this.textBoxComments.Text;
                _user.IsAutoLogin = checkBoxAutoLogin.Checked;
                // With auto-login off the interval is always saved as 0, whatever the box shows.
                _user.AutoLoginInterval = _user.IsAutoLogin ? Convert.ToInt32(numericUpDownAutoLoginInterval.Value) : 0;
                _user.UsesTwoFactorAuthentication = checkBox2FA.Checked;
                Builder.CoordinatorDataStore.UserUpdate(_user);

                //If the username is the same, no need to update
                if (this.textBoxUserName.Text.Equals(_user.Name, StringComparison.InvariantCultureIgnoreCase))
                {
                    return;
                }

                // The rename is called while _user still holds the old name. _user.Name is changed
                // only after the store call returns without throwing.
                Builder.CoordinatorDataStore.UserRename(_user, this.textBoxUserName.Text);
                _user.Name = this.textBoxUserName.Text;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), ex.Message);
                MessageBox.Show(CoordinatorText.GetText(TextId.USER_UPDATE_FAILURE), CoordinatorText.GetText(TextId.ERROR));
            }
        }

        /// <summary>
        /// Despite its name, this rejects nothing. It trims the input and deletes whatever the
        /// pattern from RegexToRemoveAllExceptNumbers matches, then returns the rest.
        /// </summary>
        private string ValidatePhoneNumber(string phoneNum)
        {
            Regex digitsOnly = new Regex(RegularExpressions.RegexToRemoveAllExceptNumbers());
            return digitsOnly.Replace(phoneNum.Trim(), string.Empty);
        }

        #region --- EVENTS ---

        /// <summary>
        /// Each Fire method raises its event only when something is subscribed, so clicking a
        /// button with no listeners does nothing.
        /// </summary>
        public event UniversalHandler PasswordChange;

        private void FirePasswordChange()
        {
            if (PasswordChange == null)
            {
                return;
            }
            this.PasswordChange();
        }

        public event UniversalHandler AccountReset;

        private void FireAccountReset()
        {
            if (AccountReset == null)
            {
                return;
            }
            this.AccountReset();
        }

        public event UniversalHandler ForceLogout;

        private void FireForceLogout()
        {
            if (ForceLogout == null)
            {
                return;
            }
            this.ForceLogout();
        }

        public event UniversalHandler ChangeAccountType;

        private void FireChangeAccountType()
        {
            if (ChangeAccountType == null)
            {
                return;
            }
            this.ChangeAccountType();
        }

        public event UniversalHandler PhoneCountrySelectedValueChanged;

        private void FirePhoneCountrySelectedValueChanged()
        {
            if (PhoneCountrySelectedValueChanged == null)
            {
                return;
            }
            this.PhoneCountrySelectedValueChanged();
        }

        #endregion

        #region --- EVENT HANDLERS ---

        private void buttonChangePassword_Click(object sender, EventArgs e)
        {
            FirePasswordChange();
        }

        private void buttonResetAccount_Click(object sender, EventArgs e)
        {
            FireAccountReset();
        }

        private void buttonForceLogout_Click(object sender, EventArgs e)
        {
            FireForceLogout();
        }

        /// <summary>
        /// Control characters pass through so Backspace and Ctrl+V still work. Pasted text is not
        /// filtered here, which leaves Save to strip it.
        /// </summary>
        private void textBoxPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only allow control characters and digits to be entered into the phone number text box
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // If any other character is pressed, cancel appearing in the phone number text box
                e.Handled = true;
            }
        }

        private void comboBoxPhoneCountry_SelectedValueChanged(object sender, EventArgs e)
        {
            FirePhoneCountrySelectedValueChanged();
        }

        #endregion

        #region --- Input Validation ---

        /// <summary>
        /// The format check runs first. The duplicate lookup runs only when the name differs from
        /// the stored one ignoring case, so keeping your own name, or changing only its case, never
        /// reports itself as taken.
        /// </summary>
        private int ValidateUserName()
        {
            string username = textBoxUserName.Text;

            if (!RegularExpressions.IsValidUsername(username))
            {
                this.errorProvider.SetError(textBoxUserName, CoordinatorText.GetText(TextId.INVALID_USERNAME));
                return 1;
            }

            //If the usernames are different, check if the username already exists
            if (!username.Equals(_user.Name, StringComparison.InvariantCultureIgnoreCase)
                && Builder.CoordinatorDataStore.UserNameExists(username))
            {
                this.errorProvider.SetError(textBoxUserName, string.Format(CoordinatorText.GetText(TextId.USERNAME_EXISTS), username));
                return 1;
            }

            return 0;
        }

        private int ValidateFirstName()
        {
            if (!RegularExpressions.IsValidPersonName(textBoxFirstName.Text))
            {
                this.errorProvider.SetError(textBoxFirstName, CoordinatorText.GetText(TextId.INVALID_FIRST_NAME));
                return 1;
            }

            return 0;
        }

        private int ValidateLastName()
        {
            if (!RegularExpressions.IsValidPersonName(textBoxLastName.Text))
            {
                this.errorProvider.SetError(textBoxLastName, CoordinatorText.GetText(TextId.INVALID_LAST_NAME));
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Only the emptiness test trims. The format check receives the untrimmed text, including
        /// any surrounding spaces.
        /// </summary>
        private int ValidateEmailAddress()
        {
            // Email may be left blank for generic admin accounts only
            if (textBoxEmail.Text.Trim() == string.Empty)
            {
                if (_user.IsAdmin)
                {
                    return 0;
                }

                this.errorProvider.SetError(textBoxEmail, CoordinatorText.GetText(TextId.LDAP_USER_EMAIL_REQUIRED));
                return 1;
            }

            if (!RegularExpressions.IsValidEmailAddress(textBoxEmail.Text))
            {
                this.errorProvider.SetError(textBoxEmail, CoordinatorText.GetText(TextId.LDAP_USER_INVALID_EMAIL));
                return 1;
            }

            return 0;
        }
        #endregion

        /// <summary>
        /// For non-LDAP users, an inactive account hides Change Password and an active one shows
        /// it. Force Logout is hidden in standalone mode, for admin accounts, for the signed-in
        /// user's own record, and for inactive accounts. The own-record comparison uses == on
        /// names, so it is case-sensitive, unlike the comparisons in Save and ValidateUserName.
        /// </summary>
        private void ShowButtons()
        {
            if (_user.IsLdapUser)
            {
                this.buttonChangePassword.Visible = false;
                this.buttonResetAccount.Visible = false;
            }
            else if (!_user.IsActive)
            {
                this.buttonChangePassword.Visible = false;
            }
            else
            {
                this.buttonChangePassword.Visible = true;
            }

            if (Builder.CoordinatorSettings.Machine.IsStandaloneMode ||
                _user.IsAdmin ||
                Builder.CoordinatorDataStore.CurrentUser.Name == _user.Name ||
                !_user.IsActive)
            {
                this.buttonForceLogout.Visible = false;
            }
            else
            {
                this.buttonForceLogout.Visible = true;
            }
        }

        /// <summary>
        /// Admin and LDAP accounts hide the auto-login and 2FA controls entirely. When the viewer
        /// is not an admin, the check box stops toggling on click and the interval box is disabled.
        /// Nothing here turns them back on for an admin viewer; that is left to the check-state
        /// handler.
        /// </summary>
        private void EnableAutoLoginButtons()
        {

            if (_user.IsAdmin || _user.IsLdapUser)
            {
                this.checkBoxAutoLogin.Visible = false;
                this.labelAutoLogin.Visible = false;
                this.labelAutoLoginInterval.Visible = false;
                this.numericUpDownAutoLoginInterval.Visible = false;
                this.checkBox2FA.Visible = false;
            }
            else
            {
                this.checkBoxAutoLogin.Visible = true;
                this.labelAutoLogin.Visible = true;
                this.labelAutoLoginInterval.Visible = true;
                this.numericUpDownAutoLoginInterval.Visible = true;
                this.checkBox2FA.Visible = true;
            }

            if (!Builder.CoordinatorDataStore.CurrentUser.IsAdmin)
            {
                this.checkBoxAutoLogin.ChangeOnClick = false;
                this.numericUpDownAutoLoginInterval.Enabled = false;
            }
        }

        /// <summary>
        /// The sender is cast without a check, and the handler is wired only to checkBoxAutoLogin.
        /// A stored interval of 0 becomes a default of 14, while a stored 30 stays 30. The default
        /// comes from _user, not from the box's current value.
        /// </summary>
        private void AutoLoginCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            if ((sender as CommonUi.RoundCheckBox).Checked == true)
            {
                numericUpDownAutoLoginInterval.Enabled = true;
                numericUpDownAutoLoginInterval.Value = _user.AutoLoginInterval == 0 ? 14 : _user.AutoLoginInterval;
            }
            else
            {
                numericUpDownAutoLoginInterval.Enabled = false;
                // Clearing to 0 matches what Save writes when auto-login is off.
                numericUpDownAutoLoginInterval.Value = 0;
            }
        }
    }
}

namespace FenvoBex.TruNav.Client
{
    partial class UserDetails
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonResetAccount = new FenvoBex.TruNav.CommonUi.NavButton();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelUserName = new System.Windows.Forms.Label();
            this.labelFirstName = new System.Windows.Forms.Label();
            this.labelLastName = new System.Windows.Forms.Label();
            this.labelEmailAddress = new System.Windows.Forms.Label();
            this.labelUserStatus = new System.Windows.Forms.Label();
            this.textBoxUserName = new FenvoBex.TruNav.CommonUi.RoundedTextBox("");
            this.textBoxFirstName = new FenvoBex.TruNav.CommonUi.RoundedTextBox("");
            this.textBoxLastName = new FenvoBex.TruNav.CommonUi.RoundedTextBox("");
            this.textBoxEmail = new FenvoBex.TruNav.CommonUi.RoundedTextBox("");
            this.textBoxPhone = new FenvoBex.TruNav.CommonUi.RoundedTextBox("");
            this.textBoxComments = new FenvoBex.TruNav.CommonUi.RoundedTextBox("");
            this.labelComments = new System.Windows.Forms.Label();
            this.labelPhone = new System.Windows.Forms.Label();
            this.labelUserActivatedDeactivated = new System.Windows.Forms.Label();
            this.buttonChangePassword = new FenvoBex.TruNav.CommonUi.NavButton();
            this.buttonForceLogout = new FenvoBex.TruNav.CommonUi.NavButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.labelAutoLogin = new System.Windows.Forms.Label();
            this.numericUpDownAutoLoginInterval = new FenvoBex.TruNav.CommonUi.RoundNumericUpDown("");
            this.labelAutoLoginInterval = new System.Windows.Forms.Label();
            this.checkBoxAutoLogin = new FenvoBex.TruNav.CommonUi.RoundCheckBox("");
            this.checkBox2FA = new FenvoBex.TruNav.CommonUi.RoundCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonResetAccount
            // 
            this.buttonResetAccount.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.buttonResetAccount.ButtonColor = System.Drawing.Color.FromArgb(85, 97, 106);
            this.buttonResetAccount.ButtonImage = null;
            this.buttonResetAccount.ButtonImageHover = null;
            this.buttonResetAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResetAccount.Font = new System.Drawing.Font("", 8.25F);
            this.buttonResetAccount.ForeColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.buttonResetAccount.Location = new System.Drawing.Point(305, 334);
            this.buttonResetAccount.Name = "buttonResetAccount";
            this.buttonResetAccount.OnHoverButtonColor = System.Drawing.Color.FromArgb(122, 184, 0);
            this.buttonResetAccount.OnHoverTextColor = System.Drawing.Color.White;
            this.buttonResetAccount.Size = new System.Drawing.Size(163, 30);
            this.buttonResetAccount.TabIndex = 17;
            this.buttonResetAccount.TabStop = false;
            this.buttonResetAccount.Text = "";
            this.buttonResetAccount.TextColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.toolTip.SetToolTip(this.buttonResetAccount, "");
            this.buttonResetAccount.UseVisualStyleBackColor = false;
            this.buttonResetAccount.Click += new System.EventHandler(this.buttonResetAccount_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.Location = new System.Drawing.Point(11, 18);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(89, 20);
            this.labelUserName.TabIndex = 0;
            this.labelUserName.Text = "";
            // 
            // labelFirstName
            // 
            this.labelFirstName.AutoSize = true;
            this.labelFirstName.Location = new System.Drawing.Point(11, 67);
            this.labelFirstName.Name = "labelFirstName";
            this.labelFirstName.Size = new System.Drawing.Size(86, 20);
            this.labelFirstName.TabIndex = 2;
            this.labelFirstName.Text = "";
            // 
            // labelLastName
            // 
            this.labelLastName.AutoSize = true;
            this.labelLastName.Location = new System.Drawing.Point(163, 67);
            this.labelLastName.Name = "labelLastName";
            this.labelLastName.Size = new System.Drawing.Size(86, 20);
            this.labelLastName.TabIndex = 4;
            this.labelLastName.Text = "";
            // 
            // labelEmailAddress
            // 
            this.labelEmailAddress.AutoSize = true;
            this.labelEmailAddress.Location = new System.Drawing.Point(11, 117);
            this.labelEmailAddress.Name = "labelEmailAddress";
            this.labelEmailAddress.Size = new System.Drawing.Size(111, 20);
            this.labelEmailAddress.TabIndex = 6;
            this.labelEmailAddress.Text = "";
            // 
            // labelUserStatus
            // 
            this.labelUserStatus.Location = new System.Drawing.Point(288, 21);
            this.labelUserStatus.Name = "labelUserStatus";
            this.labelUserStatus.Size = new System.Drawing.Size(82, 23);
            this.labelUserStatus.TabIndex = 14;
            this.labelUserStatus.Text = "";
            this.labelUserStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxUserName.Location = new System.Drawing.Point(14, 36);
            this.textBoxUserName.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxUserName.MaxLength = 64;
            this.textBoxUserName.Multiline = false;
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.textBoxUserName.PasswordChar = '\0';
            this.textBoxUserName.ReadOnly = true;
            this.textBoxUserName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxUserName.SelectionLength = 0;
            this.textBoxUserName.SelectionStart = 0;
            this.textBoxUserName.Size = new System.Drawing.Size(267, 20);
            this.textBoxUserName.TabIndex = 1;
            this.textBoxUserName.TextBoxBackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxUserName.UseSystemPasswordChar = false;
            this.textBoxUserName.WordWrap = true;
            // 
            // textBoxFirstName
            // 
            this.textBoxFirstName.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxFirstName.Location = new System.Drawing.Point(14, 87);
            this.textBoxFirstName.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxFirstName.MaxLength = 50;
            this.textBoxFirstName.Multiline = false;
            this.textBoxFirstName.Name = "textBoxFirstName";
            this.textBoxFirstName.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.textBoxFirstName.PasswordChar = '\0';
            this.textBoxFirstName.ReadOnly = false;
            this.textBoxFirstName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxFirstName.SelectionLength = 0;
            this.textBoxFirstName.SelectionStart = 0;
            this.textBoxFirstName.Size = new System.Drawing.Size(134, 20);
            this.textBoxFirstName.TabIndex = 3;
            this.textBoxFirstName.TextBoxBackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxFirstName.UseSystemPasswordChar = false;
            this.textBoxFirstName.WordWrap = true;
            // 
            // textBoxLastName
            // 
            this.textBoxLastName.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxLastName.Location = new System.Drawing.Point(166, 87);
            this.textBoxLastName.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxLastName.MaxLength = 50;
            this.textBoxLastName.Multiline = false;
            this.textBoxLastName.Name = "textBoxLastName";
            this.textBoxLastName.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.textBoxLastName.PasswordChar = '\0';
            this.textBoxLastName.ReadOnly = false;
            this.textBoxLastName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxLastName.SelectionLength = 0;
            this.textBoxLastName.SelectionStart = 0;
            this.textBoxLastName.Size = new System.Drawing.Size(115, 20);
            this.textBoxLastName.TabIndex = 5;
            this.textBoxLastName.TextBoxBackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxLastName.UseSystemPasswordChar = false;
            this.textBoxLastName.WordWrap = true;
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxEmail.Location = new System.Drawing.Point(14, 136);
            this.textBoxEmail.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxEmail.MaxLength = 128;
            this.textBoxEmail.Multiline = false;
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.textBoxEmail.PasswordChar = '\0';
            this.textBoxEmail.ReadOnly = false;
            this.textBoxEmail.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxEmail.SelectionLength = 0;
            this.textBoxEmail.SelectionStart = 0;
            this.textBoxEmail.Size = new System.Drawing.Size(267, 20);
            this.textBoxEmail.TabIndex = 7;
            this.textBoxEmail.TextBoxBackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxEmail.UseSystemPasswordChar = false;
            this.textBoxEmail.WordWrap = true;
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxPhone.Location = new System.Drawing.Point(14, 183);
            this.textBoxPhone.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPhone.MaxLength = 10;
            this.textBoxPhone.Multiline = false;
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.textBoxPhone.PasswordChar = '\0';
            this.textBoxPhone.ReadOnly = false;
            this.textBoxPhone.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxPhone.SelectionLength = 0;
            this.textBoxPhone.SelectionStart = 0;
            this.textBoxPhone.Size = new System.Drawing.Size(267, 20);
            this.textBoxPhone.TabIndex = 9;
            this.textBoxPhone.TextBoxBackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxPhone.UseSystemPasswordChar = false;
            this.textBoxPhone.WordWrap = true;
            this.textBoxPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPhone_KeyPress);
            // 
            // textBoxComments
            // 
            this.textBoxComments.AutoScroll = true;
            this.textBoxComments.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxComments.Location = new System.Drawing.Point(14, 298);
            this.textBoxComments.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxComments.MaxLength = 1000;
            this.textBoxComments.Multiline = true;
            this.textBoxComments.Name = "textBoxComments";
            this.textBoxComments.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.textBoxComments.PasswordChar = '\0';
            this.textBoxComments.ReadOnly = false;
            this.textBoxComments.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxComments.SelectionLength = 0;
            this.textBoxComments.SelectionStart = 0;
            this.textBoxComments.Size = new System.Drawing.Size(267, 192);
            this.textBoxComments.TabIndex = 13;
            this.textBoxComments.TextBoxBackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.textBoxComments.UseSystemPasswordChar = false;
            this.textBoxComments.WordWrap = true;
            // 
            // labelComments
            // 
            this.labelComments.AutoSize = true;
            this.labelComments.Location = new System.Drawing.Point(11, 275);
            this.labelComments.Name = "labelComments";
            this.labelComments.Size = new System.Drawing.Size(86, 20);
            this.labelComments.TabIndex = 12;
            this.labelComments.Text = "";
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.Location = new System.Drawing.Point(11, 164);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(55, 20);
            this.labelPhone.TabIndex = 8;
            this.labelPhone.Text = "";
            // 
            // labelUserActivatedDeactivated
            // 
            this.labelUserActivatedDeactivated.AutoEllipsis = true;
            this.labelUserActivatedDeactivated.Location = new System.Drawing.Point(373, 21);
            this.labelUserActivatedDeactivated.Name = "labelUserActivatedDeactivated";
            this.labelUserActivatedDeactivated.Size = new System.Drawing.Size(104, 23);
            this.labelUserActivatedDeactivated.TabIndex = 15;
            this.labelUserActivatedDeactivated.Text = "";
            // 
            // buttonChangePassword
            // 
            this.buttonChangePassword.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.buttonChangePassword.ButtonColor = System.Drawing.Color.FromArgb(85, 97, 106);
            this.buttonChangePassword.ButtonImage = null;
            this.buttonChangePassword.ButtonImageHover = null;
            this.buttonChangePassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonChangePassword.Font = new System.Drawing.Font("", 8.25F);
            this.buttonChangePassword.ForeColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.buttonChangePassword.Location = new System.Drawing.Point(305, 298);
            this.buttonChangePassword.Name = "buttonChangePassword";
            this.buttonChangePassword.OnHoverButtonColor = System.Drawing.Color.FromArgb(122, 184, 0);
            this.buttonChangePassword.OnHoverTextColor = System.Drawing.Color.White;
            this.buttonChangePassword.Size = new System.Drawing.Size(163, 30);
            this.buttonChangePassword.TabIndex = 16;
            this.buttonChangePassword.TabStop = false;
            this.buttonChangePassword.Text = "";
            this.buttonChangePassword.TextColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.toolTip.SetToolTip(this.buttonChangePassword, "");
            this.buttonChangePassword.UseVisualStyleBackColor = false;
            this.buttonChangePassword.Click += new System.EventHandler(this.buttonChangePassword_Click);
            // 
            // buttonForceLogout
            // 
            this.buttonForceLogout.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.buttonForceLogout.ButtonColor = System.Drawing.Color.FromArgb(85, 97, 106);
            this.buttonForceLogout.ButtonImage = null;
            this.buttonForceLogout.ButtonImageHover = null;
            this.buttonForceLogout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonForceLogout.Font = new System.Drawing.Font("", 8.25F);
            this.buttonForceLogout.ForeColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.buttonForceLogout.Location = new System.Drawing.Point(305, 412);
            this.buttonForceLogout.Name = "buttonForceLogout";
            this.buttonForceLogout.OnHoverButtonColor = System.Drawing.Color.FromArgb(122, 184, 0);
            this.buttonForceLogout.OnHoverTextColor = System.Drawing.Color.White;
            this.buttonForceLogout.Size = new System.Drawing.Size(163, 30);
            this.buttonForceLogout.TabIndex = 18;
            this.buttonForceLogout.TabStop = false;
            this.buttonForceLogout.Text = "";
            this.buttonForceLogout.TextColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.toolTip.SetToolTip(this.buttonForceLogout, "");
            this.buttonForceLogout.UseVisualStyleBackColor = false;
            this.buttonForceLogout.Click += new System.EventHandler(this.buttonForceLogout_Click);
            // 
            // labelAutoLogin
            // 
            this.labelAutoLogin.Location = new System.Drawing.Point(272, 107);
            this.labelAutoLogin.Name = "labelAutoLogin";
            this.labelAutoLogin.Size = new System.Drawing.Size(158, 23);
            this.labelAutoLogin.TabIndex = 28;
            this.labelAutoLogin.Text = "";
            this.labelAutoLogin.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numericUpDownAutoLoginInterval
            // 
            this.numericUpDownAutoLoginInterval.BackColor = System.Drawing.Color.Transparent;
            this.numericUpDownAutoLoginInterval.DecimalPlaces = 0;
            this.numericUpDownAutoLoginInterval.Enabled = false;
            this.numericUpDownAutoLoginInterval.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownAutoLoginInterval.Location = new System.Drawing.Point(437, 107);
            this.numericUpDownAutoLoginInterval.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDownAutoLoginInterval.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownAutoLoginInterval.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownAutoLoginInterval.Name = "numericUpDownAutoLoginInterval";
            this.numericUpDownAutoLoginInterval.ReadOnly = false;
            this.numericUpDownAutoLoginInterval.Size = new System.Drawing.Size(69, 25);
            this.numericUpDownAutoLoginInterval.TabIndex = 30;
            this.numericUpDownAutoLoginInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.numericUpDownAutoLoginInterval.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labelAutoLoginInterval
            // 
            this.labelAutoLoginInterval.AutoSize = true;
            this.labelAutoLoginInterval.Location = new System.Drawing.Point(516, 107);
            this.labelAutoLoginInterval.Name = "labelAutoLoginInterval";
            this.labelAutoLoginInterval.Size = new System.Drawing.Size(42, 20);
            this.labelAutoLoginInterval.TabIndex = 31;
            this.labelAutoLoginInterval.Text = "";
            // 
            // checkBoxAutoLogin
            // 
            this.checkBoxAutoLogin.AutoEllipsis = false;
            this.checkBoxAutoLogin.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxAutoLogin.ChangeOnClick = true;
            this.checkBoxAutoLogin.Checked = false;
            this.checkBoxAutoLogin.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBoxAutoLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxAutoLogin.LabelText = "";
            this.checkBoxAutoLogin.Location = new System.Drawing.Point(326, 61);
            this.checkBoxAutoLogin.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxAutoLogin.Name = "checkBoxAutoLogin";
            this.checkBoxAutoLogin.Size = new System.Drawing.Size(232, 26);
            this.checkBoxAutoLogin.TabIndex = 32;
            this.checkBoxAutoLogin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxAutoLogin.UseVisualStyleBackColor = true;
            this.checkBoxAutoLogin.ViewerCheckBox = false;
            this.checkBoxAutoLogin.CheckStateChanged += new System.EventHandler(this.AutoLoginCheckBox_CheckStateChanged);
            // 
            // checkBox2FA
            // 
            this.checkBox2FA.AutoEllipsis = false;
            this.checkBox2FA.BackColor = System.Drawing.Color.Transparent;
            this.checkBox2FA.ChangeOnClick = true;
            this.checkBox2FA.Checked = false;
            this.checkBox2FA.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBox2FA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox2FA.LabelText = "";
            this.checkBox2FA.Location = new System.Drawing.Point(329, 169);
            this.checkBox2FA.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox2FA.Name = "checkBox2FA";
            this.checkBox2FA.Size = new System.Drawing.Size(170, 17);
            this.checkBox2FA.TabIndex = 34;
            this.checkBox2FA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox2FA.UseVisualStyleBackColor = true;
            this.checkBox2FA.ViewerCheckBox = false;
            // 
            // UserDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.Controls.Add(this.checkBox2FA);
            this.Controls.Add(this.checkBoxAutoLogin);
            this.Controls.Add(this.labelAutoLoginInterval);
            this.Controls.Add(this.numericUpDownAutoLoginInterval);
            this.Controls.Add(this.labelAutoLogin);
            this.Controls.Add(this.buttonForceLogout);
            this.Controls.Add(this.buttonChangePassword);
            this.Controls.Add(this.labelUserActivatedDeactivated);
            this.Controls.Add(this.labelPhone);
            this.Controls.Add(this.labelComments);
            this.Controls.Add(this.textBoxComments);
            this.Controls.Add(this.textBoxPhone);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(this.textBoxLastName);
            this.Controls.Add(this.textBoxFirstName);
            this.Controls.Add(this.textBoxUserName);
            this.Controls.Add(this.labelUserStatus);
            this.Controls.Add(this.labelEmailAddress);
            this.Controls.Add(this.labelLastName);
            this.Controls.Add(this.labelFirstName);
            this.Controls.Add(this.labelUserName);
            this.Controls.Add(this.buttonResetAccount);
            this.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.Name = "UserDetails";
            this.Size = new System.Drawing.Size(695, 517);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoBex.TruNav.CommonUi.NavButton buttonResetAccount;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label labelUserName;
        private System.Windows.Forms.Label labelFirstName;
        private System.Windows.Forms.Label labelUserStatus;
        private System.Windows.Forms.Label labelEmailAddress;
        private System.Windows.Forms.Label labelLastName;
        private FenvoBex.TruNav.CommonUi.RoundedTextBox textBoxLastName;
        private FenvoBex.TruNav.CommonUi.RoundedTextBox textBoxFirstName;
        private FenvoBex.TruNav.CommonUi.RoundedTextBox textBoxUserName;
        private System.Windows.Forms.Label labelPhone;
        private System.Windows.Forms.Label labelComments;
        private FenvoBex.TruNav.CommonUi.RoundedTextBox textBoxComments;
        private FenvoBex.TruNav.CommonUi.RoundedTextBox textBoxPhone;
        private FenvoBex.TruNav.CommonUi.RoundedTextBox textBoxEmail;
        private System.Windows.Forms.Label labelUserActivatedDeactivated;
        private FenvoBex.TruNav.CommonUi.NavButton buttonChangePassword;
        private FenvoBex.TruNav.CommonUi.NavButton buttonForceLogout;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label labelAutoLogin;
        private System.Windows.Forms.Label labelAutoLoginInterval;
        private FenvoBex.TruNav.CommonUi.RoundNumericUpDown numericUpDownAutoLoginInterval;
        private FenvoBex.TruNav.CommonUi.RoundCheckBox checkBoxAutoLogin;
        private FenvoBex.TruNav.CommonUi.RoundCheckBox checkBox2FA;
    }
}

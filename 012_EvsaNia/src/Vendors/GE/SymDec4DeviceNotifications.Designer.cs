namespace EvsaNia.Vendors.GE
{
    public partial class SymDec4DeviceNotifications
    {
        protected System.Windows.Forms.CheckBox checkBoxSendEmail;
        protected System.Windows.Forms.ErrorProvider errorProvider;
        protected System.Windows.Forms.GroupBox groupBoxNotifications;
        protected System.Windows.Forms.Label labelNotificationDescription;
        protected System.Windows.Forms.ComboBox comboBoxNotificationType;
        protected System.Windows.Forms.Label labelNetworkNotificationType;
        protected System.Windows.Forms.GroupBox groupBoxSystemSettings;
        protected System.Windows.Forms.NumericUpDown numericUpDownSmtpPort;
        protected System.Windows.Forms.Label labelSmtpPort;
        protected System.Windows.Forms.TextBox textBoxSmtpServer;
        protected System.Windows.Forms.Label labelSmtpServer;
        protected System.Windows.Forms.TextBox textBoxEmailAddress3;
        protected System.Windows.Forms.Label labelEmailAddress3;
        protected System.Windows.Forms.TextBox textBoxEmailAddress2;
        protected System.Windows.Forms.Label labelEmailAddress2;
        protected System.Windows.Forms.TextBox textBoxEmailAddress1;
        protected System.Windows.Forms.Label labelEmailAddress1;

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxNotifications = new System.Windows.Forms.GroupBox();
            this.checkBoxSendEmail = new System.Windows.Forms.CheckBox();
            this.labelNotificationDescription = new System.Windows.Forms.Label();
            this.comboBoxNotificationType = new System.Windows.Forms.ComboBox();
            this.labelNetworkNotificationType = new System.Windows.Forms.Label();
            this.textBoxEmailAddress1 = new System.Windows.Forms.TextBox();
            this.labelEmailAddress1 = new System.Windows.Forms.Label();
            this.groupBoxSystemSettings = new System.Windows.Forms.GroupBox();
            this.numericUpDownSmtpPort = new System.Windows.Forms.NumericUpDown();
            this.labelSmtpPort = new System.Windows.Forms.Label();
            this.textBoxSmtpServer = new System.Windows.Forms.TextBox();
            this.labelSmtpServer = new System.Windows.Forms.Label();
            this.textBoxEmailAddress3 = new System.Windows.Forms.TextBox();
            this.labelEmailAddress3 = new System.Windows.Forms.Label();
            this.textBoxEmailAddress2 = new System.Windows.Forms.TextBox();
            this.labelEmailAddress2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxNotifications.SuspendLayout();
            this.groupBoxSystemSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSmtpPort)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // groupBoxNotifications
            // 
            this.groupBoxNotifications.Controls.Add(this.checkBoxSendEmail);
            this.groupBoxNotifications.Controls.Add(this.labelNotificationDescription);
            this.groupBoxNotifications.Controls.Add(this.comboBoxNotificationType);
            this.groupBoxNotifications.Controls.Add(this.labelNetworkNotificationType);
            this.groupBoxNotifications.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxNotifications.Location = new System.Drawing.Point(79, 29);
            this.groupBoxNotifications.Name = "groupBoxNotifications";
            this.groupBoxNotifications.Size = new System.Drawing.Size(354, 150);
            this.groupBoxNotifications.TabIndex = 0;
            this.groupBoxNotifications.TabStop = false;
            this.groupBoxNotifications.Text = "Notifications";
            // 
            // checkBoxSendEmail
            // 
            this.checkBoxSendEmail.AutoEllipsis = true;
            this.checkBoxSendEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxSendEmail.Location = new System.Drawing.Point(143, 100);
            this.checkBoxSendEmail.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxSendEmail.Name = "checkBoxSendEmail";
            this.checkBoxSendEmail.Size = new System.Drawing.Size(183, 17);
            this.checkBoxSendEmail.TabIndex = 1;
            this.checkBoxSendEmail.Text = "Send Email";
            this.checkBoxSendEmail.UseVisualStyleBackColor = true;
            // 
            // labelNotificationDescription
            // 
            this.labelNotificationDescription.AutoEllipsis = true;
            this.labelNotificationDescription.Location = new System.Drawing.Point(18, 28);
            this.labelNotificationDescription.Name = "labelNotificationDescription";
            this.labelNotificationDescription.Size = new System.Drawing.Size(308, 26);
            this.labelNotificationDescription.TabIndex = 50;
            this.labelNotificationDescription.Text = "Select which events you want to be notified about, and \r\nhow you would like to be" +
                " notified";
            // 
            // comboBoxNotificationType
            // 
            this.comboBoxNotificationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNotificationType.FormattingEnabled = true;
            this.comboBoxNotificationType.Items.AddRange(new object[] {
            "Disk Full",
            "Disk Failure",
            "Network Error",
            "IP Address Conflict",
            "Illegal Access",
            "NTSC/PAL Differ"});
            this.comboBoxNotificationType.Location = new System.Drawing.Point(143, 66);
            this.comboBoxNotificationType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxNotificationType.Name = "comboBoxNotificationType";
            this.comboBoxNotificationType.Size = new System.Drawing.Size(145, 21);
            this.comboBoxNotificationType.TabIndex = 0;
            this.comboBoxNotificationType.SelectionChangeCommitted += new System.EventHandler(this.comboBoxNotificationType_SelectionChangeCommitted);
            // 
            // labelNetworkNotificationType
            // 
            this.labelNetworkNotificationType.AutoEllipsis = true;
            this.labelNetworkNotificationType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelNetworkNotificationType.Location = new System.Drawing.Point(33, 70);
            this.labelNetworkNotificationType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelNetworkNotificationType.Name = "labelNetworkNotificationType";
            this.labelNetworkNotificationType.Size = new System.Drawing.Size(106, 13);
            this.labelNetworkNotificationType.TabIndex = 1;
            this.labelNetworkNotificationType.Text = "Notification Type:";
            // 
            // textBoxEmailAddress1
            // 
            this.textBoxEmailAddress1.Location = new System.Drawing.Point(128, 22);
            this.textBoxEmailAddress1.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEmailAddress1.MaxLength = 32;
            this.textBoxEmailAddress1.Name = "textBoxEmailAddress1";
            this.textBoxEmailAddress1.Size = new System.Drawing.Size(198, 20);
            this.textBoxEmailAddress1.TabIndex = 0;
            // 
            // labelEmailAddress1
            // 
            this.labelEmailAddress1.AutoEllipsis = true;
            this.labelEmailAddress1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelEmailAddress1.Location = new System.Drawing.Point(18, 25);
            this.labelEmailAddress1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEmailAddress1.Name = "labelEmailAddress1";
            this.labelEmailAddress1.Size = new System.Drawing.Size(106, 13);
            this.labelEmailAddress1.TabIndex = 100;
            this.labelEmailAddress1.Text = "Email Address #1:";
            // 
            // groupBoxSystemSettings
            // 
            this.groupBoxSystemSettings.Controls.Add(this.numericUpDownSmtpPort);
            this.groupBoxSystemSettings.Controls.Add(this.labelSmtpPort);
            this.groupBoxSystemSettings.Controls.Add(this.textBoxSmtpServer);
            this.groupBoxSystemSettings.Controls.Add(this.labelSmtpServer);
            this.groupBoxSystemSettings.Controls.Add(this.textBoxEmailAddress3);
            this.groupBoxSystemSettings.Controls.Add(this.labelEmailAddress3);
            this.groupBoxSystemSettings.Controls.Add(this.textBoxEmailAddress2);
            this.groupBoxSystemSettings.Controls.Add(this.labelEmailAddress2);
            this.groupBoxSystemSettings.Controls.Add(this.textBoxEmailAddress1);
            this.groupBoxSystemSettings.Controls.Add(this.labelEmailAddress1);
            this.groupBoxSystemSettings.Location = new System.Drawing.Point(79, 195);
            this.groupBoxSystemSettings.Name = "groupBoxSystemSettings";
            this.groupBoxSystemSettings.Size = new System.Drawing.Size(354, 181);
            this.groupBoxSystemSettings.TabIndex = 1;
            this.groupBoxSystemSettings.TabStop = false;
            this.groupBoxSystemSettings.Text = "Email (SMTP)";
            // 
            // numericUpDownSmtpPort
            // 
            this.numericUpDownSmtpPort.Location = new System.Drawing.Point(128, 139);
            this.numericUpDownSmtpPort.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDownSmtpPort.Minimum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDownSmtpPort.Name = "numericUpDownSmtpPort";
            this.numericUpDownSmtpPort.Size = new System.Drawing.Size(198, 20);
            this.numericUpDownSmtpPort.TabIndex = 4;
            this.numericUpDownSmtpPort.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            // 
            // labelSmtpPort
            // 
            this.labelSmtpPort.AutoEllipsis = true;
            this.labelSmtpPort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSmtpPort.Location = new System.Drawing.Point(18, 141);
            this.labelSmtpPort.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSmtpPort.Name = "labelSmtpPort";
            this.labelSmtpPort.Size = new System.Drawing.Size(106, 13);
            this.labelSmtpPort.TabIndex = 98;
            this.labelSmtpPort.Text = "SMTP Port:";
            // 
            // textBoxSmtpServer
            // 
            this.textBoxSmtpServer.Location = new System.Drawing.Point(128, 109);
            this.textBoxSmtpServer.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxSmtpServer.MaxLength = 32;
            this.textBoxSmtpServer.Name = "textBoxSmtpServer";
            this.textBoxSmtpServer.Size = new System.Drawing.Size(198, 20);
            this.textBoxSmtpServer.TabIndex = 3;
            // 
            // labelSmtpServer
            // 
            this.labelSmtpServer.AutoEllipsis = true;
            this.labelSmtpServer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSmtpServer.Location = new System.Drawing.Point(18, 112);
            this.labelSmtpServer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSmtpServer.Name = "labelSmtpServer";
            this.labelSmtpServer.Size = new System.Drawing.Size(106, 13);
            this.labelSmtpServer.TabIndex = 106;
            this.labelSmtpServer.Text = "SMTP Server:";
            // 
            // textBoxEmailAddress3
            // 
            this.textBoxEmailAddress3.Location = new System.Drawing.Point(128, 81);
            this.textBoxEmailAddress3.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEmailAddress3.MaxLength = 32;
            this.textBoxEmailAddress3.Name = "textBoxEmailAddress3";
            this.textBoxEmailAddress3.Size = new System.Drawing.Size(198, 20);
            this.textBoxEmailAddress3.TabIndex = 2;
            // 
            // labelEmailAddress3
            // 
            this.labelEmailAddress3.AutoEllipsis = true;
            this.labelEmailAddress3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelEmailAddress3.Location = new System.Drawing.Point(18, 84);
            this.labelEmailAddress3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEmailAddress3.Name = "labelEmailAddress3";
            this.labelEmailAddress3.Size = new System.Drawing.Size(106, 13);
            this.labelEmailAddress3.TabIndex = 104;
            this.labelEmailAddress3.Text = "Local User Email:";
            // 
            // textBoxEmailAddress2
            // 
            this.textBoxEmailAddress2.Location = new System.Drawing.Point(128, 51);
            this.textBoxEmailAddress2.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEmailAddress2.MaxLength = 32;
            this.textBoxEmailAddress2.Name = "textBoxEmailAddress2";
            this.textBoxEmailAddress2.Size = new System.Drawing.Size(198, 20);
            this.textBoxEmailAddress2.TabIndex = 1;
            // 
            // labelEmailAddress2
            // 
            this.labelEmailAddress2.AutoEllipsis = true;
            this.labelEmailAddress2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelEmailAddress2.Location = new System.Drawing.Point(18, 54);
            this.labelEmailAddress2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEmailAddress2.Name = "labelEmailAddress2";
            this.labelEmailAddress2.Size = new System.Drawing.Size(106, 13);
            this.labelEmailAddress2.TabIndex = 102;
            this.labelEmailAddress2.Text = "Email Address #2:";
            // 
            // SymDec4DeviceNotifications
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.groupBoxSystemSettings);
            this.Controls.Add(this.groupBoxNotifications);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "SymDec4DeviceNotifications";
            this.Size = new System.Drawing.Size(740, 575);
            this.Tag = "Alarm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxNotifications.ResumeLayout(false);
            this.groupBoxSystemSettings.ResumeLayout(false);
            this.groupBoxSystemSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSmtpPort)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

namespace FenvoBex.TruNav.Client
{
    partial class FormNotifier
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNotifier));
            this.buttonClose = new System.Windows.Forms.Button();
            this.panelMiddle = new System.Windows.Forms.Panel();
            this.dataGridViewResults = new System.Windows.Forms.DataGridView();
            this.ColumnDevice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCamera = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ColumnAlarms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNotificationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMessage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAcknowledge = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnAcknowledgedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceNotifications = new System.Windows.Forms.BindingSource(this.components);
            this.dataStore = new FenvoBex.TruNav.Common.DataStore();
            this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.labelFrom = new System.Windows.Forms.Label();
            this.labelTo = new System.Windows.Forms.Label();
            this.labelFilters = new System.Windows.Forms.Label();
            this.checkedListBoxFilters = new System.Windows.Forms.CheckedListBox();
            this.radioButtonViewStored = new System.Windows.Forms.RadioButton();
            this.radioButtonViewLive = new System.Windows.Forms.RadioButton();
            this.buttonAcknowledgeAll = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timerGridUpdate = new System.Windows.Forms.Timer(this.components);
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceNotifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.BackColor = System.Drawing.SystemColors.Control;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonClose.Location = new System.Drawing.Point(719, 10);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 21);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // panelMiddle
            // 
            this.panelMiddle.BackColor = System.Drawing.SystemColors.Control;
            this.panelMiddle.Controls.Add(this.dataGridViewResults);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.ForeColor = System.Drawing.Color.Transparent;
            this.panelMiddle.Location = new System.Drawing.Point(0, 158);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.panelMiddle.Size = new System.Drawing.Size(806, 434);
            this.panelMiddle.TabIndex = 0;
            // 
            // dataGridViewResults
            // 
            this.dataGridViewResults.AllowUserToAddRows = false;
            this.dataGridViewResults.AllowUserToDeleteRows = false;
            this.dataGridViewResults.AllowUserToResizeRows = false;
            this.dataGridViewResults.AutoGenerateColumns = false;
            this.dataGridViewResults.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewResults.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewResults.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnDevice,
            this.ColumnCamera,
            this.ColumnAlarms,
            this.ColumnNotificationType,
            this.ColumnDateTime,
            this.ColumnMessage,
            this.ColumnAcknowledge,
            this.ColumnAcknowledgedBy});
            this.dataGridViewResults.DataSource = this.bindingSourceNotifications;
            this.dataGridViewResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewResults.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewResults.Location = new System.Drawing.Point(2, 0);
            this.dataGridViewResults.MultiSelect = false;
            this.dataGridViewResults.Name = "dataGridViewResults";
            this.dataGridViewResults.ReadOnly = true;
            this.dataGridViewResults.RowHeadersVisible = false;
            this.dataGridViewResults.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dataGridViewResults.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dataGridViewResults.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dataGridViewResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewResults.Size = new System.Drawing.Size(802, 434);
            this.dataGridViewResults.TabIndex = 8;
            this.dataGridViewResults.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellContentClick);
            // 
            // ColumnDevice
            // 
            this.ColumnDevice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDevice.DataPropertyName = "DeviceTitle";
            this.ColumnDevice.HeaderText = "Device";
            this.ColumnDevice.Name = "ColumnDevice";
            this.ColumnDevice.ReadOnly = true;
            this.ColumnDevice.Width = 105;
            // 
            // ColumnCamera
            // 
            this.ColumnCamera.ActiveLinkColor = System.Drawing.Color.RoyalBlue;
            this.ColumnCamera.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnCamera.DataPropertyName = "CameraTitle";
            this.ColumnCamera.HeaderText = "Camera";
            this.ColumnCamera.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.ColumnCamera.LinkColor = System.Drawing.Color.RoyalBlue;
            this.ColumnCamera.Name = "ColumnCamera";
            this.ColumnCamera.ReadOnly = true;
            this.ColumnCamera.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnCamera.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
            this.ColumnCamera.Width = 99;
            // 
            // ColumnAlarms
            // 
            this.ColumnAlarms.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnAlarms.DataPropertyName = "Alarms";
            this.ColumnAlarms.HeaderText = "Alarms";
            this.ColumnAlarms.Name = "ColumnAlarms";
            this.ColumnAlarms.ReadOnly = true;
            this.ColumnAlarms.Width = 63;
            // 
            // ColumnNotificationType
            // 
            this.ColumnNotificationType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnNotificationType.DataPropertyName = "NotificationTypeCode";
            this.ColumnNotificationType.HeaderText = "Notification Type";
            this.ColumnNotificationType.Name = "ColumnNotificationType";
            this.ColumnNotificationType.ReadOnly = true;
            this.ColumnNotificationType.Width = 113;
            // 
            // ColumnDateTime
            // 
            this.ColumnDateTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDateTime.DataPropertyName = "StartDateTime";
            this.ColumnDateTime.HeaderText = "Date/Time";
            this.ColumnDateTime.Name = "ColumnDateTime";
            this.ColumnDateTime.ReadOnly = true;
            this.ColumnDateTime.Width = 110;
            // 
            // ColumnMessage
            // 
            this.ColumnMessage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnMessage.DataPropertyName = "Message";
            this.ColumnMessage.HeaderText = "Message";
            this.ColumnMessage.Name = "ColumnMessage";
            this.ColumnMessage.ReadOnly = true;
            // 
            // ColumnAcknowledge
            // 
            this.ColumnAcknowledge.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnAcknowledge.DataPropertyName = "Acknowledge";
            this.ColumnAcknowledge.HeaderText = "Acknowledge";
            this.ColumnAcknowledge.Image = global::FenvoBex.TruNav.Client.Properties.Resources.ButtonClose;
            this.ColumnAcknowledge.Name = "ColumnAcknowledge";
            this.ColumnAcknowledge.ReadOnly = true;
            this.ColumnAcknowledge.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnAcknowledge.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnAcknowledge.Width = 97;
            // 
            // ColumnAcknowledgedBy
            // 
            this.ColumnAcknowledgedBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnAcknowledgedBy.DataPropertyName = "AcknowledgedByName";
            this.ColumnAcknowledgedBy.HeaderText = "Acknowledged By";
            this.ColumnAcknowledgedBy.Name = "ColumnAcknowledgedBy";
            this.ColumnAcknowledgedBy.ReadOnly = true;
            this.ColumnAcknowledgedBy.Width = 118;
            // 
            // bindingSourceNotifications
            // 
            this.bindingSourceNotifications.DataMember = "NotificationResults";
            this.bindingSourceNotifications.DataSource = this.dataStore;
            // 
            // dataStore
            // 
            this.dataStore.DataSetName = "DataStore";
            this.dataStore.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.CustomFormat = "M/d/yyyy h:mm:ss tt";
            this.dateTimePickerTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTo.Location = new System.Drawing.Point(276, 126);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new System.Drawing.Size(175, 20);
            this.dateTimePickerTo.TabIndex = 5;
            this.dateTimePickerTo.ValueChanged += new System.EventHandler(this.dateTimePickerTo_ValueChanged);
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.CustomFormat = "M/d/yyyy h:mm:ss tt";
            this.dateTimePickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerFrom.Location = new System.Drawing.Point(65, 126);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new System.Drawing.Size(175, 20);
            this.dateTimePickerFrom.TabIndex = 4;
            this.dateTimePickerFrom.ValueChanged += new System.EventHandler(this.dateTimePickerFrom_ValueChanged);
            // 
            // labelFrom
            // 
            this.labelFrom.AutoSize = true;
            this.labelFrom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFrom.Location = new System.Drawing.Point(25, 130);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new System.Drawing.Size(30, 13);
            this.labelFrom.TabIndex = 29;
            this.labelFrom.Text = "From";
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTo.Location = new System.Drawing.Point(250, 130);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(20, 13);
            this.labelTo.TabIndex = 30;
            this.labelTo.Text = "To";
            // 
            // labelFilters
            // 
            this.labelFilters.AutoSize = true;
            this.labelFilters.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFilters.Location = new System.Drawing.Point(25, 68);
            this.labelFilters.Name = "labelFilters";
            this.labelFilters.Size = new System.Drawing.Size(34, 13);
            this.labelFilters.TabIndex = 26;
            this.labelFilters.Text = "Filters";
            // 
            // checkedListBoxFilters
            // 
            this.checkedListBoxFilters.CheckOnClick = true;
            this.checkedListBoxFilters.ColumnWidth = 160;
            this.checkedListBoxFilters.FormattingEnabled = true;
            this.checkedListBoxFilters.Items.AddRange(new object[] {
            "Alarm",
            "Video Loss",
            "Motion",
            "Fan Failed",
            "Disk Failed",
            "User Locked at Device",
            "Disk Full",
            "Device Powered Up",
            "Illegal Access",
            "Other"});
            this.checkedListBoxFilters.Location = new System.Drawing.Point(65, 68);
            this.checkedListBoxFilters.MultiColumn = true;
            this.checkedListBoxFilters.Name = "checkedListBoxFilters";
            this.checkedListBoxFilters.Size = new System.Drawing.Size(671, 49);
            this.checkedListBoxFilters.TabIndex = 2;
            this.checkedListBoxFilters.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxFilters_ItemCheck);
            // 
            // radioButtonViewStored
            // 
            this.radioButtonViewStored.AutoEllipsis = true;
            this.radioButtonViewStored.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonViewStored.Location = new System.Drawing.Point(9, 38);
            this.radioButtonViewStored.Name = "radioButtonViewStored";
            this.radioButtonViewStored.Size = new System.Drawing.Size(184, 17);
            this.radioButtonViewStored.TabIndex = 1;
            this.radioButtonViewStored.Text = "View Stored";
            this.radioButtonViewStored.UseVisualStyleBackColor = true;
            this.radioButtonViewStored.CheckedChanged += new System.EventHandler(this.radioButtonViewStored_CheckedChanged);
            // 
            // radioButtonViewLive
            // 
            this.radioButtonViewLive.AutoEllipsis = true;
            this.radioButtonViewLive.Checked = true;
            this.radioButtonViewLive.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonViewLive.Location = new System.Drawing.Point(9, 9);
            this.radioButtonViewLive.Name = "radioButtonViewLive";
            this.radioButtonViewLive.Size = new System.Drawing.Size(184, 17);
            this.radioButtonViewLive.TabIndex = 0;
            this.radioButtonViewLive.TabStop = true;
            this.radioButtonViewLive.Text = "View Live";
            this.radioButtonViewLive.UseVisualStyleBackColor = true;
            this.radioButtonViewLive.CheckedChanged += new System.EventHandler(this.radioButtonViewLive_CheckedChanged);
            // 
            // buttonAcknowledgeAll
            // 
            this.buttonAcknowledgeAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAcknowledgeAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonAcknowledgeAll.Location = new System.Drawing.Point(598, 10);
            this.buttonAcknowledgeAll.Name = "buttonAcknowledgeAll";
            this.buttonAcknowledgeAll.Size = new System.Drawing.Size(115, 21);
            this.buttonAcknowledgeAll.TabIndex = 6;
            this.buttonAcknowledgeAll.Text = "Acknowledge All";
            this.buttonAcknowledgeAll.UseVisualStyleBackColor = true;
            this.buttonAcknowledgeAll.Click += new System.EventHandler(this.buttonAcknowledgeAll_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonExport.Location = new System.Drawing.Point(28, 10);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(75, 21);
            this.buttonExport.TabIndex = 7;
            this.buttonExport.Text = "Export";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.radioButtonViewLive);
            this.panelTop.Controls.Add(this.radioButtonViewStored);
            this.panelTop.Controls.Add(this.dateTimePickerTo);
            this.panelTop.Controls.Add(this.checkedListBoxFilters);
            this.panelTop.Controls.Add(this.dateTimePickerFrom);
            this.panelTop.Controls.Add(this.labelFilters);
            this.panelTop.Controls.Add(this.labelFrom);
            this.panelTop.Controls.Add(this.labelTo);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(806, 158);
            this.panelTop.TabIndex = 31;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonExport);
            this.panelBottom.Controls.Add(this.buttonClose);
            this.panelBottom.Controls.Add(this.buttonAcknowledgeAll);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 592);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(806, 45);
            this.panelBottom.TabIndex = 32;
            // 
            // timerGridUpdate
            // 
            this.timerGridUpdate.Interval = 5000;
            this.timerGridUpdate.Tick += new System.EventHandler(this.timerGridUpdate_Tick);
            // 
            // FormNotifier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(806, 637);
            this.Controls.Add(this.panelMiddle);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.ForeColor = System.Drawing.Color.Transparent;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "FormNotifier";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notifier";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormNotifier_FormClosing);
            this.Load += new System.EventHandler(this.FormNotifier_Load);
            this.VisibleChanged += new System.EventHandler(this.FormNotifier_VisibleChanged);
            this.panelMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceNotifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMiddle;
        private System.Windows.Forms.DataGridView dataGridViewResults;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.RadioButton radioButtonViewStored;
        private System.Windows.Forms.RadioButton radioButtonViewLive;
        private System.Windows.Forms.DateTimePicker dateTimePickerTo;
        private System.Windows.Forms.DateTimePicker dateTimePickerFrom;
        private System.Windows.Forms.Label labelFrom;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.Button buttonAcknowledgeAll;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Label labelFilters;
        private System.Windows.Forms.CheckedListBox checkedListBoxFilters;
        private System.Windows.Forms.BindingSource bindingSourceNotifications;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelTop;
        private FenvoBex.TruNav.Common.DataStore dataStore;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Timer timerGridUpdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDevice;
        private System.Windows.Forms.DataGridViewLinkColumn ColumnCamera;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAlarms;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNotificationType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMessage;
        private System.Windows.Forms.DataGridViewImageColumn ColumnAcknowledge;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAcknowledgedBy;
    }
}

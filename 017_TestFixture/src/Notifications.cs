/*
 * A WinForms user control lets a tester start or stop device notifications and logs each received
 * notification as a row in a grid. Assigning Hal subscribes three handlers. Completed commands and
 * exceptions reset the cursor, and notifications become grid rows with a running item count. Radio
 * buttons start or stop notifications either for every device the main form's navigator lists or
 * for the device behind the Video's camera. A custom-port checkbox enables the port field,
 * disables the all-devices choices, and has its port written to the device before a start.
 */
namespace TestFixture
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Text;
    using System.ComponentModel;


    using EvsaNia;





    public class Notifications : UserControl
    {
        // Constructor
        public Notifications()
        {
            InitializeComponent();
        }

        // Hal
        private HalFacade _hal = null;
        public HalFacade Hal
        {
            get { return _hal; }
            set
            {
                // A null value is ignored, so the previously assigned facade and its subscriptions
                // stay in place.
                if (value == null)
                    return;

                _hal = value;
                // Handlers are added on every assignment and are not removed here, so assigning
                // the same facade twice makes each notification add two rows.
                _hal.CommandCompleted += new HalFacade.CommandHandler(Hal_CommandCompleted);
                _hal.Exception += new HalFacade.ExceptionHandler(Hall_Exception);
                _hal.NotificationReceived += new HalFacade.NotificationHandler(Hal_Notification);

            }
        }

        // Video
        private EvsaNia.Video _video = null;
        public EvsaNia.Video Video
        {
            get { return _video; }
            set { _video = value; }
        }


        private void Hal_CommandCompleted(Device device, Command command)
        {
            // Restores the default cursor once the facade reports a finished command.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void Hall_Exception(Exception ex)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void Hal_Notification(Notification notification)
        {

            AddNotificationToList(notification);
        }

        // Event (add event & entry to the list)
        private void AddNotificationToList(Notification notification)
        {
            // create new row
            DataGridViewRow row = new DataGridViewRow();

            // convert camera numbers to string
            string cameras = GetCommaSeparatedList(notification.CameraNumbers);

            // convert input ports to string
            string inputPorts = GetCommaSeparatedList(notification.PortInputs);

            // convert output ports to string
            string outputPorts = GetCommaSeparatedList(notification.PortOutputs);

            // convert tag to a bitmap
            Bitmap bitmap = notification.Tag as Bitmap;
            
            // make the cells for the row
            row.CreateCells(dataGridViewNotify,
                            notification.Timestamp.ToString(),
                            notification.Type.ToString(),
                            notification.DeviceAddress,
                            cameras,
                            inputPorts,
                            outputPorts,
                            notification.Message,
                            bitmap);

            // add row to grid
            dataGridViewNotify.Rows.Add(row);
            // Users cannot add rows to the grid, so the row count equals the notifications
            // received since the last clear.
            labelItems.Text = dataGridViewNotify.Rows.Count.ToString();
        }


        // Special function to handle lists
        private string GetCommaSeparatedList(List<int> cameraNumbers)
        {
            // A missing list yields an empty cell rather than failing the whole row.
            if (cameraNumbers == null)
                return string.Empty;

            StringBuilder builder = new StringBuilder();

            foreach (int number in cameraNumbers)
                builder.AppendFormat("{0},", number);

            // Each number is followed by a comma and the trailing one is trimmed, so [1, 2, 3]
            // becomes "1,2," then "1,2,3". An empty list gives "".
            return builder.ToString().Trim(",".ToCharArray());
        }

        private void Notifications_Load(object sender, EventArgs e)
        {

        }

        private void Notifications_Resize(object sender, EventArgs e)
        {
        }

        // Status message event
        [Browsable(true)]
        public event StringHandler StatusMessage;
        public delegate void StringHandler(string text);
        private void FireStatusMessage(string message)
        {
            // Raising the event with no subscribers would throw, so the message is dropped
            // instead.
            if (StatusMessage == null)
                return;

            StatusMessage(message);
        }

        private void linkLabelClearList_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dataGridViewNotify.Rows.Clear();
            // Reset by hand because clearing rows does not update the count label.
            labelItems.Text = "0";
        }

        private void radioButtonEnableAllNotifications_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the button being unchecked and the one being checked.
            // This guard makes only the newly checked button act, so switching from enable to
            // disable issues just one stop call.
            if (!radioButtonEnableAllNotifications.Checked)
                return;

            // Relies on Hal having been assigned and on the main form's navigator listing the
            // devices.
            _hal.NotificationsStart(Program.FormMain.navigator.AllDevices);
        }

        private void radioButtonDisableAllNotifications_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButtonDisableAllNotifications.Checked)
                return;

            _hal.NotificationsStop(Program.FormMain.navigator.AllDevices);
        }

        private void radioButtonEnableNotificationsForSelectedDeviceType_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButtonEnableNotificationsForSelectedDeviceType.Checked)
                return;

            // Without a Video there is no selected device, so the choice silently does nothing.
            if (_video == null)
                return;

            // The port is only overwritten when the custom port is on. Otherwise the device keeps
            // whatever port it already has.
            if (checkBoxEnablePort.Checked)
                _video.Camera.Device.NotificationPort = (int)numericUpDownPort.Value;

            _hal.NotificationsStart(_video.Camera.Device);
        }

        private void radioButtonDisableNotificationsForSelectedDeviceType_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButtonDisableNotificationsForSelectedDeviceType.Checked)
                return;

            if (_video == null)
                return;

            _hal.NotificationsStop(_video.Camera.Device);
        }

        private void checkBoxEnablePort_CheckedChanged(object sender, EventArgs e)
        {
            labelNotificationsPort.Enabled = checkBoxEnablePort.Checked;
            numericUpDownPort.Enabled = checkBoxEnablePort.Checked;
            // The all-devices calls never apply the custom port, so they are blocked while it is
            // enabled, as label2 tells the user.
            radioButtonEnableAllNotifications.Enabled = !checkBoxEnablePort.Checked;
            radioButtonDisableAllNotifications.Enabled = !checkBoxEnablePort.Checked;
        }

        private IContainer components = null;
        private Panel panelTop;
        private Panel panelMiddle;
        private Label label1;
        private Label labelItems;
        private LinkLabel linkLabelClearList;
        private RadioButton radioButtonDisableNotificationsForSelectedDeviceType;
        private RadioButton radioButtonEnableNotificationsForSelectedDeviceType;
        private RadioButton radioButtonDisableAllNotifications;
        private RadioButton radioButtonEnableAllNotifications;
        private Label labelNotificationsPort;
        private NumericUpDown numericUpDownPort;
        private CheckBox checkBoxEnablePort;
        private Label label2;
        private DataGridView dataGridViewNotify;
        private DataGridViewTextBoxColumn ColumnTimestamp;
        private DataGridViewTextBoxColumn ColumnType;
        private DataGridViewTextBoxColumn ColumnDeviceAddress;
        private DataGridViewTextBoxColumn ColumnCameras;
        private DataGridViewTextBoxColumn ColumnInputPorts;
        private DataGridViewTextBoxColumn ColumnOutputPorts;
        private DataGridViewTextBoxColumn ColumnMessage;
        private DataGridViewImageColumn ColumnTag;
        private DataGridViewImageColumn dataGridViewImageColumn1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's column order must match the argument order of CreateCells in
        /// AddNotificationToList, with the bitmap last for the image column. "Disable all" is
        /// checked before its handler is attached, so construction sends no stop call. The port
        /// field starts at 1030 and accepts up to 10000.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new Panel();
            this.label2 = new Label();
            this.numericUpDownPort = new NumericUpDown();
            this.checkBoxEnablePort = new CheckBox();
            this.labelNotificationsPort = new Label();
            this.radioButtonDisableNotificationsForSelectedDeviceType = new RadioButton();
            this.radioButtonEnableNotificationsForSelectedDeviceType = new RadioButton();
            this.radioButtonDisableAllNotifications = new RadioButton();
            this.radioButtonEnableAllNotifications = new RadioButton();
            this.labelItems = new Label();
            this.label1 = new Label();
            this.linkLabelClearList = new LinkLabel();
            this.panelMiddle = new Panel();
            this.dataGridViewNotify = new DataGridView();
            this.ColumnTimestamp = new DataGridViewTextBoxColumn();
            this.ColumnType = new DataGridViewTextBoxColumn();
            this.ColumnDeviceAddress = new DataGridViewTextBoxColumn();
            this.ColumnCameras = new DataGridViewTextBoxColumn();
            this.ColumnInputPorts = new DataGridViewTextBoxColumn();
            this.ColumnOutputPorts = new DataGridViewTextBoxColumn();
            this.ColumnMessage = new DataGridViewTextBoxColumn();
            this.ColumnTag = new DataGridViewImageColumn();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.panelTop.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownPort)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewNotify)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.numericUpDownPort);
            this.panelTop.Controls.Add(this.checkBoxEnablePort);
            this.panelTop.Controls.Add(this.labelNotificationsPort);
            this.panelTop.Controls.Add(this.radioButtonDisableNotificationsForSelectedDeviceType);
            this.panelTop.Controls.Add(this.radioButtonEnableNotificationsForSelectedDeviceType);
            this.panelTop.Controls.Add(this.radioButtonDisableAllNotifications);
            this.panelTop.Controls.Add(this.radioButtonEnableAllNotifications);
            this.panelTop.Controls.Add(this.labelItems);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.linkLabelClearList);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(887, 71);
            this.panelTop.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.ForeColor = Color.Teal;
            this.label2.Location = new Point(10, 53);
            this.label2.Name = "label2";
            this.label2.Size = new Size(531, 18);
            this.label2.TabIndex = 19;
            this.label2.Text = "*Enabling all notifcations will not use a custom port, instead it will use each device's default notification port.";
            // 
            // numericUpDownPort
            // 
            this.numericUpDownPort.Enabled = false;
            this.numericUpDownPort.Location = new Point(41, 27);
            this.numericUpDownPort.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDownPort.Name = "numericUpDownPort";
            this.numericUpDownPort.Size = new Size(58, 20);
            this.numericUpDownPort.TabIndex = 7;
            this.numericUpDownPort.Value = new decimal(new int[] { 1030, 0, 0, 0 });
            // 
            // checkBoxEnablePort
            // 
            this.checkBoxEnablePort.AutoSize = true;
            this.checkBoxEnablePort.Location = new Point(13, 6);
            this.checkBoxEnablePort.Name = "checkBoxEnablePort";
            this.checkBoxEnablePort.Size = new Size(103, 17);
            this.checkBoxEnablePort.TabIndex = 9;
            this.checkBoxEnablePort.Text = "Use custom port";
            this.checkBoxEnablePort.UseVisualStyleBackColor = true;
            this.checkBoxEnablePort.CheckedChanged += new EventHandler(this.checkBoxEnablePort_CheckedChanged);
            // 
            // labelNotificationsPort
            // 
            this.labelNotificationsPort.AutoSize = true;
            this.labelNotificationsPort.Enabled = false;
            this.labelNotificationsPort.Location = new Point(13, 31);
            this.labelNotificationsPort.Name = "labelNotificationsPort";
            this.labelNotificationsPort.Size = new Size(29, 13);
            this.labelNotificationsPort.TabIndex = 8;
            this.labelNotificationsPort.Text = "Port:";
            // 
            // radioButtonDisableNotificationsForSelectedDeviceType
            // 
            this.radioButtonDisableNotificationsForSelectedDeviceType.AutoSize = true;
            this.radioButtonDisableNotificationsForSelectedDeviceType.Location = new Point(293, 29);
            this.radioButtonDisableNotificationsForSelectedDeviceType.Name = "radioButtonDisableNotificationsForSelectedDeviceType";
            this.radioButtonDisableNotificationsForSelectedDeviceType.Size = new Size(235, 17);
            this.radioButtonDisableNotificationsForSelectedDeviceType.TabIndex = 6;
            this.radioButtonDisableNotificationsForSelectedDeviceType.Text = "Disable notifications for selected device type";
            this.radioButtonDisableNotificationsForSelectedDeviceType.UseVisualStyleBackColor = true;
            this.radioButtonDisableNotificationsForSelectedDeviceType.CheckedChanged += new EventHandler(this.radioButtonDisableNotificationsForSelectedDeviceType_CheckedChanged);
            // 
            // radioButtonEnableNotificationsForSelectedDeviceType
            // 
            this.radioButtonEnableNotificationsForSelectedDeviceType.AutoSize = true;
            this.radioButtonEnableNotificationsForSelectedDeviceType.Location = new Point(293, 6);
            this.radioButtonEnableNotificationsForSelectedDeviceType.Name = "radioButtonEnableNotificationsForSelectedDeviceType";
            this.radioButtonEnableNotificationsForSelectedDeviceType.Size = new Size(233, 17);
            this.radioButtonEnableNotificationsForSelectedDeviceType.TabIndex = 5;
            this.radioButtonEnableNotificationsForSelectedDeviceType.Text = "Enable notifications for selected device type";
            this.radioButtonEnableNotificationsForSelectedDeviceType.UseVisualStyleBackColor = true;
            this.radioButtonEnableNotificationsForSelectedDeviceType.CheckedChanged += new EventHandler(this.radioButtonEnableNotificationsForSelectedDeviceType_CheckedChanged);
            // 
            // radioButtonDisableAllNotifications
            // 
            this.radioButtonDisableAllNotifications.AutoSize = true;
            this.radioButtonDisableAllNotifications.Checked = true;
            this.radioButtonDisableAllNotifications.Location = new Point(137, 29);
            this.radioButtonDisableAllNotifications.Name = "radioButtonDisableAllNotifications";
            this.radioButtonDisableAllNotifications.Size = new Size(132, 17);
            this.radioButtonDisableAllNotifications.TabIndex = 4;
            this.radioButtonDisableAllNotifications.TabStop = true;
            this.radioButtonDisableAllNotifications.Text = "Disable all notifications";
            this.radioButtonDisableAllNotifications.UseVisualStyleBackColor = true;
            this.radioButtonDisableAllNotifications.CheckedChanged += new EventHandler(this.radioButtonDisableAllNotifications_CheckedChanged);
            // 
            // radioButtonEnableAllNotifications
            // 
            this.radioButtonEnableAllNotifications.AutoSize = true;
            this.radioButtonEnableAllNotifications.Location = new Point(137, 6);
            this.radioButtonEnableAllNotifications.Name = "radioButtonEnableAllNotifications";
            this.radioButtonEnableAllNotifications.Size = new Size(134, 17);
            this.radioButtonEnableAllNotifications.TabIndex = 3;
            this.radioButtonEnableAllNotifications.Text = "Enable all notifications*";
            this.radioButtonEnableAllNotifications.UseVisualStyleBackColor = true;
            this.radioButtonEnableAllNotifications.CheckedChanged += new EventHandler(this.radioButtonEnableAllNotifications_CheckedChanged);
            // 
            // labelItems
            // 
            this.labelItems.AutoSize = true;
            this.labelItems.Location = new Point(580, 31);
            this.labelItems.Name = "labelItems";
            this.labelItems.Size = new Size(13, 13);
            this.labelItems.TabIndex = 1;
            this.labelItems.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(544, 31);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Items:";
            // 
            // linkLabelClearList
            // 
            this.linkLabelClearList.AutoSize = true;
            this.linkLabelClearList.Location = new Point(544, 8);
            this.linkLabelClearList.Name = "linkLabelClearList";
            this.linkLabelClearList.Size = new Size(50, 13);
            this.linkLabelClearList.TabIndex = 2;
            this.linkLabelClearList.TabStop = true;
            this.linkLabelClearList.Text = "Clear List";
            this.linkLabelClearList.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelClearList_LinkClicked);
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.dataGridViewNotify);
            this.panelMiddle.Dock = DockStyle.Fill;
            this.panelMiddle.Location = new Point(0, 71);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new Size(887, 127);
            this.panelMiddle.TabIndex = 3;
            // 
            // dataGridViewNotify
            // 
            this.dataGridViewNotify.AllowUserToAddRows = false;
            this.dataGridViewNotify.AllowUserToDeleteRows = false;
            this.dataGridViewNotify.AllowUserToResizeColumns = false;
            this.dataGridViewNotify.AllowUserToResizeRows = false;
            this.dataGridViewNotify.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewNotify.Columns.AddRange(new DataGridViewColumn[] {
                this.ColumnTimestamp,
                this.ColumnType,
                this.ColumnDeviceAddress,
                this.ColumnCameras,
                this.ColumnInputPorts,
                this.ColumnOutputPorts,
                this.ColumnMessage,
                this.ColumnTag});
            this.dataGridViewNotify.Dock = DockStyle.Fill;
            this.dataGridViewNotify.Location = new Point(0, 0);
            this.dataGridViewNotify.Name = "dataGridViewNotify";
            this.dataGridViewNotify.RowHeadersVisible = false;
            this.dataGridViewNotify.Size = new Size(887, 127);
            this.dataGridViewNotify.TabIndex = 0;
            // 
            // ColumnTimestamp
            // 
            this.ColumnTimestamp.HeaderText = "TimeStamp";
            this.ColumnTimestamp.Name = "ColumnTimestamp";
            this.ColumnTimestamp.Width = 120;
            // 
            // ColumnType
            // 
            this.ColumnType.HeaderText = "Type";
            this.ColumnType.Name = "ColumnType";
            // 
            // ColumnDeviceAddress
            // 
            this.ColumnDeviceAddress.HeaderText = "Device Address";
            this.ColumnDeviceAddress.Name = "ColumnDeviceAddress";
            this.ColumnDeviceAddress.Width = 150;
            // 
            // ColumnCameras
            // 
            this.ColumnCameras.HeaderText = "Cameras";
            this.ColumnCameras.Name = "ColumnCameras";
            // 
            // ColumnInputPorts
            // 
            this.ColumnInputPorts.HeaderText = "Input Ports";
            this.ColumnInputPorts.Name = "ColumnInputPorts";
            this.ColumnInputPorts.Width = 70;
            // 
            // ColumnOutputPorts
            // 
            this.ColumnOutputPorts.HeaderText = "Output Ports";
            this.ColumnOutputPorts.Name = "ColumnOutputPorts";
            this.ColumnOutputPorts.Width = 70;
            // 
            // ColumnMessage
            // 
            this.ColumnMessage.HeaderText = "Messages";
            this.ColumnMessage.Name = "ColumnMessage";
            this.ColumnMessage.Width = 150;
            // 
            // ColumnTag
            // 
            this.ColumnTag.HeaderText = "Tag(bitmap)";
            this.ColumnTag.Name = "ColumnTag";
            this.ColumnTag.Width = 150;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.DataPropertyName = "Tag";
            this.dataGridViewImageColumn1.HeaderText = "Tag";
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 150;
            // 
            // Notifications
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelMiddle);
            this.Controls.Add(this.panelTop);
            this.Name = "Notifications";
            this.Size = new Size(887, 198);
            this.Load += new EventHandler(this.Notifications_Load);
            this.Resize += new EventHandler(this.Notifications_Resize);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownPort)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridViewNotify)).EndInit();
            this.ResumeLayout(false);
        }

    }
}

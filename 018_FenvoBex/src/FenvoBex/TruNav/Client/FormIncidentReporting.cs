/*
 * Shows past notifications for the ticked cameras or logical views within a time range.
 * FillSources rebuilds the source list whenever Devices or LogicalViews are assigned or the camera
 * option changes, storing each source's id in the item Tag. Run queries the data store and binds
 * the first returned table to the grid. Export writes that bound table's columns and rows through
 * CsvExporter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The incident report: the notifications of the chosen cameras, or of the cameras of the
    /// chosen logical views, within a time range, read from the notification history; the list
    /// can be exported as CSV. The caller sets Devices and LogicalViews before showing it.
    /// </summary>
    public class FormIncidentReporting : Form
    {
        /// <summary>
        /// Never null: both setters replace null with an empty list.
        /// </summary>
        private List<Device> _devices = new List<Device>();
        private List<LogicalView> _logicalViews = new List<LogicalView>();

        private RadioButton radioButtonCameras;
        private RadioButton radioButtonLogicalViews;
        private CheckedListBox checkedListBoxSources;
        private DateTimePicker dateTimePickerFrom;
        private DateTimePicker dateTimePickerTo;
        private DataGridView dataGridViewNotifications;
        private Label labelNotificationCount;
        private Button buttonRun;
        private Button buttonExport;
        private Button buttonClose;

        public FormIncidentReporting()
        {
            InitializeComponent();
        }

        public List<Device> Devices
        {
            get { return _devices; }
            // Assigning rebuilds the source list, which drops any ticks already made.
            set
            {
                _devices = value ?? new List<Device>();
                FillSources();
            }
        }

        public List<LogicalView> LogicalViews
        {
            get { return _logicalViews; }
            set
            {
                _logicalViews = value ?? new List<LogicalView>();
                FillSources();
            }
        }

        private void FillSources()
        {
            checkedListBoxSources.Items.Clear();
            // In camera mode, each camera of each device gets its own item, captioned "device -
            // camera", e.g. "Gate - Cam 1".
            if (radioButtonCameras.Checked)
            {
                foreach (Device device in _devices)
                {
                    foreach (Camera camera in device.Cameras)
                    {
                        checkedListBoxSources.Items.Add(new ListBoxItem(device.Title + " - " + camera.Title, camera.Id));
                    }
                }
            }
            else
            {
                foreach (LogicalView logicalView in _logicalViews)
                {
                    checkedListBoxSources.Items.Add(new ListBoxItem(logicalView.Title, logicalView.Id));
                }
            }
        }

        private void ButtonRun_Click(object sender, EventArgs e)
        {
            // The start must come strictly before the end, so equal times are rejected; the
            // default range runs from today 00:00:00 to 23:59:59.
            if (dateTimePickerFrom.Value >= dateTimePickerTo.Value)
            {
                MessageBox.Show(this, CoordinatorText.GetText(TextId.NOTIFICATIONS_INVALID_DATE_RANGE), Text);
                return;
            }
            var ids = new List<int>();
            foreach (ListBoxItem item in checkedListBoxSources.CheckedItems)
            {
                // The Tag is cast to int; FillSources creates every item with a camera id or a
                // logical view id.
                ids.Add((int)item.Tag);
            }
            // With nothing ticked, Run does nothing and earlier results stay in the grid.
            if (ids.Count == 0)
                return;

            Cursor = Cursors.WaitCursor;
            try
            {
                // The camera option decides whether the ids are sent as camera ids or as logical
                // view ids.
                DataSet dataSet = radioButtonCameras.Checked
                    ? Builder.CoordinatorDataStore.GetNotificationIncidentReportingCameraIds(ids, dateTimePickerFrom.Value, dateTimePickerTo.Value)
                    : Builder.CoordinatorDataStore.GetNotificationIncidentReportingLogicalViewids(ids, dateTimePickerFrom.Value, dateTimePickerTo.Value);
                // A null DataSet or one without tables clears the grid, shows 0 and disables
                // Export.
                DataTable table = dataSet != null && dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
                dataGridViewNotifications.DataSource = table;
                labelNotificationCount.Text = (table == null ? 0 : table.Rows.Count).ToString();
                buttonExport.Enabled = table != null && table.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                // On failure, the grid keeps its previous contents.
                CoordinatorLogging.LogError(ex);
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void ButtonExport_Click(object sender, EventArgs e)
        {
            // Exports exactly the table bound by the last successful run; before any run there is
            // none.
            var table = dataGridViewNotifications.DataSource as DataTable;
            if (table == null)
                return;

            var header = new List<string>();
            foreach (DataColumn column in table.Columns)
            {
                header.Add(column.ColumnName);
            }
            var data = new List<List<object>>();
            foreach (DataRow row in table.Rows)
            {
                // ItemArray gives the values in column order, matching the header built above.
                data.Add(new List<object>(row.ItemArray));
            }
            CsvExporter.ExportCsv(null, header, data);
        }

        /// <summary>
        /// The grid is added first, so it fills the space left by the criteria bar, the source
        /// column and the bottom button bar. Only the camera radio button has a handler; it fires
        /// on both checking and unchecking, which covers a switch in either direction. Close
        /// returns OK and also serves as the cancel button.
        /// </summary>
        private void InitializeComponent()
        {
            radioButtonCameras = new RadioButton();
            radioButtonLogicalViews = new RadioButton();
            checkedListBoxSources = new CheckedListBox();
            dateTimePickerFrom = new DateTimePicker();
            dateTimePickerTo = new DateTimePicker();
            dataGridViewNotifications = new DataGridView();
            labelNotificationCount = new Label();
            buttonRun = new Button();
            buttonExport = new Button();
            buttonClose = new Button();
            var panelLeft = new Panel();
            var panelChoice = new FlowLayoutPanel();
            var panelCriteria = new FlowLayoutPanel();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            radioButtonCameras.Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_CAMERA);
            radioButtonCameras.AutoSize = true;
            radioButtonCameras.Checked = true;
            radioButtonCameras.CheckedChanged += (sender, e) => FillSources();
            radioButtonLogicalViews.Text = "Logical views";
            radioButtonLogicalViews.AutoSize = true;
            panelChoice.Dock = DockStyle.Top;
            panelChoice.Height = 28;
            panelChoice.Controls.Add(radioButtonCameras);
            panelChoice.Controls.Add(radioButtonLogicalViews);
            checkedListBoxSources.Dock = DockStyle.Fill;
            checkedListBoxSources.CheckOnClick = true;
            panelLeft.Dock = DockStyle.Left;
            panelLeft.Width = 240;
            panelLeft.Controls.Add(checkedListBoxSources);
            panelLeft.Controls.Add(panelChoice);

            foreach (var picker in new[] { dateTimePickerFrom, dateTimePickerTo })
            {
                picker.Format = DateTimePickerFormat.Custom;
                picker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                picker.Width = 150;
            }
            dateTimePickerFrom.Value = DateTime.Today;
            dateTimePickerTo.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
            buttonRun.Text = "Run";
            buttonRun.AutoSize = true;
            buttonRun.Click += ButtonRun_Click;
            labelNotificationCount.AutoSize = true;
            labelNotificationCount.Margin = new Padding(12, 6, 3, 3);
            panelCriteria.Dock = DockStyle.Top;
            panelCriteria.Height = 32;
            panelCriteria.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_FROM), AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            panelCriteria.Controls.Add(dateTimePickerFrom);
            panelCriteria.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_TO), AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            panelCriteria.Controls.Add(dateTimePickerTo);
            panelCriteria.Controls.Add(buttonRun);
            panelCriteria.Controls.Add(labelNotificationCount);

            dataGridViewNotifications.Dock = DockStyle.Fill;
            dataGridViewNotifications.AllowUserToAddRows = false;
            dataGridViewNotifications.AllowUserToDeleteRows = false;
            dataGridViewNotifications.ReadOnly = true;
            dataGridViewNotifications.RowHeadersVisible = false;
            dataGridViewNotifications.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            buttonExport.Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_BUTTON_EXPORT);
            buttonExport.AutoSize = true;
            buttonExport.Enabled = false;
            buttonExport.Click += ButtonExport_Click;
            buttonClose.Text = CoordinatorText.GetText(TextId.SHARED_BUTTON_CLOSE);
            buttonClose.AutoSize = true;
            buttonClose.DialogResult = DialogResult.OK;
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 36;
            panelButtons.Controls.Add(buttonClose);
            panelButtons.Controls.Add(buttonExport);

            Controls.Add(dataGridViewNotifications);
            Controls.Add(panelCriteria);
            Controls.Add(panelLeft);
            Controls.Add(panelButtons);
            CancelButton = buttonClose;
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(900, 480);
            Name = "FormIncidentReporting";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Incident reporting";
            ResumeLayout(false);
        }
    }
}

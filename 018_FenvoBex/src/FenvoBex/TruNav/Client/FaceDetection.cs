/*
 * Fetches the notifications of every camera of every device in the coordinator data store for the
 * picked time range and shows the face detection ones in a read-only grid. RefreshList runs when
 * the window is first shown and on each Refresh click; it checks the range, clears the grid,
 * queries by camera ids, keeps rows whose NotificationTypeCode contains "FaceDetection" in any
 * letter case, sorts them by StartDateTime and adds one grid row each. Export hands the grid's
 * header texts and cell values to CsvExporter, so it writes whatever the last refresh showed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Face detection history (main menu): the face detection notifications of every camera in a
    /// time range (those whose notification type names face detection), newest first, exportable
    /// as CSV.
    /// </summary>
    public class FaceDetection : Form
    {
        private readonly DateTimePicker dateTimePickerFrom = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
        private readonly DateTimePicker dateTimePickerTo = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
        private readonly DataGridView dataGridView = new DataGridView();

        public FaceDetection()
        {
            Text = CoordinatorText.GetText(TextId.Face_Search);
            Size = new System.Drawing.Size(900, 550);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            dateTimePickerFrom.Value = DateTime.Today;
            // The default range runs from midnight to 23:59 of the current day.
            dateTimePickerTo.Value = DateTime.Today.AddDays(1).AddMinutes(-1);

            dataGridView.Dock = DockStyle.Fill;
            dataGridView.ReadOnly = true;
            dataGridView.AllowUserToAddRows = false;
            dataGridView.RowHeadersVisible = false;
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView.Columns.Add("DateTime", CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_DATETIME));
            dataGridView.Columns.Add("Camera", CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_CAMERA));
            dataGridView.Columns.Add("Type", CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_NOTIFICATION_TYPE));
            dataGridView.Columns.Add("Message", CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_MESSAGE));

            var top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            var buttonRefresh = new Button { Text = CoordinatorText.GetText(TextId.Common_Refresh) };
            var buttonExport = new Button { Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_BUTTON_EXPORT), AutoSize = true };
            top.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_FROM), AutoSize = true, Margin = new Padding(3, 7, 3, 3) });
            top.Controls.Add(dateTimePickerFrom);
            top.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_TO), AutoSize = true, Margin = new Padding(3, 7, 3, 3) });
            top.Controls.Add(dateTimePickerTo);
            top.Controls.Add(buttonRefresh);
            top.Controls.Add(buttonExport);
            Controls.Add(dataGridView);
            Controls.Add(top);
            buttonRefresh.Click += (s, e) => RefreshList();
            // Each grid row becomes a list of its cell values in column order, matching the header
            // list.
            buttonExport.Click += (s, e) => CsvExporter.ExportCsv(null,
                dataGridView.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToList(),
                dataGridView.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToList()).ToList());
            Shown += (s, e) => RefreshList();
        }

        private void RefreshList()
        {
            // Equal bounds pass; on a reversed range the message shows and the grid keeps its
            // previous rows, since clearing comes after this check.
            if (dateTimePickerTo.Value < dateTimePickerFrom.Value)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.NOTIFICATIONS_INVALID_DATE_RANGE));
                return;
            }
            dataGridView.Rows.Clear();
            // The camera list serves both as the ids to query and to look up each row's camera
            // title.
            var cameras = Builder.CoordinatorDataStore.Devices.SelectMany(d => d.Cameras).ToList();
            DataSet result = Builder.CoordinatorDataStore.GetNotificationIncidentReportingCameraIds(
                cameras.Select(c => c.Id).ToList(), dateTimePickerFrom.Value, dateTimePickerTo.Value);
            // With no data the grid stays empty, as it was already cleared.
            if (result == null || result.Tables.Count == 0)
                return;
            // A substring match, so a code such as "FaceDetectionAlarm" also passes; the date
            // column is cast to DateTime for sorting.
            var rows = result.Tables[0].Rows.Cast<DataRow>()
                .Where(r => r["NotificationTypeCode"].ToString().IndexOf("FaceDetection", StringComparison.OrdinalIgnoreCase) >= 0)
                .OrderByDescending(r => (DateTime)r["StartDateTime"]);
            foreach (DataRow row in rows)
            {
                // A null camera id becomes -1; a row whose camera is not in the list gets an empty
                // camera cell.
                int cameraId = row["CameraId"] is DBNull ? -1 : Convert.ToInt32(row["CameraId"]);
                Camera camera = cameras.FirstOrDefault(c => c.Id == cameraId);
                dataGridView.Rows.Add(row["StartDateTime"], camera != null ? camera.Title : string.Empty, row["NotificationTypeCode"], row["Message"]);
            }
        }
    }
}

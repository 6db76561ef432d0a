/*
 * Shows per-device diagnostics for a chosen day in a list and can save that list as CSV. On load,
 * and on each Refresh press, RefreshList sends the ids of every stored device and the picked date
 * to the data store and rebuilds the rows from the returned records. Export copies the column
 * headers and cell texts exactly as displayed, so the file reflects the last successful refresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// System diagnostics of all stored devices: the diagnostics the server's monitoring stored for
    /// the chosen day (CoordinatorDataStore.DeviceDiagnosticsPopulate), one row each, with an
    /// export to CSV.
    /// </summary>
    public class FormDevicesDiagnostics : Form
    {
        /// <summary>
        /// Column headers in display order. Each row built in RefreshList supplies its twelve texts
        /// in this same order, so the two must change together.
        /// </summary>
        private static readonly TextId[] Columns =
        {
            TextId.General_Name,
            TextId.FormDeviceDiagnosticsGrid_ListColumnConnectedStatus,
            TextId.FormDeviceDiagnosticsGrid_ListColumnSystemHealthOverall,
            TextId.FormDeviceDiagnosticsGrid_ListColumnModelName,
            TextId.FormDeviceDiagnosticsGrid_ListColumnSerialNumber,
            TextId.FormDeviceDiagnosticsGrid_ListColumnSWVersion,
            TextId.FormDeviceDiagnosticsGrid_ListColumnIPAddress,
            TextId.FormDeviceDiagnosticsGrid_ListColumnDeviceDateTime,
            TextId.FormDeviceDiagnosticsGrid_ListColumnSystemTemperatureCelsius,
            TextId.FormDeviceDiagnosticsGrid_ListColumnCurrentAlarmMap,
            TextId.FormDeviceDiagnosticsGrid_ListColumnCurrentVideoLossMap,
            TextId.FormDeviceDiagnosticsGrid_ListColumnLastPolling
        };

        private DateTimePicker dateTimePickerDay;
        private ListView listViewDiagnostics;

        public FormDevicesDiagnostics()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Fills the list once the form loads, using the picker's starting value of today.
            RefreshList();
        }

        private void RefreshList()
        {
            // Every stored device is queried, not only selected ones.
            var deviceIds = new List<int>();
            foreach (Device device in Builder.CoordinatorDataStore.Devices)
                deviceIds.Add(device.Id);
            List<CoordinatorDataStore.DeviceDiagnostics> diagnostics;
            try
            {
                Cursor = Cursors.WaitCursor;
                // Only the date part of the picker is sent, so a time of day never narrows the
                // query.
                diagnostics = Builder.CoordinatorDataStore.DeviceDiagnosticsPopulate(deviceIds, dateTimePickerDay.Value.Date);
            }
            catch (Exception ex)
            {
                // On failure the error is logged and shown in the main window's status bar, and
                // the list keeps its previous rows.
                CoordinatorLogging.LogError(ex);
                Builder.FormMain.ShowStatusMessageError(ex.Message);
                return;
            }
            finally
            {
                // Runs on success and on failure, so the wait cursor is restored even after the
                // early return.
                Cursor = Cursors.Default;
            }
            // Redrawing is suspended while all rows are replaced and resumed at EndUpdate.
            listViewDiagnostics.BeginUpdate();
            listViewDiagnostics.Items.Clear();
            foreach (CoordinatorDataStore.DeviceDiagnostics item in diagnostics)
            {
                // The first cell uses the stored device's current title when the record is linked
                // to one, otherwise the title saved with the record. DeviceResponded is shown as
                // its ToString text.
                listViewDiagnostics.Items.Add(new ListViewItem(new[]
                {
                    item.Device == null ? item.DeviceTitle : item.Device.Title,
                    item.DeviceResponded.ToString(),
                    item.TotalDeviceHealth,
                    item.ModelName,
                    item.SerialNumber,
                    item.FirmwareVersion,
                    item.IpAddress,
                    item.DeviceDateTime,
                    item.DeviceTemperatureCelsius,
                    item.CamerasInAlarm,
                    item.CamerasInVideoLoss,
                    item.LastPolling
                }));
            }
            listViewDiagnostics.EndUpdate();
        }

        private void ButtonExport_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog())
            {
                dialog.Title = CoordinatorText.GetText(TextId.Title_Export_CommaSeperatedValues);
                dialog.Filter = CoordinatorText.GetText(TextId.File_Format_CommaSeperatedValues);
                // Cancelling the dialog leaves without writing anything.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                var headers = new List<string>();
                foreach (ColumnHeader column in listViewDiagnostics.Columns)
                    headers.Add(column.Text);
                var rows = new List<IEnumerable<object>>();
                foreach (ListViewItem item in listViewDiagnostics.Items)
                {
                    // A row holds the texts of all the item's sub-items. The first sub-item is the
                    // item's own text, so the name column is included.
                    var row = new List<object>();
                    foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                        row.Add(subItem.Text);
                    rows.Add(row);
                }
                try
                {
                    CsvExporter.ExportToCsv(dialog.FileName, headers, rows);
                }
                catch (System.IO.IOException)
                {
                    // An IOException, such as the file being open elsewhere, shows a message with
                    // the file name instead of failing, and the user can try again.
                    MessageBox.Show(this, string.Format(CoordinatorText.GetText(TextId.Status_Export_AccessDeniedRetry), dialog.FileName));
                }
            }
        }

        private void InitializeComponent()
        {
            dateTimePickerDay = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 120, Value = DateTime.Today };
            listViewDiagnostics = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            foreach (TextId column in Columns)
                listViewDiagnostics.Columns.Add(CoordinatorText.GetText(column), 110);
            var buttonRefresh = new Button { Text = CoordinatorText.GetText(TextId.Common_Refresh), AutoSize = true };
            var buttonExport = new Button { Text = CoordinatorText.GetText(TextId.FormDeviceDiagnosticsGrid_ButtonExportToCsvText), AutoSize = true };
            var buttonClose = new Button { Text = CoordinatorText.GetText(TextId.Common_Close), DialogResult = DialogResult.Cancel, AutoSize = true };
            buttonRefresh.Click += (s, e) => RefreshList();
            buttonExport.Click += ButtonExport_Click;
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormDeviceDiagnosticsGrid_LabelSince), AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            top.Controls.Add(dateTimePickerDay);
            top.Controls.Add(buttonRefresh);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonClose);
            buttons.Controls.Add(buttonExport);

            Controls.Add(listViewDiagnostics);
            Controls.Add(top);
            Controls.Add(buttons);
            CancelButton = buttonClose;
            ClientSize = new Size(980, 460);
            Name = "FormDevicesDiagnostics";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.FormDeviceDiagnosticsGrid_Title);
        }
    }
}

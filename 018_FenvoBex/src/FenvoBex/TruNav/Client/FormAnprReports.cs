/*
 * Lists the parking entries of one zone whose entry time falls in a chosen window, and saves the
 * listed rows to an xls file. The list is filled when the form loads and again on each Refresh,
 * each time reading the shared ParkingManagement collection. The export copies the list view's
 * columns and rows as they stand, so it reflects the last refresh rather than re-reading the data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Parking report of a zone: the vehicles the zone's entry and exit cameras recorded
    /// (CoordinatorDataStore.ParkingManagement) whose entry time falls in the chosen range, with
    /// plate, plate type, entry, exit and duration, and an export of the list to an Excel file.
    /// </summary>
    public class FormAnprReports : Form
    {
        private readonly ParkingZone _zone;
        private DateTimePicker dateTimePickerFrom;
        private DateTimePicker dateTimePickerTo;
        private ListView listViewVehicles;
        private Label labelCount;

        public FormAnprReports(ParkingZone zone)
        {
            _zone = zone;
            InitializeComponent();
            Text = CoordinatorText.GetText(TextId.FormANPRReport_ParkingManagement) + (zone == null ? string.Empty : " - " + zone.Title);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RefreshList();
        }

        private void RefreshList()
        {
            // A From later than To shows a message and leaves the previous list unchanged.
            if (dateTimePickerFrom.Value > dateTimePickerTo.Value)
            {
                MessageBox.Show(this, CoordinatorText.GetText(TextId.FormANPRReport_MessageBoxDateTimePickerFilterInvalidDates), Text);
                return;
            }
            listViewVehicles.BeginUpdate();
            listViewVehicles.Items.Clear();
            foreach (ParkingManagement entry in Builder.CoordinatorDataStore.ParkingManagement)
            {
                // With no zone, nothing matches and the list stays empty.
                if (_zone == null || entry.ParkingZoneId != _zone.ParkingZoneId)
                    continue;
                // Both ends are inclusive and only the entry time is compared, so a vehicle that
                // entered within the range but left after it is still listed.
                if (entry.EnterTime < dateTimePickerFrom.Value || entry.EnterTime > dateTimePickerTo.Value)
                    continue;
                // An exit time of DateTime.MinValue shows as an empty cell. Times use the current
                // culture's general format.
                listViewVehicles.Items.Add(new ListViewItem(new[]
                {
                    entry.LicensePlateNumber,
                    entry.LicensePlateType,
                    entry.EnterTime.ToString("G"),
                    entry.ExitTime == DateTime.MinValue ? string.Empty : entry.ExitTime.ToString("G"),
                    entry.Duration
                }));
            }
            listViewVehicles.EndUpdate();
            labelCount.Text = string.Format("{0}: {1}", CoordinatorText.GetText(TextId.FormANPRReport_Vehicle), listViewVehicles.Items.Count);
        }

        private void ButtonExport_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel (*.xls)|*.xls";
                // The zone title is the suggested file name, with 'parking' used when there is no
                // zone.
                dialog.FileName = (_zone == null ? "parking" : _zone.Title) + ".xls";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                var workbook = new HSSFWorkbook();
                ISheet sheet = workbook.CreateSheet(CoordinatorText.GetText(TextId.FormANPRReport_ParkingManagement));
                IRow header = sheet.CreateRow(0);
                // Header cells take the column captions, so the file's headers are in the UI's
                // language.
                for (int c = 0; c < listViewVehicles.Columns.Count; c++)
                    header.CreateCell(c).SetCellValue(listViewVehicles.Columns[c].Text);
                for (int r = 0; r < listViewVehicles.Items.Count; r++)
                {
                    // Data rows start at row 1, below the header.
                    IRow row = sheet.CreateRow(r + 1);
                    ListViewItem item = listViewVehicles.Items[r];
                    for (int c = 0; c < item.SubItems.Count; c++)
                        row.CreateCell(c).SetCellValue(item.SubItems[c].Text);
                }
                try
                {
                    // Only an IOException, such as the file being open elsewhere, is caught and
                    // reported. The workbook was already built in memory before the file is
                    // opened.
                    using (var stream = new FileStream(dialog.FileName, FileMode.Create, FileAccess.Write))
                        workbook.Write(stream);
                }
                catch (IOException)
                {
                    MessageBox.Show(this, string.Format(CoordinatorText.GetText(TextId.Status_Export_AccessDeniedRetry), dialog.FileName));
                }
            }
        }

        /// <summary>
        /// The default range runs from midnight seven days ago to midnight tomorrow, so everything
        /// that entered today is included.
        /// </summary>
        private void InitializeComponent()
        {
            dateTimePickerFrom = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm", Width = 150, Value = DateTime.Today.AddDays(-7) };
            dateTimePickerTo = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm", Width = 150, Value = DateTime.Today.AddDays(1) };
            listViewVehicles = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            listViewVehicles.Columns.Add(CoordinatorText.GetText(TextId.FormANPRReport_DataGridViewColumnLicensePlateNumber), 140);
            listViewVehicles.Columns.Add(CoordinatorText.GetText(TextId.FormANPRReport_LabelLicensePlateType), 110);
            listViewVehicles.Columns.Add(CoordinatorText.GetText(TextId.FormANPRReport_LabelEntryTime), 140);
            listViewVehicles.Columns.Add(CoordinatorText.GetText(TextId.FormANPRReport_LabelExitTime), 140);
            listViewVehicles.Columns.Add(CoordinatorText.GetText(TextId.FormANPRReport_GroupBoxDurationHeaderText), 100);
            labelCount = new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
            var buttonRefresh = new Button { Text = CoordinatorText.GetText(TextId.Common_Refresh), AutoSize = true };
            var buttonExport = new Button { Text = CoordinatorText.GetText(TextId.FormANPRReport_ButtonExportParkingData), AutoSize = true };
            var buttonClose = new Button { Text = CoordinatorText.GetText(TextId.Common_Close), DialogResult = DialogResult.Cancel, AutoSize = true };
            buttonRefresh.Click += (s, e) => RefreshList();
            buttonExport.Click += ButtonExport_Click;
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.Common_From), AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            top.Controls.Add(dateTimePickerFrom);
            top.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.Common_To), AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            top.Controls.Add(dateTimePickerTo);
            top.Controls.Add(buttonRefresh);
            top.Controls.Add(labelCount);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonClose);
            buttons.Controls.Add(buttonExport);

            Controls.Add(listViewVehicles);
            Controls.Add(top);
            Controls.Add(buttons);
            CancelButton = buttonClose;
            ClientSize = new Size(700, 420);
            Name = "FormAnprReports";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

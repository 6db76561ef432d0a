/*
 * Edits an ANPR allow/block plate list in a grid and moves it between the device, spreadsheet
 * files and the grid, leaving the actual device and file work to the handlers of its events. A
 * Fire method records the camera or device and raises the retrieve event. showCameraPlateListData
 * and showDevicePlateListData put a returned list into the grid, mapping sheet columns onto grid
 * columns by position. Save raises ImportPlateList, whose handler can use
 * GenerateConfigurationFile to check the grid and create the empty workbook. Import and export
 * only pick a file path and pass it on.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>Names and formats of the working plate-list files.</summary>
    internal static class StringTable
    {
        /// <summary>
        /// Formatted with a timestamp in anprFileDateFormat to give the default export file name.
        /// </summary>
        public const string anprPlatesFileName = "AnprPlates_{0}.xls";
        public const string anprFileDateFormat = "yyyyMMdd_HHmmss";
        /// <summary>
        /// Joins a folder and a file name with the platform's separator.
        /// </summary>
        public static readonly string anprPlatePath = "{0}" + Path.DirectorySeparatorChar + "{1}";
        public const string VIEW_LOG = " - ";
        /// <summary>Model-name prefixes of the recorders whose plate list has a description column.</summary>
        public const string TVF1 = "TVF1";
        public const string TVF3 = "TVF3";
        public const string TVF4 = "TVF4";
    }

    /// <summary>
    /// ANPR allow / block list window of a camera or recorder. The list is fetched from the device
    /// as a spreadsheet (AnprPlateList(Device)DataRetrieve), shown and edited in the grid, and sent
    /// back (ImportPlateList: GenerateConfigurationFile writes a fresh workbook that the
    /// coordinator fills from the grid). A spreadsheet can be read into the grid
    /// (ImportPlateListFromExcel) and the device's list saved as one (ExportPlateListtoExcel).
    /// Rows get their Index when a plate is typed; rows without one are not sent.
    /// </summary>
    public class FormAnprConfiguration : Form
    {
        public delegate void AnprPlateListDeviceDataHandler(Device device);
        public delegate void AnprPlateListDataHandler(Camera camera);
        public delegate void ImportPlateListDataHandler();
        public delegate void ImportPlateListFromExcelDataHandler(string filePath);
        public delegate void ExportPlateListtoExcelDataHandler(string filePath);

        /// <summary>
        /// Each of these events is only raised here. If no handler is attached, the button or call
        /// that raises it does nothing.
        /// </summary>
        public event AnprPlateListDeviceDataHandler AnprPlateListDeviceDataRetrieve;
        public event AnprPlateListDataHandler AnprPlateListDataRetrieve;
        public event ImportPlateListDataHandler ImportPlateList;
        public event ImportPlateListFromExcelDataHandler ImportPlateListFromExcel;
        public event ExportPlateListtoExcelDataHandler ExportPlateListtoExcel;

        public DataGridView dataGridViewAnprData = new DataGridView();
        public Label statusMessage = new Label();
        public Button navButtonSave = new Button();
        private readonly Button buttonImportExcel = new Button();
        private readonly Button buttonExportExcel = new Button();
        private readonly Button buttonRefresh = new Button();

        /// <summary>The grid texts of the two list types.</summary>
        public readonly string BLOCKED_TYPE = CoordinatorText.GetText(TextId.FormNotifier_CheckBoxTextLPRBlackList);
        public readonly string ALLOWED_TYPE = CoordinatorText.GetText(TextId.FormNotifier_CheckBoxTextLPRWhiteList);

        /// <summary>
        /// The last target a list was requested for. Refresh asks the camera again when one is set,
        /// otherwise the device.
        /// </summary>
        private Device _device;
        private Camera _camera;

        public FormAnprConfiguration(bool isNewPlateListLayout)
        {
            Text = CoordinatorText.GetText(TextId.ANPR_Configuration);
            Size = new Size(900, 560);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;

            dataGridViewAnprData.Dock = DockStyle.Fill;
            dataGridViewAnprData.AllowUserToAddRows = true;
            dataGridViewAnprData.RowHeadersVisible = false;
            dataGridViewAnprData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Index is read-only in the grid and is filled only by code.
            AddColumn(ColumnNames.Index, "#", true);
            AddColumn(ColumnNames.PlateNumberCol, CoordinatorText.GetText(TextId.Search_LicensePlate), false);
            var typeColumn = new DataGridViewComboBoxColumn { Name = ColumnNames.PlateTypeCol, HeaderText = CoordinatorText.GetText(TextId.LPR_PlateType) };
            typeColumn.Items.AddRange(ALLOWED_TYPE, BLOCKED_TYPE);
            dataGridViewAnprData.Columns.Add(typeColumn);
            // Column order matters, because ShowPlateList fills the columns after Index, plate and
            // type in grid order. With the new layout, the sheet value after the type lands in
            // Description. With the old layout it lands in the start date, and Description comes
            // last and is hidden.
            if (isNewPlateListLayout)
                AddColumn(ColumnNames.PlateDescriptionCol, ColumnNames.DescriptionCol, false);
            AddColumn(ColumnNames.PlateStartDateCol, ColumnNames.StartdateCol, false);
            AddColumn(ColumnNames.PlateEndDateCol, ColumnNames.EnddateCol, false);
            if (!isNewPlateListLayout)
                AddColumn(ColumnNames.PlateDescriptionCol, ColumnNames.DescriptionCol, false).Visible = false;
            dataGridViewAnprData.CellValueChanged += DataGridViewAnprData_CellValueChanged;
            // A handler that leaves ThrowException false stops the grid from throwing or showing
            // its default error dialog when a cell value doesn't fit, such as type text that is
            // not among the combo items.
            dataGridViewAnprData.DataError += (s, e) => e.ThrowException = false;

            statusMessage.AutoSize = true;
            statusMessage.Margin = new Padding(3, 8, 3, 3);
            navButtonSave.Text = CoordinatorText.GetText(TextId.Common_Save);
            buttonImportExcel.Text = CoordinatorText.GetText(TextId.AnprImport);
            buttonExportExcel.Text = CoordinatorText.GetText(TextId.Common_Export);
            buttonRefresh.Text = CoordinatorText.GetText(TextId.Common_Refresh);
            foreach (Button button in new[] { navButtonSave, buttonImportExcel, buttonExportExcel, buttonRefresh })
                button.AutoSize = true;
            // Save hands the grid to the ImportPlateList handler; nothing is sent when no handler
            // is attached.
            navButtonSave.Click += (s, e) => ImportPlateList?.Invoke();
            buttonImportExcel.Click += ButtonImportExcel_Click;
            buttonExportExcel.Click += ButtonExportExcel_Click;
            buttonRefresh.Click += (s, e) =>
            {
                // The camera wins when both were set, since _camera is checked first and neither
                // field is ever cleared.
                if (_camera != null) FireAnprPlateListDataRetrieve(_camera);
                else if (_device != null) FireAnprPlateListDeviceDataRetrieve(_device);
            };

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            var buttonClose = new Button { Text = CoordinatorText.GetText(TextId.Common_Close), DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { buttonRefresh, buttonImportExcel, buttonExportExcel, navButtonSave, buttonClose, statusMessage });
            Controls.Add(dataGridViewAnprData);
            Controls.Add(buttons);
            CancelButton = buttonClose;
        }

        private DataGridViewColumn AddColumn(string name, string header, bool readOnly)
        {
            // Columns.Add(name, header) returns the new column's index, which is used to reach the
            // column just created.
            int index = dataGridViewAnprData.Columns.Add(name, header);
            DataGridViewColumn column = dataGridViewAnprData.Columns[index];
            column.ReadOnly = readOnly;
            return column;
        }

        public void FireAnprPlateListDataRetrieve(Camera camera)
        {
            // Remembered so that Refresh can ask the same camera again.
            _camera = camera;
            AnprPlateListDataRetrieve?.Invoke(camera);
        }

        public void FireAnprPlateListDeviceDataRetrieve(Device device)
        {
            _device = device;
            AnprPlateListDeviceDataRetrieve?.Invoke(device);
        }

        /// <summary>The folder of the working plate-list files (made if missing).</summary>
        public string GetAnprDirectory()
        {
            // The folder sits under SettingsMachine.Folder; CreateDirectory does nothing when the
            // folder already exists.
            string folder = Path.Combine(SettingsMachine.Folder, "Anpr");
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Reads the first sheet of a spreadsheet (xls or xlsx) into a table whose columns are
        /// named by the first row. Null (with the error in the status line) when it can't be read.
        /// </summary>
        public DataSet LoadPlateListFromExcelFile(string filePath)
        {
            try
            {
                IWorkbook workbook;
                using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    workbook = WorkbookFactory.Create(stream);
                ISheet sheet = workbook.GetSheetAt(0);
                var table = new DataTable(sheet.SheetName);
                IRow header = sheet.GetRow(sheet.FirstRowNum);
                // An empty sheet gives a table with no columns or rows, not null.
                if (header == null)
                    return new DataSet { Tables = { table } };
                // LastCellNum is one past the last cell, so c covers every header position, and
                // gaps are read as empty names.
                for (int c = 0; c < header.LastCellNum; c++)
                {
                    string name = header.GetCell(c)?.ToString() ?? string.Empty;
                    // Empty or repeated headers become 'Column' plus their position, because
                    // DataTable column names must be unique. For example, a second 'Plate' in
                    // column 3 becomes Column3.
                    if (name.Length == 0 || table.Columns.Contains(name))
                        name = "Column" + c;
                    table.Columns.Add(name);
                }
                // Data starts on the row after the header, and missing rows are skipped.
                for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null)
                        continue;
                    DataRow dataRow = table.NewRow();
                    bool any = false;
                    for (int c = 0; c < table.Columns.Count; c++)
                    {
                        // Cells beyond the header's width are not read, and missing cells become
                        // empty text.
                        string value = row.GetCell(c)?.ToString() ?? string.Empty;
                        dataRow[c] = value;
                        any |= value.Length > 0;
                    }
                    // Rows whose cells are all empty are dropped.
                    if (any)
                        table.Rows.Add(dataRow);
                }
                var dataSet = new DataSet();
                dataSet.Tables.Add(table);
                return dataSet;
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError("ANPR plate list could not be read.", ex);
                statusMessage.ForeColor = Color.Red;
                statusMessage.Text = CoordinatorText.GetText(TextId.AnprReadExcelError);
                // Null tells the caller the file could not be read; the details go to the log.
                return null;
            }
        }

        public void showCameraPlateListData(DataSet plateList) => ShowPlateList(plateList);

        public void showDevicePlateListData(DataSet plateList) => ShowPlateList(plateList);

        /// <summary>
        /// Puts the spreadsheet rows into the grid: a leading number column is skipped, then the
        /// plate, its list type and the remaining values in the order of the grid's other columns.
        /// </summary>
        private void ShowPlateList(DataSet plateList)
        {
            dataGridViewAnprData.Rows.Clear();
            if (plateList == null || plateList.Tables.Count == 0)
                return;
            DataTable table = plateList.Tables[0];
            // first is 1 when the sheet starts with a row-number column. For example, headers No.,
            // Plate, Type, Start give plate = row[1] and type = row[2], and row[3] goes to the
            // first target column.
            int first = table.Columns.Count > 0 && IsNumberColumn(table.Columns[0].ColumnName) ? 1 : 0;
            // The remaining grid columns, in grid order, receive the sheet columns that follow the
            // type.
            var targets = dataGridViewAnprData.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Name != ColumnNames.Index && c.Name != ColumnNames.PlateNumberCol && c.Name != ColumnNames.PlateTypeCol)
                .ToList();
            foreach (DataRow row in table.Rows)
            {
                // Rows without a plate, and sheets with no plate column, are skipped, so those
                // rows take no grid number.
                if (table.Columns.Count <= first || row[first].ToString().Trim().Length == 0)
                    continue;
                int index = dataGridViewAnprData.Rows.Add();
                DataGridViewRow gridRow = dataGridViewAnprData.Rows[index];
                // Grid rows are numbered from 1 in load order, replacing any numbers in the sheet.
                gridRow.Cells[ColumnNames.Index].Value = (index + 1).ToString();
                gridRow.Cells[ColumnNames.PlateNumberCol].Value = row[first].ToString().Trim();
                string type = table.Columns.Count > first + 1 ? row[first + 1].ToString().Trim() : string.Empty;
                // Any type text not recognised as blocked, including an empty or missing type
                // column, is shown as allowed.
                gridRow.Cells[ColumnNames.PlateTypeCol].Value = IsBlocked(type) ? BLOCKED_TYPE : ALLOWED_TYPE;
                // Stops when either the grid targets or the sheet columns run out. Extra sheet
                // columns are ignored, and missing ones leave their cells empty.
                for (int i = 0; i < targets.Count && first + 2 + i < table.Columns.Count; i++)
                    gridRow.Cells[targets[i].Index].Value = row[first + 2 + i].ToString();
            }
        }

        /// <summary>A leading row-number column: "No.", "#", or the grid's Index / device column name.</summary>
        private static bool IsNumberColumn(string name)
        {
            // Trailing dots are removed and 'No' is compared case-insensitively, so 'No.', 'NO'
            // and 'no.' all match.
            string header = name.Trim().TrimEnd('.');
            return header == ColumnNames.Index || header == ColumnNames.DeviceCol || header == "#" || header.Equals("No", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The Licenses constants and '0' must match exactly; the shown blocked text matches
        /// case-insensitively. Anything else counts as allowed.
        /// </summary>
        private bool IsBlocked(string type) =>
            type == Licenses.BlockedList || type == Licenses.BlockedType || type.Equals(BLOCKED_TYPE, StringComparison.OrdinalIgnoreCase) || type == "0";

        /// <summary>Numbers a row once its plate is typed.</summary>
        private void DataGridViewAnprData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for header cells.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dataGridViewAnprData.Rows[e.RowIndex];
            // Only an unnumbered row with a non-blank plate gets a number. Setting Index raises
            // this handler again, but Index is no longer null, so the repeat call stops at this
            // test.
            if (row.Cells[ColumnNames.Index].Value == null && !string.IsNullOrWhiteSpace(row.Cells[ColumnNames.PlateNumberCol].Value as string))
            {
                // The number is the row's position plus one; for example, the fourth row gets 4.
                row.Cells[ColumnNames.Index].Value = (e.RowIndex + 1).ToString();
                if (row.Cells[ColumnNames.PlateTypeCol].Value == null)
                    row.Cells[ColumnNames.PlateTypeCol].Value = ALLOWED_TYPE;
            }
        }

        /// <summary>
        /// Checks that every numbered row has a plate and writes a fresh one-sheet workbook with a
        /// header row to filePath, for the coordinator to fill from the grid. False (with the reason
        /// in the status line) when a row has no plate or the file can't be written.
        /// </summary>
        public bool GenerateConfigurationFile(string filePath)
        {
            foreach (DataGridViewRow row in dataGridViewAnprData.Rows)
            {
                // The grid's empty new row and unnumbered rows are skipped; a row gets a number
                // only once a plate has been typed or loaded.
                if (row.IsNewRow || row.Cells[ColumnNames.Index].Value == null)
                    continue;
                // A numbered row whose plate was later cleared stops the save and moves the
                // current cell to that plate.
                if (string.IsNullOrWhiteSpace(row.Cells[ColumnNames.PlateNumberCol].Value as string))
                {
                    statusMessage.ForeColor = Color.Red;
                    statusMessage.Text = CoordinatorText.GetText(TextId.AnprImportExportError);
                    dataGridViewAnprData.CurrentCell = row.Cells[ColumnNames.PlateNumberCol];
                    return false;
                }
            }
            try
            {
                // Creates the target folder first, so the file can be written into a folder that
                // does not exist yet.
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                var workbook = new HSSFWorkbook();
                // Writes only one empty header row on Sheet1; the plate rows themselves are left
                // to the coordinator.
                workbook.CreateSheet("Sheet1").CreateRow(0);
                // FileMode.Create overwrites any existing file.
                using (var stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                    workbook.Write(stream, false);
                return true;
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError("ANPR plate list file could not be written.", ex);
                statusMessage.ForeColor = Color.Red;
                statusMessage.Text = CoordinatorText.GetText(TextId.AnprErrorAtSendPlates);
                return false;
            }
        }

        private void ButtonImportExcel_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx" })
            {
                // Only the chosen path is passed on; reading the file is up to the
                // ImportPlateListFromExcel handler.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    ImportPlateListFromExcel?.Invoke(dialog.FileName);
            }
        }

        private void ButtonExportExcel_Click(object sender, EventArgs e)
        {
            // The suggested name carries the current time in anprFileDateFormat, so each export
            // proposes a new file.
            using (var dialog = new SaveFileDialog { Filter = "Excel (*.xls)|*.xls", FileName = string.Format(StringTable.anprPlatesFileName, DateTime.Now.ToString(StringTable.anprFileDateFormat)) })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    ExportPlateListtoExcel?.Invoke(dialog.FileName);
            }
        }
    }
}

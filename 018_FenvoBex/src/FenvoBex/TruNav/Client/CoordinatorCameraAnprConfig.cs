/*
 * Drives the ANPR plate-list dialog for one camera. FormAnprConfigShow builds a new
 * FormAnprConfiguration to suit the camera's capabilities, wires four form events to the private
 * handlers here, hands the camera to the form's load trigger and then blocks in ShowDialog.
 * Loading asks CoordinatorHal to write the camera's list into a time-stamped Excel 97-2003
 * workbook, reads it back into a DataSet and shows it in the grid. Sending rewrites that same
 * workbook from the grid with NPOI HSSF and gives its path back to CoordinatorHal. The handlers
 * share _anprFilePath, so a load or an Excel import has to set it before a send uses it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Contains all methods used for ANPR Configuration in Camera.
    /// </summary>
    public class CoordinatorCameraAnprConfig
    {
        /// <summary>
        /// Replaced by a new form on every FormAnprConfigShow call; every handler below reads and
        /// writes the controls of whichever form was built last.
        /// </summary>
        private FormAnprConfiguration _formAnprconfig;

        private List<string> cameraColumns;

        public CoordinatorCameraAnprConfig()
        {
            cameraColumns = new List<string> {
                ColumnNames.LicenseCol,
                ColumnNames.TypeCol,
                ColumnNames.StartdateCol,
                ColumnNames.EnddateCol
            };
        }

        /// <summary>
        /// Path of the working plate file. FormCamera_AnprPlateListDataRetrieve and
        /// ImportPlateListFromExcel set it to a fresh time-stamped name, and
        /// ImportPlateListToDevice reads it. A send that runs before either of them uses whatever
        /// the setter last stored, or null.
        /// </summary>
        private string _anprFilePath;
        public string ANPRFilePATH
        {
            get { return _anprFilePath; }
            set { _anprFilePath = value; }
        }

        /// <summary>
        /// Camera the dialog was last opened for. FormAnprConfigShow sets it, and the send and
        /// export handlers use it because they take no camera argument.
        /// </summary>
        private Camera _camera;
        public Camera Camera
        {
            get { return _camera; }
            set { _camera = value; }
        }
        /// <summary>
        /// Configure ANPR device
        /// </summary>
        public void FormAnprConfigShow(Camera camera)
        {
            _camera = camera;

            // Cameras without SupportsMoreStreams get the form in its false mode, and those with
            // SupportsNewLincesePlateCameras also show the plate description column. The same
            // SupportsMoreStreams flag later picks which send method rewrites the file, so the
            // grid layout and the file layout stay paired.
            if (!camera.Capabilities.SupportsMoreStreams)
            {
                _formAnprconfig = new FormAnprConfiguration(false);

                if (camera.Capabilities.SupportsNewLincesePlateCameras)
                    _formAnprconfig.dataGridViewAnprData.Columns[ColumnNames.PlateDescriptionCol].Visible = true;
            }
            else
            {
                _formAnprconfig = new FormAnprConfiguration(true);
            }

            _formAnprconfig.Owner = Builder.FormMain;
            // All four handlers are attached before FireAnprPlateListDataRetrieve is called, so
            // any of these events it raises already reaches this class. Each call wires a fresh
            // form, and earlier forms keep their own subscriptions.
            _formAnprconfig.AnprPlateListDataRetrieve += new FormAnprConfiguration.AnprPlateListDataHandler(FormCamera_AnprPlateListDataRetrieve);
            _formAnprconfig.ImportPlateList += new FormAnprConfiguration.ImportPlateListDataHandler(ImportPlateListToDevice);
            _formAnprconfig.ImportPlateListFromExcel += new FormAnprConfiguration.ImportPlateListFromExcelDataHandler(ImportPlateListFromExcel);
            _formAnprconfig.ExportPlateListtoExcel += new FormAnprConfiguration.ExportPlateListtoExcelDataHandler(ExportPlateListtoExcel);

            _formAnprconfig.FireAnprPlateListDataRetrieve(camera);
            // ShowDialog is modal: the call returns only when the dialog closes, and the handlers
            // here run on the UI thread while it is open.
            _formAnprconfig.ShowDialog();

        }

        /// <summary>
        /// Retreive Material (ANPR database) from device and write into a Excel File.
        /// </summary>
        /// <param name="camera">device</param>
        private void FormCamera_AnprPlateListDataRetrieve(Camera camera)
        {
            // The file name is StringTable.anprPlatesFileName filled with the current time in
            // anprFileDateFormat, placed in the form's ANPR directory. Each load therefore writes
            // a new file, unless two loads fall within the same formatted timestamp.
            string baseFolderPath = _formAnprconfig.GetAnprDirectory();
            string fileName = string.Format(StringTable.anprPlatesFileName, DateTime.Now.ToString(StringTable.anprFileDateFormat));
            _anprFilePath = string.Format(StringTable.anprPlatePath, baseFolderPath, fileName);

            // Export the license plate list from the ANPR engine to an Excel spreadsheet file.
            Builder.CoordinatorHal.LoadCameraAnprPlateList(camera, _anprFilePath);

            // If the file does not exist
            if (!File.Exists(_anprFilePath))
            {
                // The boolean result of LoadCameraAnprPlateList is not read, so a missing file is
                // the only failure this handler detects. When the file is missing, Save is
                // disabled and the grid is left as it was.
                _formAnprconfig.statusMessage.ForeColor = Color.Red;
                _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprImportExportError);
                _formAnprconfig.navButtonSave.Enabled = false;
                return;
            }

            // A null DataSet ends the handler without touching the status line or the grid.
            DataSet plateList = _formAnprconfig.LoadPlateListFromExcelFile(_anprFilePath);
            if (plateList == null)
            {
                return;
            }

            // Fills the grid that the send methods later read cell by cell; the DataSet itself is
            // not kept here.
            _formAnprconfig.showCameraPlateListData(plateList);
        }

        /// <summary>
        /// Write the plate list shown in the grid into the plate file and send it to the device
        /// </summary>
        private void ImportPlateListToDevice()
        {
            // The importing message is set first. If GenerateConfigurationFile returns false for
            // _anprFilePath, the send stops and this handler changes nothing else.
            _formAnprconfig.statusMessage.ForeColor = Color.Green;
            _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprImporting);
            if (!_formAnprconfig.GenerateConfigurationFile(_anprFilePath))
            {
                return;
            }

            // SupportsMoreStreams picks the six-column header layout of
            // ImportNewCameraPlateListToDevice over the four- or five-column layout of
            // ImportCameraPlateListToDevice, which matches the mode the form was built in.
            if (_camera.Capabilities.SupportsMoreStreams)
            {
                ImportNewCameraPlateListToDevice();
            }
            else
            {
                ImportCameraPlateListToDevice();
            }
        }

        /// <summary>
        ///  Import Camera Plate List To Device
        /// </summary>
        public void ImportCameraPlateListToDevice()
        {
            // Any exception from reading or rewriting the file, from the grid or from the HAL call
            // ends in the red send-error status and a message box with the exception text.
            try
            {
                HSSFWorkbook hssfworkbook;
                // The whole workbook is read and its stream closed before the file is reopened
                // with FileMode.Create, which truncates it. Opening for write first would erase
                // the content the workbook is built from.
                using (FileStream fs = new FileStream(_anprFilePath, FileMode.Open, FileAccess.Read))
                {
                    hssfworkbook = new HSSFWorkbook(fs);
                }

                // Grid sizes are read once before the loop, and the values sent come from the grid
                // cells, not from the DataSet loaded earlier.
                int rowCount = _formAnprconfig.dataGridViewAnprData.RowCount;
                int colCount = _formAnprconfig.dataGridViewAnprData.ColumnCount;

                ISheet sheet;
                using (FileStream fs = new FileStream(_anprFilePath, FileMode.Create, FileAccess.Write))
                {
                    sheet = hssfworkbook.GetSheetAt(0);
                    // Row 0 of the first sheet must already exist in the file
                    // GenerateConfigurationFile wrote; if GetRow returns null, CreateCell throws
                    // and the catch reports a send error. Header cells are overwritten in place,
                    // so the header text depends on the capability flags, not on what the file
                    // held.
                    IRow headerRow = sheet.GetRow(0);

                    headerRow.CreateCell(0).SetCellValue(ColumnNames.LicenseCol);
                    headerRow.CreateCell(1).SetCellValue(ColumnNames.TypeCol);

                    // Older lists get license, type, start date and end date headers at columns 0
                    // to 3. SupportsNewLincesePlateCameras puts a description header at column 2
                    // and date-time headers at columns 3 and 4.
                    if (!_camera.Capabilities.SupportsNewLincesePlateCameras)
                    {
                        headerRow.CreateCell(2).SetCellValue(ColumnNames.StartdateCol);
                        headerRow.CreateCell(3).SetCellValue(ColumnNames.EnddateCol);
                    }
                    else
                    {
                        headerRow.CreateCell(2).SetCellValue(ColumnNames.DescriptionCol);
                        headerRow.CreateCell(3).SetCellValue(ColumnNames.StartDateTimeCol);
                        headerRow.CreateCell(4).SetCellValue(ColumnNames.EndDateTimeCol);
                    }
                   // The loop stops before the grid's last row, so a RowCount of 5 visits grid
                   // rows 0 to 3. Rows whose Index cell is null are skipped, and grid row i always
                   // lands on sheet row i + 1 below the header, so skipping grid row 1 leaves
                   // sheet row 2 as it was read from the file.
                   for (int i = 0; i < rowCount - 1; i++)
                    {
                        if (_formAnprconfig.dataGridViewAnprData.Rows[i].Cells[ColumnNames.Index].Value == null)
                            continue;

                        headerRow = sheet.CreateRow(1 + i);

                        // Each value goes to the same column index j it has in the grid. Hidden
                        // columns and null values therefore leave gaps in the sheet row, and the
                        // sheet's column order follows the grid's column order rather than the
                        // header order written above.
                        for (int j = 0; j < colCount; j++)
                        {
                            if (!_formAnprconfig.dataGridViewAnprData.Columns[j].Visible ||
                                _formAnprconfig.dataGridViewAnprData.Rows[i].Cells[j].Value == null)
                                continue;

                            // Only columns named PlateNumberCol, Index, PlateTypeCol,
                            // PlateStartDateCol, PlateDescriptionCol or PlateEndDateCol are
                            // written, and any other visible column is dropped. All of them except
                            // the type are written as the cell's ToString text.
                            if (_formAnprconfig.dataGridViewAnprData.Columns[j].Name == ColumnNames.PlateNumberCol)
                            {
                                headerRow.CreateCell(j).SetCellValue(_formAnprconfig.dataGridViewAnprData.Rows[i].Cells[j].Value.ToString());
                            }
                            else if (_formAnprconfig.dataGridViewAnprData.Columns[j].Name == ColumnNames.Index)
                            {
                                headerRow.CreateCell(j).SetCellValue(_formAnprconfig.dataGridViewAnprData.Rows[i].Cells[j].Value.ToString());
                            }
                            else if (_formAnprconfig.dataGridViewAnprData.Columns[j].Name == ColumnNames.PlateTypeCol)
                            {
                                ICell cell = headerRow.CreateCell(j);

                                // A type equal to Licenses.BlockedType, or equal to the form's
                                // BLOCKED_TYPE ignoring case, becomes Licenses.BlockedList; every
                                // other value, including an empty string, becomes
                                // Licenses.AllowList. A cell whose text differs from BLOCKED_TYPE
                                // only in letter case therefore still maps to the blocked list.
                                if (_formAnprconfig.dataGridViewAnprData.Rows[i].Cells[j].Value.ToString() == Licenses.BlockedType ||
                                    _formAnprconfig.dataGridViewAnprData.Rows[i].Cells[j].Value.ToString().ToLower() == _formAnprconfig.BLOCKED_TYPE.ToLower())
                                {
                                    cell.SetCellValue(Licenses.BlockedList);
                                }
                                else
                                {
                                    cell.SetCellValue(Licenses.AllowList);
                                }
                            }
                            else if (_formAnprconfig.dataGridViewAnprData.Columns[j].Name == ColumnNames.PlateStartDateCol)
                            {
                                headerRow.CreateCell(j).SetCellValue(_formAnprconfig.dataGridViewAnprData.Rows[i].Cells[j].Value.ToString());
                            }
                            else if (_formAnprconfig.dataGridViewAnprData.Columns[j].Name == ColumnNames.PlateDescriptionCol)
                            {
                                headerRow.CreateCell(j).SetCellValue(_formAnprconfig.dataGridViewAnprData.Rows[i].Cells[j].Value.ToString());
                            }
                            else if (_formAnprconfig.dataGridViewAnprData.Columns[j].Name == ColumnNames.PlateEndDateCol)
                            {
                                headerRow.CreateCell(j).SetCellValue(_formAnprconfig.dataGridViewAnprData.Rows[i].Cells[j].Value.ToString());
                            }
                        }
                    }

                    // Writes the edited workbook into the truncated stream. The using block then
                    // closes it, so the file is complete before CoordinatorHal reads it.
                    hssfworkbook.Write(fs, false);

                }

                // On failure the status joins the import text, StringTable.VIEW_LOG and the
                // configuration-error text, and no audit entry is made.
                if (!Builder.CoordinatorHal.ImportCameraAnprPlateList(_camera, _anprFilePath))
                {
                    _formAnprconfig.statusMessage.ForeColor = Color.Red;
                    _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprImport) + StringTable.VIEW_LOG + CoordinatorText.GetText(TextId.TVConfigurationError);
                    return;
                }
                    // On success the status turns green and a ConfigurationChange audit entry with
                    // the same success text is recorded under the camera's title.
                    _formAnprconfig.statusMessage.ForeColor = Color.Green;
                    _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprImportSuccess);

                    Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, _camera.Title, CoordinatorText.GetText(TextId.AnprImportSuccess));
            }
            catch (Exception ex)
            {
                _formAnprconfig.statusMessage.ForeColor = Color.Red;
                _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprErrorAtSendPlates);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        ///  Import New Camera Plate List To Device
        /// </summary>
        private void ImportNewCameraPlateListToDevice()
        {
            // Same read-then-truncate sequence and row walk as ImportCameraPlateListToDevice, but
            // with six headers. There is no catch here, so an exception from the file, the
            // workbook or the grid passes out through ImportPlateListToDevice.
            HSSFWorkbook hssfworkbook;
            using (FileStream fs = new FileStream(_anprFilePath, FileMode.Open, FileAccess.Read))
            {
                hssfworkbook = new HSSFWorkbook(fs);
            }

            int rowCount = _formAnprconfig.dataGridViewAnprData.RowCount;
            int colCount = _formAnprconfig.dataGridViewAnprData.ColumnCount;

            ISheet sheet;
            using (FileStream fs = new FileStream(_anprFilePath, FileMode.Create, FileAccess.Write))
            {
                sheet = hssfworkbook.GetSheetAt(0);
                IRow headerRow = sheet.GetRow(0);

                // Header layout for SupportsMoreStreams cameras is license, plate list type,
                // favorite, remarks, owner and importance at columns 0 to 5. It is written
                // regardless of which grid columns exist.
                headerRow.CreateCell(0).SetCellValue(ColumnNames.LicenseCol);
                headerRow.CreateCell(1).SetCellValue(ColumnNames.PlateListTypeCol);

                headerRow.CreateCell(2).SetCellValue(ColumnNames.FavoriteCol);
                headerRow.CreateCell(3).SetCellValue(ColumnNames.RemarksCol);
                headerRow.CreateCell(4).SetCellValue(ColumnNames.OwnerCol);
                headerRow.CreateCell(5).SetCellValue(ColumnNames.ImportanceCol);

                // As in the older path, the last grid row is not visited, rows without an Index
                // value are skipped, and grid row i goes to sheet row i + 1.
                for (int i = 0; i < rowCount - 1; i++)
                {
                    if (_formAnprconfig.dataGridViewAnprData.Rows[i].Cells[ColumnNames.Index].Value == null)
                        continue;

                    headerRow = sheet.CreateRow(1 + i);

                    for (int j = 0; j < colCount; j++)
                    {
                        if (!_formAnprconfig.dataGridViewAnprData.Columns[j].Visible ||
                            _formAnprconfig.dataGridViewAnprData.Rows[i].Cells[j].Value == null)
                            continue;

                        if (_formAnprconfig.dataGridViewAnprData.Columns[j].Name == ColumnNames.PlateNumberCol)
                        {
                            headerRow.CreateCell(j).SetCellValue(_formAnprconfig.dataGridViewAnprData.Rows[i].Cells[j].Value.ToString());
                        }
                        else if (_formAnprconfig.dataGridViewAnprData.Columns[j].Name == ColumnNames.Index)
                        {
                            headerRow.CreateCell(j).SetCellValue(_formAnprconfig.dataGridViewAnprData.Rows[i].Cells[j].Value.ToString());
                        }
                        else if (_formAnprconfig.dataGridViewAnprData.Columns[j].Name == ColumnNames.PlateTypeCol)
                        {
                            ICell cell = headerRow.CreateCell(j);

                            // Same mapping as the older path: an exact BlockedType, or
                            // BLOCKED_TYPE ignoring case, gives BlockedList, and anything else
                            // gives AllowList.
                            if (_formAnprconfig.dataGridViewAnprData.Rows[i].Cells[j].Value.ToString() == Licenses.BlockedType ||
                                _formAnprconfig.dataGridViewAnprData.Rows[i].Cells[j].Value.ToString().ToLower() == _formAnprconfig.BLOCKED_TYPE.ToLower())
                            {
                                cell.SetCellValue(Licenses.BlockedList);
                            }
                            else
                            {
                                cell.SetCellValue(Licenses.AllowList);
                            }
                        }
                        else if (_formAnprconfig.dataGridViewAnprData.Columns[j].Name == ColumnNames.PlateStartDateCol)
                        {
                            headerRow.CreateCell(j).SetCellValue(_formAnprconfig.dataGridViewAnprData.Rows[i].Cells[j].Value.ToString());
                        }
                        else if (_formAnprconfig.dataGridViewAnprData.Columns[j].Name == ColumnNames.PlateDescriptionCol)
                        {
                            headerRow.CreateCell(j).SetCellValue(_formAnprconfig.dataGridViewAnprData.Rows[i].Cells[j].Value.ToString());
                        }
                        else if (_formAnprconfig.dataGridViewAnprData.Columns[j].Name == ColumnNames.PlateEndDateCol)
                        {
                            headerRow.CreateCell(j).SetCellValue(_formAnprconfig.dataGridViewAnprData.Rows[i].Cells[j].Value.ToString());
                        }
                    }
                }

                hssfworkbook.Write(fs, false);
            }

            // Reports failure and success the same way as the older path; only success adds the
            // audit entry.
            if (!Builder.CoordinatorHal.ImportCameraAnprPlateList(_camera, _anprFilePath))
            {
                _formAnprconfig.statusMessage.ForeColor = Color.Red;
                _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprImport) + StringTable.VIEW_LOG + CoordinatorText.GetText(TextId.TVConfigurationError);
            }
            else
            {
                _formAnprconfig.statusMessage.ForeColor = Color.Green;
                _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprImportSuccess);

                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, _camera.Title, CoordinatorText.GetText(TextId.AnprImportSuccess));
            }
        }

        /// <summary>
        /// Read Plate List from Excel File, and show the data
        /// </summary>
        private void ImportPlateListFromExcel(string filePath)
        {
            // The working path moves to a new time-stamped file in the ANPR directory, while the
            // data is read from the user's filePath. A later send therefore writes the
            // ANPR-directory file, never the user's file.
            string baseFolderPath = _formAnprconfig.GetAnprDirectory();
            string fileName = string.Format(StringTable.anprPlatesFileName, DateTime.Now.ToString(StringTable.anprFileDateFormat));
            _anprFilePath = string.Format(StringTable.anprPlatePath, baseFolderPath, fileName);
            try
            {
                // A null DataSet returns without a status change. Any exception from loading or
                // showing is caught and shown as the red read-Excel error.
                DataSet plateList = _formAnprconfig.LoadPlateListFromExcelFile(filePath);
                if (plateList == null)
                {
                    return;
                }

                _formAnprconfig.showCameraPlateListData(plateList);

                // The success text is the data-loaded message followed by the ready-for-device
                // message, signalling that the grid can now be sent.
                _formAnprconfig.statusMessage.ForeColor = Color.Green;
                _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprImportExportDataMsg) + CoordinatorText.GetText(TextId.AnprImportReadyForDevice);

            }
            catch (Exception)
            {
                _formAnprconfig.statusMessage.ForeColor = Color.Red;
                _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprReadExcelError);
            }
        }

        /// <summary>
        /// Retreive Material (ANPR database) from device and write into a Excel File.
        /// </summary>
        /// <param name="filePath">excel file path</param>
        private void ExportPlateListtoExcel(string filePath)
        {
            // The camera's list is exported straight to the chosen filePath, and the HAL's boolean
            // result decides the status. The grid and _anprFilePath are left unchanged.
            if (!Builder.CoordinatorHal.LoadCameraAnprPlateList(_camera, filePath))
            {
                _formAnprconfig.statusMessage.ForeColor = Color.Red;
                _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprListExportFailed);
                return;
            }
            _formAnprconfig.statusMessage.ForeColor = Color.Green;
            _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprListExportSuccess);
        }

    }
}

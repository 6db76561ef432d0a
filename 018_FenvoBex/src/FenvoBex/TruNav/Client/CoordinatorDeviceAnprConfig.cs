/*
 * Drives the ANPR plate-list dialog for a whole device, in the same flow as
 * CoordinatorCameraAnprConfig. FormAnprConfigShow builds a form in its false mode, wires four form
 * events, hands the device to the form's load trigger and blocks in ShowDialog. Loading fetches
 * the list through CoordinatorHal.LoadDeviceAnprPlateList into a time-stamped file. Sending
 * rewrites that file from the grid with NPOI and passes it to ImportDeviceAnprPlateList.
 * AnprSearchResults is a plain record of one plate search hit whose Type starts as a localized
 * search-result text.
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
    /// Contains all methods used for ANPR Configuration in Device.
    /// </summary>
    public class CoordinatorDeviceAnprConfig
    {
        /// <summary>
        /// Rebuilt on every FormAnprConfigShow call, and the handlers work on the latest instance.
        /// </summary>
        private FormAnprConfiguration _formAnprconfig;

        private List<string> deviceColumns;

        public CoordinatorDeviceAnprConfig()
        {
            deviceColumns = new List<string> {
                ColumnNames.DeviceCol,
                ColumnNames.TypeCol,
                ColumnNames.StartdateCol
            };
        }

        /// <summary>
        /// Working plate file. FormDevice_AnprPlateListDataRetrieve and ImportPlateListFromExcel
        /// set it to a fresh time-stamped path, and ImportPlateListToDevice reads it.
        /// </summary>
        private string _anprFilePath;
        public string ANPRFilePATH
        {
            get { return _anprFilePath; }
            set { _anprFilePath = value; }
        }

        /// <summary>
        /// Device the dialog was last opened for. The send reads both this field and the Device
        /// property, which return the same object.
        /// </summary>
        private Device _device;
        public Device Device
        {
            get { return _device; }
            set { _device = value; }
        }
        /// <summary>
        /// Configure ANPR device
        /// </summary>
        public void FormAnprConfigShow(Device device)
        {
            _device = device;

            // Devices always get the form in its false mode, with no capability branch.
            _formAnprconfig = new FormAnprConfiguration(false);

            _formAnprconfig.Owner = Builder.FormMain;
            _formAnprconfig.AnprPlateListDeviceDataRetrieve += new FormAnprConfiguration.AnprPlateListDeviceDataHandler(FormDevice_AnprPlateListDataRetrieve);
            _formAnprconfig.ImportPlateList += new FormAnprConfiguration.ImportPlateListDataHandler(ImportPlateListToDevice);
            _formAnprconfig.ImportPlateListFromExcel += new FormAnprConfiguration.ImportPlateListFromExcelDataHandler(ImportPlateListFromExcel);
            _formAnprconfig.ExportPlateListtoExcel += new FormAnprConfiguration.ExportPlateListtoExcelDataHandler(ExportPlateListtoExcel);

            // Handlers are attached before the initial load is requested, and ShowDialog then
            // blocks until the dialog closes.
            _formAnprconfig.FireAnprPlateListDeviceDataRetrieve(device);
            _formAnprconfig.ShowDialog();

        }
        /// <summary>
        /// Retreive Material (ANPR database) from device and write into a Excel File.
        /// </summary>
        /// <param name="device">device</param>
        private void FormDevice_AnprPlateListDataRetrieve(Device device)
        {
            string baseFolderPath = _formAnprconfig.GetAnprDirectory();
            // The name is built from the current time in anprFileDateFormat and placed inside the
            // form's ANPR directory, so each load gets a new file unless two loads share a
            // timestamp.
            string fileName = string.Format(StringTable.anprPlatesFileName, DateTime.Now.ToString(StringTable.anprFileDateFormat));
            _anprFilePath = string.Format(StringTable.anprPlatePath, baseFolderPath, fileName);

            // Export the license plate list from the ANPR engine to an Excel spreadsheet file.
            Builder.CoordinatorHal.LoadDeviceAnprPlateList(device, _anprFilePath);
            // If the file does not exist
            if (!File.Exists(_anprFilePath))
            {
                // The result of LoadDeviceAnprPlateList is ignored, and only a missing file counts
                // as failure. That case disables Save until an Excel import enables it again.
                _formAnprconfig.statusMessage.ForeColor = Color.Red;
                _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprImportExportError);
                _formAnprconfig.navButtonSave.Enabled = false;
                return;
            }

            DataSet plateList = _formAnprconfig.LoadPlateListFromExcelFile(_anprFilePath);
            if (plateList == null)
            {
                return;
            }

            _formAnprconfig.showDevicePlateListData(plateList);
        }
        /// <summary>
        /// Write the plate list shown in the grid into the plate file and send it to the device
        /// </summary>
        private void ImportPlateListToDevice()
        {
            _formAnprconfig.statusMessage.ForeColor = Color.Green;
            _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprImporting);
            // A false result from GenerateConfigurationFile stops the send with the importing
            // message still shown.
            if (!_formAnprconfig.GenerateConfigurationFile(_anprFilePath))
            {
                return;
            }

            try
            {
                HSSFWorkbook hssfworkbook;
                // The workbook is read fully and its stream closed before the file is reopened
                // with FileMode.Create, which truncates the file the workbook came from.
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

                    headerRow.CreateCell(0).SetCellValue(ColumnNames.DeviceCol);
                    headerRow.CreateCell(1).SetCellValue(ColumnNames.TypeCol);
                    ICell cell = headerRow.CreateCell(2);
                    // Header column 2 is the description header when Device.Model starts with
                    // StringTable.TVF1, TVF3 or TVF4, and the start-date header otherwise. Columns
                    // 0 and 1 are always the device and type headers.
                    if (Device.Model.StartsWith(StringTable.TVF1) || (Device.Model.StartsWith(StringTable.TVF3)) || (Device.Model.StartsWith(StringTable.TVF4)))
                    {
                        cell.SetCellValue(ColumnNames.DeviceDescriptionCol);
                    }
                    else
                    {
                        cell.SetCellValue(ColumnNames.StartdateCol);
                    }

                    // Unlike the camera send paths, every grid row below RowCount is visited. Rows
                    // with a null Index are skipped, and grid row i still goes to sheet row i + 1.
                    for (int i = 0; i < rowCount; i++)
                    {
                        if (_formAnprconfig.dataGridViewAnprData.Rows[i].Cells[ColumnNames.Index].Value == null)
                            continue;

                        headerRow = sheet.CreateRow(1 + i);

                        for (int j = 0; j < colCount; j++)
                        {
                            if (!_formAnprconfig.dataGridViewAnprData.Columns[j].Visible ||
                                _formAnprconfig.dataGridViewAnprData.Rows[i].Cells[j].Value == null)
                                continue;

                            // Every visible, non-null column is written at its grid index as text,
                            // whatever its name.
                            cell = headerRow.CreateCell(j);

                            // Column position 2, not a column name, selects the block/allow
                            // mapping: an exact BlockedType, or BLOCKED_TYPE ignoring case, gives
                            // BlockedList, and any other value gives AllowList. Every other column
                            // is copied verbatim.
                            if (j == 2)
                            {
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
                            else
                            {
                                cell.SetCellValue(_formAnprconfig.dataGridViewAnprData.Rows[i].Cells[j].Value.ToString());
                            }
                        }
                    }

                    hssfworkbook.Write(fs, false);

                }

                // Failure shows the import, VIEW_LOG and configuration-error text and returns
                // before the audit record. Success turns the status green and then writes the
                // audit entry under the device title.
                if (!Builder.CoordinatorHal.ImportDeviceAnprPlateList(_device, _anprFilePath))
                {
                    _formAnprconfig.statusMessage.ForeColor = Color.Red;
                    _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprImport) + StringTable.VIEW_LOG + CoordinatorText.GetText(TextId.TVConfigurationError);
                    return;
                }
                else
                {
                    _formAnprconfig.statusMessage.ForeColor = Color.Green;
                    _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprImportSuccess);
                }

                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, 
					_device.Title, CoordinatorText.GetText(TextId.AnprImportSuccess));
            }
            catch (Exception ex)
            {
                // Any exception from the file, the workbook, the grid, the HAL call or a null
                // Device.Model ends in the send-error status and a message box with the exception
                // text.
                _formAnprconfig.statusMessage.ForeColor = Color.Red;
                _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprErrorAtSendPlates);
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Read Plate List from Excel File, and show the data
        /// </summary>
        /// <param name="filePath">filepath for excel file</param>
        private void ImportPlateListFromExcel(string filePath)
        {
            string baseFolderPath = _formAnprconfig.GetAnprDirectory();
            string fileName = string.Format(StringTable.anprPlatesFileName, DateTime.Now.ToString(StringTable.anprFileDateFormat));
            // The working path switches to a new ANPR-directory file while the data is read from
            // the user's filePath, so a later send never overwrites the user's file. There is no
            // catch here, so exceptions from LoadPlateListFromExcelFile pass back to the form's
            // event.
            _anprFilePath = string.Format(StringTable.anprPlatePath, baseFolderPath, fileName);

            DataSet plateList = _formAnprconfig.LoadPlateListFromExcelFile(filePath);
            if (plateList == null)
            {
                return;
            }

            _formAnprconfig.showDevicePlateListData(plateList);

            // Save is enabled again because the retrieve handler disables it when the device
            // produced no file. This lets a list loaded from Excel be sent even after a failed
            // device load.
            _formAnprconfig.navButtonSave.Enabled = true;
            _formAnprconfig.statusMessage.ForeColor = Color.Green;
            _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprImportExportDataMsg) + CoordinatorText.GetText(TextId.AnprImportReadyForDevice);
        }
        /// <summary>
        /// Retreive Material (ANPR database) from device and write into a Excel File.
        /// </summary>
        /// <param name="filePath">excel file path</param>
        private void ExportPlateListtoExcel(string filePath)
        {
            // Exports the device's list straight to filePath, and the HAL's boolean result decides
            // the status. The grid and _anprFilePath stay unchanged.
            if (!Builder.CoordinatorHal.LoadDeviceAnprPlateList(_device, filePath))
            {
                _formAnprconfig.statusMessage.ForeColor = Color.Red;
                _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprListExportFailed);
                return;
            }
            _formAnprconfig.statusMessage.ForeColor = Color.Green;
            _formAnprconfig.statusMessage.Text = CoordinatorText.GetText(TextId.AnprListExportSuccess);
        }
    }

    class AnprSearchResults
    {
        /// <summary>
        /// Type starts as the localized search-result text, and every other property keeps its
        /// default until set.
        /// </summary>
        public AnprSearchResults()
        {
            Type = CoordinatorText.GetText(TextId.AnprSearchResult);
        }

        public DateTime EndTime { get; set; }
        public DateTime StartTime { get; set; }
        public int CameraNumber { get; set; }
        public string CameraName { get; set; }
        public string PlateNum { get; set; }
        public string Type { get; set; }
        public string CameraMetaData { get; set; }

        public string Color { get; set; }

        public string Direction { get; set; }
    }
}

/*
 * Two modal statistics dialogs for one camera, and the report-type selector that both place at the
 * top. Neither dialog fetches data. Each raises an event carrying the camera, the chosen
 * ObjectCountingType and the picked date whenever a query option changes, and the listener answers
 * by calling ShowData (or ExportDataToCsv for the export button). ReportTypeSelector folds four
 * radio buttons into one Changed event and one ReportType value. Both dialogs read that value at
 * the moment they raise an event. Results are plain ListView rows, rebuilt from scratch on every
 * call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// Modal dialog for one camera's object (people) counting statistics, written from the driver's
    /// use (HikvisionNetraDriver.ObjectCountingStatisticsGetUiForm): it raises
    /// ObjectCountingDataRetrieve when a query option changes and ObjectCountingDataExport on
    /// export; the driver answers through ShowData and ExportDataToCsv. Results are listed, one row
    /// per period.
    /// </summary>
    public class HikVisionNetraObjectCountingStatistics : NavModalForm
    {
        /// <summary>
        /// One signature serves both events, so export passes the same three query values as a
        /// retrieve. A listener tells them apart only by which event it subscribed to.
        /// </summary>
        public delegate void ObjectCountingDataHandler(Camera camera, ObjectCountingType type, DateTime selectedDate);

        public event ObjectCountingDataHandler ObjectCountingDataRetrieve;
        /// <summary>
        /// Raised only by the export button. It takes the same arguments as a retrieve, because
        /// this form holds no rows of its own to write.
        /// </summary>
        public event ObjectCountingDataHandler ObjectCountingDataExport;

        private readonly Camera _camera;
        private readonly ReportTypeSelector _reportType = new ReportTypeSelector();
        private readonly DateTimePicker _selectedDate = new DateTimePicker();
        private readonly ListView _results = new ListView();

        public HikVisionNetraObjectCountingStatistics(Camera camera)
        {
            _camera = camera;
            Text = CoordinatorText.GetText(TextId.HikvisionDeviceObjectCountingStatisticsTitle);
            ClientSize = new Size(560, 420);

            // Value is set before ValueChanged is hooked up below, so opening the dialog raises no
            // query.
            _selectedDate.Value = DateTime.Now;
            _selectedDate.SetBounds(12, 84, 200, 24);
            _results.View = View.Details;
            _results.FullRowSelect = true;
            _results.SetBounds(12, 116, 536, 256);
            _results.Columns.Add(CoordinatorText.GetText(TextId.CommonTextStartTime), 150);
            _results.Columns.Add(CoordinatorText.GetText(TextId.CommonTextEndTime), 150);
            _results.Columns.Add(CoordinatorText.GetText(TextId.HikvisionDeviceObjectCountingStatisticsExportColEnterCount), 110);
            _results.Columns.Add(CoordinatorText.GetText(TextId.HikvisionDeviceObjectCountingStatisticsExportColExitCount), 110);

            Button buttonExport = new Button { Text = CoordinatorText.GetText(TextId.HikvisionDeviceObjectCountingStatisticsButtonExportToCsv) };
            buttonExport.SetBounds(12, 384, 160, 26);
            // DialogResult Cancel together with CancelButton lets both this button and Esc close
            // the modal form with no extra handler.
            Button buttonClose = new Button { Text = CoordinatorText.GetText(TextId.CommonButtonClose), DialogResult = DialogResult.Cancel };
            buttonClose.SetBounds(448, 384, 100, 26);

            Controls.Add(_reportType);
            Controls.Add(_selectedDate);
            Controls.Add(_results);
            Controls.Add(buttonExport);
            Controls.Add(buttonClose);
            CancelButton = buttonClose;

            // Handlers are attached last, after every control is built, so the initial values
            // above never fire the events. Nothing is queried until the user changes something.
            _reportType.Changed += (s, e) => FireRetrieve(ObjectCountingDataRetrieve);
            _selectedDate.ValueChanged += (s, e) => FireRetrieve(ObjectCountingDataRetrieve);
            // The export button raises its own event instead of writing a file. The listener
            // supplies the rows back through ExportDataToCsv, which then asks for the file name.
            buttonExport.Click += (s, e) => FireRetrieve(ObjectCountingDataExport);
        }

        public ObjectCountingType ReportType
        {
            get { return _reportType.ReportType; }
        }

        public DateTime SelectedDate
        {
            get { return _selectedDate.Value; }
        }

        /// <summary>
        /// ReportType and SelectedDate are read at call time, so each event carries the controls'
        /// current values, not values captured when the handler was wired.
        /// </summary>
        private void FireRetrieve(ObjectCountingDataHandler handler)
        {
            // With no subscriber the change is ignored, and the list keeps whatever ShowData last
            // put in it.
            if (handler != null)
            {
                handler(_camera, ReportType, SelectedDate);
            }
        }

        /// <summary>Lists the periods of the result (null clears the list).</summary>
        public void ShowData(CountingStatisticsElement[] results)
        {
            // The list is cleared before the null check, so passing null empties it rather than
            // leaving stale rows from an earlier query.
            _results.Items.Clear();
            if (results == null)
                return;
            foreach (CountingStatisticsElement element in results)
            {
                // Four cells in column order: start, end, enter count, exit count. Each value is
                // written with its default ToString.
                _results.Items.Add(new ListViewItem(new[]
                {
                    element.ElementTimeSpan.StartTime.ToString(),
                    element.ElementTimeSpan.EndTime.ToString(),
                    element.EnterCount.ToString(),
                    element.ExitCount.ToString()
                }));
            }
        }

        /// <summary>Asks for a file and writes one line per period: start, end, entered, exited.</summary>
        public void ExportDataToCsv(CountingStatisticsElement[] results)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Title = CoordinatorText.GetText(TextId.HikvisionDeviceObjectCountingStatisticsExportHeader);
                // The text before the bar is what the user sees; the part after it is the pattern
                // the dialog matches.
                saveFileDialog.Filter = @"CSV Files (*.csv)| *.csv";
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // RestoreDirectory puts the process's current directory back after the dialog, so
                // picking a folder here does not move where relative paths resolve elsewhere.
                saveFileDialog.RestoreDirectory = true;
                // The suggested name is the device title plus "-ObjectCounting.csv", e.g. a device
                // titled Lobby gives Lobby-ObjectCounting.csv.
                saveFileDialog.FileName = string.Format("{0}-ObjectCounting.csv", _camera.Device.Title);
                // Cancelling writes nothing, and in that case the results argument is never
                // touched.
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The first line is a header built from the same localized column titles the list
                // shows, joined by commas.
                List<string> lines = new List<string>
                {
                    string.Join(",", CoordinatorText.GetText(TextId.CommonTextStartTime), CoordinatorText.GetText(TextId.CommonTextEndTime),
                        CoordinatorText.GetText(TextId.HikvisionDeviceObjectCountingStatisticsExportColEnterCount),
                        CoordinatorText.GetText(TextId.HikvisionDeviceObjectCountingStatisticsExportColExitCount))
                };
                foreach (CountingStatisticsElement element in results)
                {
                    // One line per element, with fields in the order the header names them.
                    lines.Add(string.Format("{0},{1},{2},{3}", element.ElementTimeSpan.StartTime, element.ElementTimeSpan.EndTime, element.EnterCount, element.ExitCount));
                }
                // WriteAllLines creates or overwrites the chosen file and ends every line,
                // including the last, with a newline.
                File.WriteAllLines(saveFileDialog.FileName, lines);
            }
        }
    }

    /// <summary>
    /// Modal dialog for one camera's intersection analysis, written from the driver's use
    /// (HikvisionNetraDriver.IntersectionAnalysisGetUiForm): the camera's picture, the entrances
    /// of its intersection parameters (the selected one is FlowType) and the counts between
    /// entrances. IntersectionDataRetrieve is raised when a query option changes.
    /// </summary>
    public class HikVisionNetraCameraIntersectionAnalysis : NavModalForm
    {
        /// <summary>
        /// Like the counting handler but with the selected entrance added, so every change of
        /// report type, date or entrance asks for that entrance's counts.
        /// </summary>
        public delegate void IntersectionDataHandler(Camera camera, ObjectCountingType type, DateTime selectedDate, FlowInType flowType);

        public event IntersectionDataHandler IntersectionDataRetrieve;

        private readonly Camera _camera;
        private readonly ReportTypeSelector _reportType = new ReportTypeSelector();
        private readonly DateTimePicker _selectedDate = new DateTimePicker();
        private readonly ComboBox _entrances = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly PictureBox _picture = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        private readonly ListView _results = new ListView();
        /// <summary>
        /// Kept only so the getter can return what was set; the dialog itself uses only the TagID
        /// list.
        /// </summary>
        private IntersectionParametersData _parameters;

        public HikVisionNetraCameraIntersectionAnalysis(Camera camera)
        {
            _camera = camera;
            Text = CoordinatorText.GetText(TextId.HikvisionCameraIntersectionAnalysisTitle);
            ClientSize = new Size(720, 440);

            // Set before ValueChanged is hooked up, so opening the dialog raises no query.
            _selectedDate.Value = DateTime.Now;
            _selectedDate.SetBounds(12, 84, 200, 24);
            _entrances.SetBounds(224, 84, 160, 24);
            _picture.SetBounds(12, 116, 372, 280);
            _results.View = View.Details;
            _results.FullRowSelect = true;
            _results.SetBounds(396, 116, 312, 280);
            _results.Columns.Add(CoordinatorText.GetText(TextId.HikvisionCameraIntersectionAnalysisIn), 100);
            _results.Columns.Add(CoordinatorText.GetText(TextId.HikvisionCameraIntersectionAnalysisOut), 100);
            _results.Columns.Add(CoordinatorText.GetText(TextId.HikvisionCameraIntersectionAnalysisPerson), 100);
            Button buttonClose = new Button { Text = CoordinatorText.GetText(TextId.CommonButtonClose), DialogResult = DialogResult.Cancel };
            buttonClose.SetBounds(608, 404, 100, 26);

            Controls.Add(_reportType);
            Controls.Add(_selectedDate);
            Controls.Add(_entrances);
            Controls.Add(_picture);
            Controls.Add(_results);
            Controls.Add(buttonClose);
            CancelButton = buttonClose;

            _reportType.Changed += (s, e) => FireIntersectionDataRetrieve();
            _selectedDate.ValueChanged += (s, e) => FireIntersectionDataRetrieve();
            // All three option controls lead to one method, so every raise reads all current
            // values together.
            _entrances.SelectedIndexChanged += (s, e) => FireIntersectionDataRetrieve();
        }

        public ObjectCountingType ReportType
        {
            get { return _reportType.ReportType; }
        }

        public DateTime SelectedDate
        {
            get { return _selectedDate.Value; }
        }

        /// <summary>The selected entrance, by its position in the parameters' entrance list (the first when none is selected).</summary>
        public FlowInType FlowType
        {
            // SelectedIndex is -1 when nothing is picked, and Max turns that into 0, so the first
            // entrance is sent. Index 2 becomes FlowInType value 2, so the enum's order must match
            // the TagID list order.
            get { return (FlowInType)Math.Max(_entrances.SelectedIndex, 0); }
        }

        /// <summary>The camera's intersection region and entrances; the entrances fill the selection list.</summary>
        public IntersectionParametersData IntersectionParameters
        {
            get { return _parameters; }
            set
            {
                // The value is stored before the list is rebuilt, so the getter returns it even
                // when it is null. Every nested level is null-checked, so a null at any level just
                // leaves the list empty.
                _parameters = value;
                _entrances.Items.Clear();
                if (value != null && value.IntersectionAnalysis != null && value.IntersectionAnalysis.TagID != null)
                {
                    foreach (TagClass tag in value.IntersectionAnalysis.TagID)
                    {
                        // Tag IDs are added in list order; their positions, not their text, become
                        // FlowType.
                        _entrances.Items.Add(tag.ID);
                    }
                }
            }
        }

        public Image CameraHeatMapImage
        {
            // Write-only. Zoom mode fits the image into the box while keeping its proportions.
            set { _picture.Image = value; }
        }

        private void FireIntersectionDataRetrieve()
        {
            // With no subscriber there is no query, and the list stays as it was.
            if (IntersectionDataRetrieve != null)
            {
                IntersectionDataRetrieve(_camera, ReportType, SelectedDate, FlowType);
            }
        }

        /// <summary>Lists the counts between entrances (null clears the list).</summary>
        public void ShowData(IntersectionResult result)
        {
            // The list is cleared first, so a null result or null Data both leave it empty.
            _results.Items.Clear();
            if (result == null || result.Data == null)
                return;
            foreach (IntersectionData data in result.Data)
            {
                // One row per entry: start ID, end ID and count, in the order the result lists
                // them.
                _results.Items.Add(new ListViewItem(new[] { data.startID, data.endID, data.PDC.ToString() }));
            }
        }
    }

    /// <summary>The daily / weekly / monthly / yearly choice of the statistics dialogs.</summary>
    internal class ReportTypeSelector : GroupBox
    {
        /// <summary>
        /// Daily starts checked before any handler exists, so the default report type is Daily and
        /// no Changed event is raised.
        /// </summary>
        private readonly RadioButton _daily = new RadioButton { Checked = true };
        private readonly RadioButton _weekly = new RadioButton();
        private readonly RadioButton _monthly = new RadioButton();
        private readonly RadioButton _yearly = new RadioButton();

        public event EventHandler Changed;

        public ReportTypeSelector()
        {
            Text = CoordinatorText.GetText(TextId.HikvisionDeviceObjectCountingStatisticsLabelReportType);
            // Placed at 12,12 with a width of 536, the same spot in both dialogs that use it.
            SetBounds(12, 12, 536, 64);
            _daily.Text = CoordinatorText.GetText(TextId.HikvisionDeviceObjectCountingStatisticsRadiobuttonDailyReport);
            _weekly.Text = CoordinatorText.GetText(TextId.HikvisionDeviceObjectCountingStatisticsRadiobuttonWeeklyReport);
            _monthly.Text = CoordinatorText.GetText(TextId.HikvisionDeviceObjectCountingStatisticsRadiobuttonMonthlyReport);
            _yearly.Text = CoordinatorText.GetText(TextId.HikvisionDeviceObjectCountingStatisticsRadiobuttonYearlyReport);
            RadioButton[] buttons = { _daily, _weekly, _monthly, _yearly };
            for (int i = 0; i < buttons.Length; i++)
            {
                // The buttons sit 130 px apart starting at x 12, i.e. at 12, 142, 272 and 402.
                buttons[i].SetBounds(12 + i * 130, 24, 120, 24);
                // A switch raises CheckedChanged twice, once on the button losing the check and
                // once on the one gaining it. Testing Checked makes Changed fire once per switch.
                buttons[i].CheckedChanged += (s, e) =>
                {
                    if (((RadioButton)s).Checked && Changed != null)
                        Changed(this, EventArgs.Empty);
                };
                Controls.Add(buttons[i]);
            }
        }

        public ObjectCountingType ReportType
        {
            get
            {
                // Tested from yearly down with Daily as the fallback, so one answer always comes
                // out, even if no button were checked.
                if (_yearly.Checked)
                    return ObjectCountingType.Yearly;
                if (_monthly.Checked)
                    return ObjectCountingType.Monthly;
                if (_weekly.Checked)
                    return ObjectCountingType.Weekly;
                return ObjectCountingType.Daily;
            }
        }
    }
}

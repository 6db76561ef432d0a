/*
 * Shows queue statistics for one camera. The user picks a report period, an analysis kind, up to
 * eight areas and a wait-time band, and the form raises an event carrying those parameters instead
 * of fetching data itself. Results come back through the public ShowData overloads, which dispatch
 * by result type and report period to chart builders. The builders bucket entries by hour, weekday
 * or day of month and draw one column series per area, plus a wait-time line series for counting
 * results. The ExportDataToCsv overloads write the same kinds of result to a file the user
 * chooses. PopulateData must run before any chart is built, because it creates the per-area colour
 * table the builders index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;

namespace EvsaNia.Vendors.Hikvision
{
    public partial class FormQueueManagementStatistics : NavModalForm
    {
        /// <summary>
        /// All three delegate types share one signature: the camera, the report period, the start
        /// date, the area numbers, then the upper and lower bounds of the wait-time band. The
        /// form's own calls pass maxCount and minCount positionally and leave endTime at its
        /// default of null.
        /// </summary>
        public delegate void QueueCountDataRetrieveHandler(Camera camera, QueueManagementReportType reportType, DateTime startTime, List<int> ruleList, int maxWaitTime, int minWaitTime = 0, DateTime? endTime = null);
        public delegate void QueueTimeDataRetrieveHandler(Camera camera, QueueManagementReportType reportType, DateTime startTime, List<int> ruleList, int maxWaitTime, int minWaitTime = 0, DateTime? endTime = null);
        public delegate void QueueManagementDataHandler(Camera camera, QueueManagementReportType reportType, DateTime startTime, List<int> ruleList, int maxWaitTime, int minWaitTime = 0, DateTime? endTime = null);
       
        /// <summary>
        /// Set once in the constructor and passed unchanged with every raised event;
        /// LocalizeControls also reads its Device.Address for the window title, so a null camera
        /// fails there.
        /// </summary>
        private Camera _camera;
        /// <summary>
        /// Upper bound of the wait-time band sent with each request. It starts at 300, matching the
        /// first row's default, and is overwritten both by roundNumericUpDown1_ValueChanged and by
        /// SetDurationMinMaxValues.
        /// </summary>
        public int maxCount = 300;
        /// <summary>
        /// Lower bound of the band; it stays 0 unless the second or third duration row is checked
        /// when Get Statistics is pressed.
        /// </summary>
        public int minCount = 0;
        /// <summary>
        /// Text of the selected Statistics Type item, or empty when nothing is selected.
        /// navButtonGetStatics_Click and GetExportHeader compare it to the literal first item text,
        /// so renaming that item in PopulateData changes which event fires and which export columns
        /// appear.
        /// </summary>
        public string StatisticsType = string.Empty;
        /// <summary>
        /// Colour per area number, filled with keys 1 to 8 in PopulateData; every chart builder
        /// indexes it with rule.ruleID, so a rule ID outside 1..8 throws KeyNotFoundException.
        /// </summary>
        Dictionary<int, Color> ruleColors;
        Dictionary<int, double[]> countsByHour;
        /// <summary>
        /// One shared tooltip reused by the mouse-move handler; RemoveAll clears it before each new
        /// hit test.
        /// </summary>
        ToolTip tooltip = new ToolTip();
        /// <summary>
        /// Last mouse position seen over the chart, null until the first move; it lets the handler
        /// skip repeated events at the same point.
        /// </summary>
        Point? prevPosition = null;

        /// <summary>
        /// InitializeComponent must run first because the following lines touch designer-created
        /// controls. The date picker is moved to the current time, replacing the fixed designer
        /// value, and _camera is assigned before LocalizeControls because the title needs its
        /// address.
        /// </summary>
        public FormQueueManagementStatistics(Camera camera)
        {
            InitializeComponent();

            _camera = camera;
            dateTimePickerSelectedDate.Value = DateTime.Now;
            LocalizeControls();
        }

        /// <summary>
        /// Items and the colour table are built on Load rather than in the constructor. Selecting
        /// index 0 in PopulateData raises both combo boxes' change handlers, which sets
        /// StatisticsType and the duration defaults.
        /// </summary>
        private void FormQueueManagementStatistics_Load(object sender, EventArgs e)
        {
            PopulateData();
        }

        /// <summary>
        /// Read from the picker's SelectedDateTime on each access; GetFileName reads the picker's
        /// Value instead.
        /// </summary>
        public DateTime SelectedDate => dateTimePickerSelectedDate.SelectedDateTime;
        /// <summary>
        /// Re-evaluated on each read, so exports and requests use whatever period is selected at
        /// that moment, not necessarily the one the shown data were fetched with.
        /// </summary>
        public QueueManagementReportType ReportType => SelectedReportType();

        /// <summary>
        /// Rebuilt from the checked items on every access, so each read parses the combo text
        /// again; it is null, not an empty list, when no area is checked.
        /// </summary>
        public List<int> AreaList => Selectedarea();
        public event QueueCountDataRetrieveHandler QueueCountDataRetrieve;
        /// <summary>
        /// Does nothing when no handler is attached; otherwise passes the current selections and
        /// band, leaving endTime null.
        /// </summary>
        private void FireQueueManagementDataRetrieve()
        {
            if (QueueCountDataRetrieve is null)
            {
                return;
            }
            QueueCountDataRetrieve(_camera, ReportType, SelectedDate, AreaList, maxCount, minCount);
        }

        public event QueueTimeDataRetrieveHandler QueueTimeDataRetrieve;
        /// <summary>
        /// Same pattern as the counting request, raising QueueTimeDataRetrieve with identical
        /// arguments.
        /// </summary>
        private void FireQueueTimeDataRetrieve()
        {
            if (QueueTimeDataRetrieve is null)
            {
                return;
            }
            QueueTimeDataRetrieve(_camera, ReportType, SelectedDate, AreaList, maxCount, minCount);
        }

        public event QueueManagementDataHandler QueueManagementDataExport;
        /// <summary>
        /// Raised by the Export button after its area check. No file is written here; writing
        /// happens only when ExportDataToCsv is called with a result object.
        /// </summary>
        private void FireQueueManagementDataExport()
        {
            if (QueueManagementDataExport is null)
            {
                return;
            }
            QueueManagementDataExport(_camera, ReportType, SelectedDate, AreaList, maxCount, minCount);
        }
        /// <summary>
        /// Replaces designer texts with localized ones. The window title formats the camera's
        /// device address into the localized template. The other calls pass a single string through
        /// string.Format with no arguments, which returns it unchanged unless it contains format
        /// braces, in which case string.Format throws FormatException.
        /// </summary>
        private void LocalizeControls()
        {

            Text = string.Format(CoordinatorText.GetText(TextId.QueuemanagementStatistics), _camera.Device.Address);
            this.labelReportType.Text = string.Format(CoordinatorText.GetText(TextId.HikvisionDeviceObjectCountingStatisticsLabelReportType));
            this.labelAreas.Text = string.Format(CoordinatorText.GetText(TextId.CommonTextAreas));
            this.labelStatisticsType.Text = string.Format(CoordinatorText.GetText(TextId.HikvisionCameraHeatMapStatistics));
            this.labelWaitingTime.Text = string.Format(CoordinatorText.GetText(TextId.WaitingTimeLevel));
            this.roundRadioButtonDuration1.Text = string.Format(CoordinatorText.GetText(TextId.CommonTextDuration));
            this.roundRadioButtonDuration3.Text = string.Format(CoordinatorText.GetText(TextId.CommonTextDuration));
            // The middle row's label is composed around the localized word, so it reads as the
            // range operator between the two numeric boxes.
            this.label2.Text = string.Format("< " + CoordinatorText.GetText(TextId.CommonTextDuration) + " <=");
            this.label4.Text = string.Format(CoordinatorText.GetText(TextId.HikvisionDeviceObjectCountingStatisticsLabelTime));
            this.navButtonGetStatics.Text = string.Format(CoordinatorText.GetText(TextId.GetStatistics));
            this.buttonExport.Text = string.Format(CoordinatorText.GetText(TextId.HikvisionDeviceObjectCountingStatisticsButtonExportToCsv));
            this.buttonClose.Text = string.Format(CoordinatorText.GetText(TextId.CommonButtonClose));
        }

        public void PopulateData()
        {
            // Item order matters: SelectedReportType casts the selected index to
            // QueueManagementReportType, so indexes 0, 1 and 2 must line up with the numeric
            // values of Daily, Weekly and Monthly.
            comboBoxReportType.Items.Add(QueueManagementReportType.Daily);
            comboBoxReportType.Items.Add(QueueManagementReportType.Weekly);
            comboBoxReportType.Items.Add(QueueManagementReportType.Monthly);
            // These literal texts double as keys: StatisticsType is compared against the first one
            // to choose the counting request and the extra export column.
            comboBoxStatisticsType.Items.Add("Queuing-Up Time Analysis");
            comboBoxStatisticsType.Items.Add("Queue Status Analysis");
            // Setting the indexes raises the SelectedIndexChanged handlers, so StatisticsType and
            // the numeric-box ranges get their initial values from here on Load.
            comboBoxReportType.SelectedIndex = 0;
            comboBoxStatisticsType.SelectedIndex = 0;

            // Eight areas with values 1..8. Selectedarea parses these values back from the checked
            // text, and they match the keys of ruleColors.
            for (int i = 1; i <= 8; i++)
            {
                CheckedComboBoxItem item = new CheckedComboBoxItem("Area " + i, i);
                comboBoxAreas.Items.Add(item);
            }
            // Subscribed here, so calling PopulateData a second time would attach the handler
            // again and append duplicate combo items.
            chartQueueManagementStatistics.GetToolTipText += new EventHandler<ToolTipEventArgs>(this.Chart_GetToolTipText);
            // One fixed colour per area. A column series and its matching wait-time line get the
            // same colour, so each area keeps one colour in the chart.
            ruleColors = new Dictionary<int, Color>
            {
                [1] = Color.FromArgb(91, 143, 249),
                [2] = Color.FromArgb(246, 189, 22),
                [3] = Color.FromArgb(232, 100, 82),
                [4] = Color.FromArgb(148, 95, 185),
                [5] = Color.FromArgb(109, 200, 236),
                [6] = Color.FromArgb(30, 148, 147),
                [7] = Color.FromArgb(100, 48, 255),
                [8] = Color.FromArgb(211, 238, 249),
            };
            countsByHour = new Dictionary<int, double[]>();

        }

        /// <summary>
        /// Switching analysis type resets all four duration boxes. The first item uses a 0–3600
        /// range with defaults 300 and 600; any other item uses a 0–60 range with defaults 5 and
        /// 10. Minimum is assigned before Maximum and Value, so each new Value falls inside the new
        /// range, and the designer minimums of 1, 300 and 600 are all replaced by 0.
        /// </summary>
        private void comboBoxStatisticsType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxStatisticsType.SelectedItem is not null)
            {
                if (comboBoxStatisticsType.SelectedIndex == 0)
                {
                    // Row defaults for this type: up to 300, from 300 to 600, and above 600.
                    roundNumericUpDown1.Minimum = 0;
                    roundNumericUpDown1.Maximum = 3600;
                    roundNumericUpDown1.Value = 300;
                    roundNumericUpDown2.Minimum = 0;
                    roundNumericUpDown2.Maximum = 3600;
                    roundNumericUpDown2.Value = 300;
                    roundNumericUpDown3.Minimum = 0;
                    roundNumericUpDown3.Maximum = 3600;
                    roundNumericUpDown3.Value = 600;
                    roundNumericUpDown4.Minimum = 0;
                    roundNumericUpDown4.Maximum = 3600;
                    roundNumericUpDown4.Value = 600;
                }
                else
                {
                    // Same layout on the smaller scale: up to 5, from 5 to 10, and above 10,
                    // capped at 60.
                    roundNumericUpDown1.Minimum = 0;
                    roundNumericUpDown1.Maximum = 60;
                    roundNumericUpDown1.Value = 5;
                    roundNumericUpDown2.Minimum = 0;
                    roundNumericUpDown2.Maximum = 60;
                    roundNumericUpDown2.Value = 5;
                    roundNumericUpDown3.Minimum = 0;
                    roundNumericUpDown3.Maximum = 60;
                    roundNumericUpDown3.Value = 10;
                    roundNumericUpDown4.Minimum = 0;
                    roundNumericUpDown4.Maximum = 60;
                    roundNumericUpDown4.Value = 10;
                }
                // The stored text later decides which request event fires and whether the export
                // header gets a fourth column.
                StatisticsType = comboBoxStatisticsType.SelectedItem.ToString();
            }
            else
            {
                // An empty value makes ValidateInputs reject Get Statistics.
                StatisticsType = string.Empty;
            }
        }

        /// <summary>
        /// Nothing is stored on change; ReportType reads the combo box whenever a request or export
        /// needs it.
        /// </summary>
        private void comboBoxReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxReportType.SelectedItem is not null)
            {
                SelectedReportType();
            }
        }

        /// <summary>
        /// When nothing is selected this yields -1 cast to the enum. After Load, PopulateData has
        /// selected index 0, so a defined member comes back as long as the item order matches the
        /// enum values.
        /// </summary>
        private QueueManagementReportType SelectedReportType()
        {
            return (QueueManagementReportType)comboBoxReportType.SelectedIndex;
        }

        /// <summary>
        /// Turns the checked-combo text into area numbers. If that text is "2, 5", Split(',')
        /// yields "2" and " 5", and int.Parse accepts the leading space, giving [2, 5]. When
        /// nothing is checked the method returns null, and a token that is not an integer makes
        /// int.Parse throw FormatException.
        /// </summary>
        private List<int> Selectedarea()
        {
            List<int> ruleList = null;
            string checkedAreas = comboBoxAreas.CheckedComboBoxValueToString();
            if (!string.IsNullOrWhiteSpace(checkedAreas))
            {
                ruleList = checkedAreas.Split(',').Select(int.Parse).ToList();
            }
            return ruleList;
        }

        /// <summary>
        /// Keeps maxCount in step with the first box on every change, including the programmatic
        /// Value sets in comboBoxStatisticsType_SelectedIndexChanged. A zero value shows a prompt
        /// but is still stored.
        /// </summary>
        private void roundNumericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if ((int)roundNumericUpDown1.Value == 0)
            {
                MessageBox.Show("Please enter Duration");
            }
            maxCount = (int)roundNumericUpDown1.Value;
        }

        /// <summary>
        /// Entry point for counting results. A null result or null RuleList shows the no-data
        /// message and leaves the current chart as it was. Otherwise the period picks one of three
        /// builders, and any other enum value draws nothing.
        /// </summary>
        public void ShowData(QueueManagementReportType reportType, PersonQueueCountingResult personQueueCountingResult)
        {
            if (personQueueCountingResult == null || personQueueCountingResult.RuleList == null)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.FormQueueManagementStatistics_NoDataAvailableMessage));
                return;
            }
            if (reportType == QueueManagementReportType.Daily)
            {
                LoadQueueCountChartDataDaily(personQueueCountingResult);
            }
            else if (reportType == QueueManagementReportType.Weekly)
            {
                LoadQueueCountDataChartWeekly(personQueueCountingResult);
            }
            else if (reportType == QueueManagementReportType.Monthly)
            {
                LoadQueueCountDataChartMonthly(personQueueCountingResult);
            }
        }

        /// <summary>
        /// Entry point for queue-time results; one builder handles all three periods, using
        /// reportType to size and label the buckets.
        /// </summary>
        public void ShowData(QueueManagementReportType reportType, PersonQueueTimeResult personQueueTimeResult)
        {
            if (personQueueTimeResult == null || personQueueTimeResult.RuleList == null)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.FormQueueManagementStatistics_NoDataAvailableMessage));
                return;
            }
            LoadQueueTimeDataChart(personQueueTimeResult, reportType);

        }

        /// <summary>
        /// Validation runs first, then the checked duration row is turned into minCount and
        /// maxCount, and only then is an event raised, so the band sent reflects the radio
        /// selection at click time. The first statistics item raises QueueCountDataRetrieve and any
        /// other item raises QueueTimeDataRetrieve.
        /// </summary>
        private void navButtonGetStatics_Click(object sender, EventArgs e)
        {
            bool IsValid = ValidateInputs();
            if (IsValid)
            {
                SetDurationMinMaxValues();
                if (StatisticsType == "Queuing-Up Time Analysis")
                {
                    QueueCountDataRetrieve(_camera, ReportType, SelectedDate, AreaList, maxCount, minCount);
                }
                else
                {
                    QueueTimeDataRetrieve(_camera, ReportType, SelectedDate, AreaList, maxCount, minCount);
                }
            }
        }

        /// <summary>
        /// Maps the checked radio row to a band. Row 1 (duration &lt;= v1) gives min 0 and max v1,
        /// e.g. 0..300. Row 2 (v2 &lt; duration &lt;= v3) gives min v2 and max v3, e.g. 300..600.
        /// Row 3 (duration &gt; v4) gives min v4 and the box's Maximum as max, e.g. 600..3600, or
        /// 10..60 for the second analysis type. With no row checked, both fields keep their
        /// previous values.
        /// </summary>
        private void SetDurationMinMaxValues()
        {
            if (roundRadioButtonDuration1.Checked)
            {
                maxCount = (int)roundNumericUpDown1.Value;
                minCount = 0;
            }
            else if (roundRadioButtonDuration2.Checked)
            {
                minCount = (int)roundNumericUpDown2.Value;
                maxCount = (int)roundNumericUpDown3.Value;

            }
            else if (roundRadioButtonDuration3.Checked)
            {
                minCount = (int)roundNumericUpDown4.Value;
                // Row 3 has no upper box, so the top of the band is taken from the fourth box's
                // Maximum.
                maxCount = (int)roundNumericUpDown4.Maximum;
            }

        }
        /// <summary>
        /// Checks run in order: a statistics type is set, at least one area is checked, and for row
        /// 2 the lower value does not exceed the upper one. Equal values pass, e.g. 300 and 300.
        /// The area check also disables Export when no area is checked and re-enables it otherwise.
        /// </summary>
        private bool ValidateInputs()
        {
            if (string.IsNullOrWhiteSpace(StatisticsType))
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.FormQueueManagementStatistics_StatisticsTypeRequiredMessage));
                return false;
            }
            if (AreaList == null || AreaList.Count < 1)
            {
                buttonExport.Enabled = false;
                MessageBox.Show(CoordinatorText.GetText(TextId.FormQueueManagementStatistics_RegionRequiredMessage));
                return false;
            }
            else
            {
                buttonExport.Enabled = true;
            }
            if (roundRadioButtonDuration2.Checked && roundNumericUpDown2.Value > roundNumericUpDown3.Value)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.FormQueueManagementStatistics_ValidRangeMessage));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Repeats the area check because Export can be clicked without going through
        /// ValidateInputs. The request carries the current minCount and maxCount, which Get
        /// Statistics and changes to the first duration box update.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            if (AreaList == null || AreaList.Count < 1)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.FormQueueManagementStatistics_RegionRequiredMessage));
                return;
            }
            FireQueueManagementDataExport();
        }

        /// <summary>
        /// Builds the localized column titles; the wait-time column is added only for the first
        /// statistics type, giving four titles instead of three.
        /// </summary>
        private List<string> GetExportHeader()
        {
            List<string> headers = new List<string>();
            headers.Add(CoordinatorText.GetText(TextId.FormQueueManagementStatistics_ExportColumnPeriodOfTime));
            headers.Add(CoordinatorText.GetText(TextId.FormQueueManagementStatistics_ExportColumnRegion));
            headers.Add(CoordinatorText.GetText(TextId.FormQueueManagementStatistics_ExportColumnLevel));
            if (StatisticsType == "Queuing-Up Time Analysis")
                headers.Add(CoordinatorText.GetText(TextId.FormQueueManagementStatistics_ExportColumnAvgWaitTime));
            return headers;
        }

        /// <summary>
        /// Suggested file name in the form "&lt;period&gt;_&lt;datatype&gt;_yyyyMMdd", taken from
        /// the picker's date. For example, a Weekly export of counting data becomes
        /// "Weekly_Statistics_" followed by the eight-digit date, with the enum member name
        /// supplying the period text.
        /// </summary>
        private string GetFileName(string datatype, QueueManagementReportType reportType)
        {
            DateTime currentDateTime = dateTimePickerSelectedDate.Value;

            return $"{reportType}_{datatype}_{currentDateTime:yyyyMMdd}";
        }

        /// <summary>
        /// Sort key for weekly CSV rows, so abbreviations order Monday first rather than
        /// alphabetically. Any text other than the seven English abbreviations sorts last as "8".
        /// The keys are single digits, so string comparison orders them the same as numbers.
        /// </summary>
        private string GetDayOfWeekOrder(string day)
        {
            switch (day)
            {
                case "Mon":
                    return "1";
                case "Tue":
                    return "2";
                case "Wed":
                    return "3";
                case "Thu":
                    return "4";
                case "Fri":
                    return "5";
                case "Sat":
                    return "6";
                case "Sun":
                    return "7";
                default:
                    return "8";
            }
        }

        /// <summary>
        /// Writes counting results to a CSV file if the user confirms the save dialog; cancelling
        /// writes nothing. Every CountingInfo under every wait-time range of every rule becomes one
        /// row. The period column follows the currently selected report type: "HH:mm:ss --
        /// HH:mm:ss" for daily, the abbreviated weekday for weekly, and "MM/dd/yy" for monthly.
        /// Fields are joined with commas and not quoted.
        /// </summary>
        public void ExportDataToCsv(PersonQueueCountingResult results)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "Export Data";
                dialog.Filter = "CSV Files (*.csv)|*.csv";
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                dialog.RestoreDirectory = true;
                dialog.FileName = GetFileName("Statistics", ReportType);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    StringBuilder builder = new StringBuilder();
                    // Fixed English header with four columns, matching the four fields written per
                    // row.
                    builder.AppendLine("Period of time,Region,Level 1,Avg wait time");

                    // Daily strings start with the zero-padded start time, so string order is time
                    // order. Monthly "MM/dd/yy" orders by month, then day. Weekly rows use
                    // GetDayOfWeekOrder. OrderBy is stable, so rows sharing a period keep their
                    // rule-then-range order.
                    var customTypeList = results.RuleList.SelectMany(rule => rule.WaitTimeRangeList.SelectMany(waitTimeRange => waitTimeRange.CountingInfoList.Select(countingInfo => new
                    {
                        PeriodOfTime = ReportType == QueueManagementReportType.Daily ? $"{countingInfo.startTime:HH:mm:ss} -- {countingInfo.endTime:HH:mm:ss}" : ReportType == QueueManagementReportType.Weekly ? countingInfo.startTime.ToString("ddd") : countingInfo.startTime.ToString("MM/dd/yy"),
                        Region = $"region{rule.ruleID}",
                        Count = countingInfo.count,
                        AverageTime = countingInfo.averageTime
                    }))).OrderBy(item => ReportType == QueueManagementReportType.Weekly ? GetDayOfWeekOrder(item.PeriodOfTime) : item.PeriodOfTime);

                    foreach (var item in customTypeList.ToList())
                    {
                        builder.AppendLine(String.Format("{0},{1},{2},{3}", item.PeriodOfTime, item.Region, item.Count, item.AverageTime));
                    }
                    // Overwrites any existing file at the chosen path.
                    File.WriteAllText(dialog.FileName, builder.ToString());
                }
            }
        }
        /// <summary>
        /// Same flow for queue-time results: three columns, each TimeInfo's time as the value, and
        /// "TimeFile" in the suggested name.
        /// </summary>
        public void ExportDataToCsv(PersonQueueTimeResult results)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "Export Data";
                dialog.Filter = "CSV Files (*.csv)|*.csv";
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                dialog.RestoreDirectory = true;
                dialog.FileName = GetFileName("TimeFile", ReportType);

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    StringBuilder builder = new StringBuilder();
                    builder.AppendLine("Period of time,Region,Level 1");
                    var customTypeList = results.RuleList.SelectMany(rule => rule.CountRangeList.SelectMany(countRange => countRange.TimeInfoList.Select(timeInfo => new
                    {
                        PeriodOfTime = ReportType == QueueManagementReportType.Daily ? $"{timeInfo.startTime:HH:mm:ss} -- {timeInfo.endTime:HH:mm:ss}" : ReportType == QueueManagementReportType.Weekly ? timeInfo.startTime.ToString("ddd") : timeInfo.startTime.ToString("MM/dd/yy"),
                        Region = $"region{rule.ruleID}",
                        Count = timeInfo.time

                    }))).OrderBy(item => ReportType == QueueManagementReportType.Weekly ? GetDayOfWeekOrder(item.PeriodOfTime) : item.PeriodOfTime);

                    foreach (var item in customTypeList.ToList())
                    {
                        builder.AppendLine(String.Format("{0},{1},{2}", item.PeriodOfTime, item.Region, item.Count));
                    }
                    File.WriteAllText(dialog.FileName, builder.ToString());
                }

            }
        }
        /// <summary>
        /// buttonClose is also the form's CancelButton, so pressing Esc reaches this handler as
        /// well.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows a plain "Value : y" tooltip only when the pointer is within 2 pixels vertically of
        /// a point's value position, such as the top edge of a column; that position is measured on
        /// the primary Y axis. Identical consecutive positions are ignored, so repeated events at
        /// one spot do not clear and re-show the tooltip.
        /// </summary>
        private void chartQueueManagementStatistics_MouseMove(object sender, MouseEventArgs e)
        {
            var currentPosition = e.Location;
            if (prevPosition.HasValue && currentPosition == prevPosition.Value)
                return;
            tooltip.RemoveAll();
            prevPosition = currentPosition;
            // Only DataPoint elements are requested, with ignoreTransparent false; the loop below
            // still checks each result's type.
            var results = chartQueueManagementStatistics.HitTest(currentPosition.X, currentPosition.Y, false, ChartElementType.DataPoint);
            foreach (var result in results)
            {
                if (result.ChartElementType == ChartElementType.DataPoint)
                {
                    var prop = result.Object as DataPoint;
                    var pos = result.ChartArea.AxisY.ValueToPixelPosition(prop.YValues[0]);

                    if (Math.Abs(e.Y - pos) < 2)
                    {
                        // Shown 15 pixels above the cursor so the text sits above the pointer.
                        tooltip.Show("Value : " + prop.YValues[0], this.chartQueueManagementStatistics, e.X, e.Y - 15);
                    }
                }
            }
        }

        /// <summary>
        /// Buckets counting results into 24 hourly slots per area, keyed by the hour of each
        /// entry's startTime. One pass fills three tables: summed counts per area and hour for the
        /// columns, summed averageTime per area and hour for the lines, and a per-hour map from
        /// area to CountingInfo for the tooltips. In that map, counts add up but averageTime keeps
        /// the last value seen. For example, two area-1 entries in hour 9 with counts 3 and 5 and
        /// average times 40 and 60 give a "09-10" column of 8, a line point of 100, and tooltip
        /// values of 8 and 60.
        /// </summary>
        private void LoadQueueCountChartDataDaily(PersonQueueCountingResult personQueueCountingResult)
        {
            ClearChart();
            var countsByRuleAndHour = new Dictionary<int, double[]>();
            var avgWaitTimeByRuleAndHour = new Dictionary<int, double[]>();
            var countingInfoByHour = new Dictionary<int, Dictionary<int, CountingInfo>>();
            foreach (var rule in personQueueCountingResult.RuleList)
            {
                // The arrays are created for every rule before accumulation, so each area has 24
                // zeros even for hours with no entries.
                countsByRuleAndHour[rule.ruleID] = new double[24];
                avgWaitTimeByRuleAndHour[rule.ruleID] = new double[24];
            }

            // Initialize all possible hourly data
            for (int i = 0; i < 24; i++)
            {
                // Every hour gets an empty map, so the tooltip loops below can index any hour.
                countingInfoByHour[i] = new Dictionary<int, CountingInfo>();
            }
            foreach (var rule in personQueueCountingResult.RuleList)
            {
                foreach (var waitTimeRange in rule.WaitTimeRangeList)
                {
                    foreach (var countingInfo in waitTimeRange.CountingInfoList)
                    {
                        // Only the hour of startTime is used, so entries from different dates add
                        // into the same slot.
                        var hour = countingInfo.startTime.Hour;
                        countsByRuleAndHour[rule.ruleID][hour] += countingInfo.count;
                        avgWaitTimeByRuleAndHour[rule.ruleID][hour] += countingInfo.averageTime;
                        // Initialize if this rule doesn't have data for this hour
                        if (!countingInfoByHour[hour].ContainsKey(rule.ruleID))
                        {
                            countingInfoByHour[hour][rule.ruleID] = new CountingInfo();
                        }

                        // Accumulate counts and use the latest average time
                        countingInfoByHour[hour][rule.ruleID].count += countingInfo.count;
                        // This overwrites rather than averages, so the tooltip shows the average
                        // of the last entry in iteration order.
                        countingInfoByHour[hour][rule.ruleID].averageTime = countingInfo.averageTime;
                    }
                }
            }

            // Create series for counting data
            foreach (var rule in personQueueCountingResult.RuleList)
            {
                // Column series named "Counts Area N" on the primary Y axis; string X values make
                // each label a category.
                var barSeries = new Series
                {
                    Name = $"Counts Area {rule.ruleID}",
                    Color = ruleColors[rule.ruleID],
                    ChartType = SeriesChartType.Column,
                    XValueType = ChartValueType.String
                };
                for (int i = 0; i < 24; i++)
                {
                    // Label for slot i, e.g. i = 9 gives "09-10" and i = 23 gives "23-24".
                    string hourRange = $"{i:00}-{i + 1:00}";
                    var point = new DataPoint
                    {
                        AxisLabel = hourRange,
                        YValues = new double[] { countsByRuleAndHour[rule.ruleID][i] }
                    };
                    // The tooltip lists every area with data in this hour, not just this series'
                    // area, so all series share the same text at a given hour. An hour with no
                    // data shows only the two headings, and TrimEnd drops the final newline.
                    var tooltipText = $"{CoordinatorText.GetText(TextId.QueuemanagementStatistics_TotalPersonLabel)} : \n";
                    foreach (var keyValuePair in countingInfoByHour[i])
                    {
                        tooltipText += $"Area {keyValuePair.Key} : {keyValuePair.Value.count}\n";
                    }
                    tooltipText += $"{CoordinatorText.GetText(TextId.QueuemanagementStatistics_AverageWaitingTimeLabel)} : \n";
                    foreach (var keyValuePair in countingInfoByHour[i])
                    {
                        tooltipText += $"Area {keyValuePair.Key} : {keyValuePair.Value.averageTime}\n";
                    }
                    point.ToolTip = tooltipText.TrimEnd();
                    barSeries.Points.Add(point);
                }
                chartQueueManagementStatistics.Series.Add(barSeries);
            }

            // Create lines for average waiting time
            foreach (var rule in personQueueCountingResult.RuleList)
            {
                // Line series for the summed average times, drawn against the secondary Y axis,
                // which is enabled below after ClearChart disabled it.
                var lineSeries = new Series
                {
                    Name = $"Area {rule.ruleID} {CoordinatorText.GetText(TextId.QueuemanagementStatistics_AvgWaitingTimeLabel)}",
                    Color = ruleColors[rule.ruleID],
                    ChartType = SeriesChartType.Line,
                    XValueType = ChartValueType.String,
                    YAxisType = AxisType.Secondary
                };

                for (int hour = 0; hour < 24; hour++)
                {
                    string hourRange = $"{hour:00}-{hour + 1:00}";
                    var point = new DataPoint
                    {
                        AxisLabel = hourRange,
                        YValues = new double[] { avgWaitTimeByRuleAndHour[rule.ruleID][hour] }
                    };
                    var tooltipText = $"{CoordinatorText.GetText(TextId.QueuemanagementStatistics_TotalPersonLabel)} : \n";
                    foreach (var keyValuePair in countingInfoByHour[hour])
                    {
                        tooltipText += $"Area {keyValuePair.Key} : {keyValuePair.Value.count}\n";
                    }
                    tooltipText += $"{CoordinatorText.GetText(TextId.QueuemanagementStatistics_AverageWaitingTimeLabel)} : \n";
                    foreach (var keyValuePair in countingInfoByHour[hour])
                    {
                        tooltipText += $"Area {keyValuePair.Key} : {keyValuePair.Value.averageTime}\n";
                    }
                    point.ToolTip = tooltipText.TrimEnd();
                    lineSeries.Points.Add(point);
                }

                chartQueueManagementStatistics.Series.Add(lineSeries);
            }

            // Titles and scale are set after all series are added; RecalculateAxesScale and
            // Invalidate make the chart redraw with the new data.
            chartQueueManagementStatistics.ChartAreas[0].AxisX.Title = string.Format(CoordinatorText.GetText(TextId.QueuemanagementStatistics_HouroftheDayLabel));
            chartQueueManagementStatistics.ChartAreas[0].AxisY.Title = string.Format(CoordinatorText.GetText(TextId.QueuemanagementStatistics_TotalPersonLabel));
            chartQueueManagementStatistics.ChartAreas[0].AxisY2.Title = string.Format(CoordinatorText.GetText(TextId.QueuemanagementStatistics_AverageWaitingTimeLabel));
            chartQueueManagementStatistics.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
            chartQueueManagementStatistics.ChartAreas[0].AxisX.Interval = 1;
            chartQueueManagementStatistics.ChartAreas[0].RecalculateAxesScale();
            chartQueueManagementStatistics.Invalidate();
        }

        /// <summary>
        /// Same three tables as the daily builder, with 7 slots, one per weekday. DayOfWeek numbers
        /// Sunday as 0, so (day + 6) % 7 moves Monday to slot 0 and Sunday to slot 6; for example,
        /// Wednesday, 3, becomes 2. Entries from different weeks that fall on the same weekday add
        /// into the same slot.
        /// </summary>
        private void LoadQueueCountDataChartWeekly(PersonQueueCountingResult personQueueCountingResult)
        {
            ClearChart();
            var countsByRuleAndDay = new Dictionary<int, double[]>();
            var avgWaitTimeByRuleAndDay = new Dictionary<int, double[]>();
            var countingInfoByDay = new Dictionary<int, Dictionary<int, CountingInfo>>();
            foreach (var rule in personQueueCountingResult.RuleList)
            {
                countsByRuleAndDay[rule.ruleID] = new double[7];
                avgWaitTimeByRuleAndDay[rule.ruleID] = new double[7];
            }

            // Initialize all possible Weekly data
            for (int i = 0; i < 7; i++)
            {
                countingInfoByDay[i] = new Dictionary<int, CountingInfo>();
            }
            foreach (var rule in personQueueCountingResult.RuleList)
            {
                foreach (var waitTimeRange in rule.WaitTimeRangeList)
                {
                    foreach (var countingInfo in waitTimeRange.CountingInfoList)
                    {
                        var day = (int)countingInfo.startTime.DayOfWeek;
                        day = (day + 6) % 7;
                        countsByRuleAndDay[rule.ruleID][day] += countingInfo.count;
                        avgWaitTimeByRuleAndDay[rule.ruleID][day] += countingInfo.averageTime;
                        // Initialize if this rule doesn't have data for this Weekly
                        if (!countingInfoByDay[day].ContainsKey(rule.ruleID))
                        {
                            countingInfoByDay[day][rule.ruleID] = new CountingInfo();
                        }

                        // Accumulate counts and use the latest average time
                        countingInfoByDay[day][rule.ruleID].count += countingInfo.count;
                        countingInfoByDay[day][rule.ruleID].averageTime = countingInfo.averageTime;
                    }
                }
            }
            chartQueueManagementStatistics.Series.Clear();
            // Create series for counting data
            foreach (var rule in personQueueCountingResult.RuleList)
            {
                // Column series here are named "Area N", unlike the daily "Counts Area N".
                var barSeries = new Series
                {
                    Name = $"Area {rule.ruleID}",
                    Color = ruleColors[rule.ruleID],
                    ChartType = SeriesChartType.Column,
                    XValueType = ChartValueType.String
                };
                for (int i = 0; i < 7; i++)
                {
                    // This reverses the slot shift: slot i shows DayOfWeek (i + 1) % 7, so slot 0
                    // is Monday and slot 6 is (6 + 1) % 7 = 0, Sunday. The names come from the
                    // enum, so they are English whatever the localization.
                    var dayName = Enum.GetName(typeof(DayOfWeek), ((i + 1) % 7));
                    var point = new DataPoint
                    {
                        AxisLabel = dayName,
                        YValues = new double[] { countsByRuleAndDay[rule.ruleID][i] }
                    };
                    var tooltipText = $"{CoordinatorText.GetText(TextId.QueuemanagementStatistics_TotalPersonLabel)} : \n";
                    foreach (var keyValuePair in countingInfoByDay[i])
                    {
                        tooltipText += $"Area {keyValuePair.Key} : {keyValuePair.Value.count}\n";
                    }
                    tooltipText += $"{CoordinatorText.GetText(TextId.QueuemanagementStatistics_AverageWaitingTimeLabel)} : \n";
                    foreach (var keyValuePair in countingInfoByDay[i])
                    {
                        tooltipText += $"Area {keyValuePair.Key} : {keyValuePair.Value.averageTime}\n";
                    }
                    point.ToolTip = tooltipText.TrimEnd();
                    barSeries.Points.Add(point);
                }
                chartQueueManagementStatistics.Series.Add(barSeries);
            }

            // Create lines for average waiting time
            foreach (var rule in personQueueCountingResult.RuleList)
            {
                var lineSeries = new Series
                {
                    Name = $"Area {rule.ruleID} {CoordinatorText.GetText(TextId.QueuemanagementStatistics_AvgWaitingTimeLabel)}",
                    Color = ruleColors[rule.ruleID],
                    ChartType = SeriesChartType.Line,
                    XValueType = ChartValueType.String,
                    YAxisType = AxisType.Secondary
                };

                // Walks the 7 weekday slots with the same labels and tooltips as the columns.
                for (int hour = 0; hour < 7; hour++)
                {
                    var dayName = Enum.GetName(typeof(DayOfWeek), ((hour + 1) % 7));
                    var point = new DataPoint
                    {
                        AxisLabel = dayName,
                        YValues = new double[] { avgWaitTimeByRuleAndDay[rule.ruleID][hour] }
                    };
                    var tooltipText = $"{CoordinatorText.GetText(TextId.QueuemanagementStatistics_TotalPersonLabel)} : \n";
                    foreach (var keyValuePair in countingInfoByDay[hour])
                    {
                        tooltipText += $"Area {keyValuePair.Key} : {keyValuePair.Value.count}\n";
                    }
                    tooltipText += $"{CoordinatorText.GetText(TextId.QueuemanagementStatistics_AverageWaitingTimeLabel)} : \n";
                    foreach (var keyValuePair in countingInfoByDay[hour])
                    {
                        tooltipText += $"Area {keyValuePair.Key} : {keyValuePair.Value.averageTime}\n";
                    }
                    point.ToolTip = tooltipText.TrimEnd();
                    lineSeries.Points.Add(point);
                }

                chartQueueManagementStatistics.Series.Add(lineSeries);
            }

            chartQueueManagementStatistics.ChartAreas[0].AxisX.Title = string.Format(CoordinatorText.GetText(TextId.QueuemanagementStatistics_DayoftheWeekLabel));
            chartQueueManagementStatistics.ChartAreas[0].AxisY.Title = string.Format(CoordinatorText.GetText(TextId.QueuemanagementStatistics_TotalPersonLabel));
            chartQueueManagementStatistics.ChartAreas[0].AxisY2.Title = string.Format(CoordinatorText.GetText(TextId.QueuemanagementStatistics_AverageWaitingTimeLabel));
            chartQueueManagementStatistics.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
            chartQueueManagementStatistics.ChartAreas[0].AxisX.Interval = 1;
            chartQueueManagementStatistics.ChartAreas[0].RecalculateAxesScale();
            chartQueueManagementStatistics.Invalidate();
        }
        /// <summary>
        /// Uses 31 slots indexed by day of month minus one, so day 1 is slot 0 and day 31 is slot
        /// 30. Months shorter than 31 days leave the trailing slots at zero but still draw them,
        /// labelled "01" to "31". Entries from different months with the same day number add
        /// together.
        /// </summary>
        private void LoadQueueCountDataChartMonthly(PersonQueueCountingResult personQueueCountingResult)
        {
            ClearChart();
            var countsByRuleAndday = new Dictionary<int, double[]>();
            var avgWaitTimeByRuleAndday = new Dictionary<int, double[]>();
            var countingInfoByday = new Dictionary<int, Dictionary<int, CountingInfo>>();
            foreach (var rule in personQueueCountingResult.RuleList)
            {
                countsByRuleAndday[rule.ruleID] = new double[31];
                avgWaitTimeByRuleAndday[rule.ruleID] = new double[31];
            }

            // Initialize all possible day data
            for (int i = 0; i < 31; i++)
            {
                countingInfoByday[i] = new Dictionary<int, CountingInfo>();
            }
            foreach (var rule in personQueueCountingResult.RuleList)
            {
                foreach (var waitTimeRange in rule.WaitTimeRangeList)
                {
                    foreach (var countingInfo in waitTimeRange.CountingInfoList)
                    {
                        var day = countingInfo.startTime.Day - 1;
                        countsByRuleAndday[rule.ruleID][day] += countingInfo.count;
                        avgWaitTimeByRuleAndday[rule.ruleID][day] += countingInfo.averageTime;
                        // Initialize if this rule doesn't have data for this day
                        if (!countingInfoByday[day].ContainsKey(rule.ruleID))
                        {
                            countingInfoByday[day][rule.ruleID] = new CountingInfo();
                        }

                        // Accumulate counts and use the latest average time
                        countingInfoByday[day][rule.ruleID].count += countingInfo.count;
                        countingInfoByday[day][rule.ruleID].averageTime = countingInfo.averageTime;
                    }
                }
            }

            // Create series for counting data
            foreach (var rule in personQueueCountingResult.RuleList)
            {
                var barSeries = new Series
                {
                    Name = $"Area {rule.ruleID}",
                    Color = ruleColors[rule.ruleID],
                    ChartType = SeriesChartType.Column,
                    XValueType = ChartValueType.String
                };
                for (int i = 0; i < 31; i++)
                {
                    // Two-digit label, e.g. slot 4 shows "05".
                    string dayName = (i + 1).ToString("00");
                    var point = new DataPoint
                    {
                        AxisLabel = dayName,
                        YValues = new double[] { countsByRuleAndday[rule.ruleID][i] }
                    };
                    var tooltipText = $"{CoordinatorText.GetText(TextId.QueuemanagementStatistics_TotalPersonLabel)} : \n";
                    foreach (var keyValuePair in countingInfoByday[i])
                    {
                        tooltipText += $"Area {keyValuePair.Key} : {keyValuePair.Value.count}\n";
                    }
                    tooltipText += $"{CoordinatorText.GetText(TextId.QueuemanagementStatistics_AverageWaitingTimeLabel)} : \n";
                    foreach (var keyValuePair in countingInfoByday[i])
                    {
                        tooltipText += $"Area {keyValuePair.Key} : {keyValuePair.Value.averageTime}\n";
                    }
                    point.ToolTip = tooltipText.TrimEnd();
                    barSeries.Points.Add(point);
                }
                chartQueueManagementStatistics.Series.Add(barSeries);
            }

            // Create lines for average waiting time
            foreach (var rule in personQueueCountingResult.RuleList)
            {
                var lineSeries = new Series
                {
                    Name = $"Area {rule.ruleID} {CoordinatorText.GetText(TextId.QueuemanagementStatistics_AvgWaitingTimeLabel)}",
                    Color = ruleColors[rule.ruleID],
                    ChartType = SeriesChartType.Line,
                    XValueType = ChartValueType.String,
                    YAxisType = AxisType.Secondary
                };

                for (int day = 0; day < 31; day++)
                {
                    string dayName = (day + 1).ToString("00");
                    var point = new DataPoint
                    {
                        AxisLabel = dayName,
                        YValues = new double[] { avgWaitTimeByRuleAndday[rule.ruleID][day] }
                    };
                    var tooltipText = $"{CoordinatorText.GetText(TextId.QueuemanagementStatistics_TotalPersonLabel)} : \n";
                    foreach (var keyValuePair in countingInfoByday[day])
                    {
                        tooltipText += $"Area {keyValuePair.Key} : {keyValuePair.Value.count}\n";
                    }
                    tooltipText += $"{CoordinatorText.GetText(TextId.QueuemanagementStatistics_AverageWaitingTimeLabel)} : \n";
                    foreach (var keyValuePair in countingInfoByday[day])
                    {
                        tooltipText += $"Area {keyValuePair.Key} : {keyValuePair.Value.averageTime}\n";
                    }
                    point.ToolTip = tooltipText.TrimEnd();
                    lineSeries.Points.Add(point);
                }

                chartQueueManagementStatistics.Series.Add(lineSeries);
            }

            chartQueueManagementStatistics.ChartAreas[0].AxisX.Title = string.Format(CoordinatorText.GetText(TextId.QueuemanagementStatistics_DayoftheMonthLabel));
            chartQueueManagementStatistics.ChartAreas[0].AxisY.Title = string.Format(CoordinatorText.GetText(TextId.QueuemanagementStatistics_TotalPersonLabel));
            chartQueueManagementStatistics.ChartAreas[0].AxisY2.Title = string.Format(CoordinatorText.GetText(TextId.QueuemanagementStatistics_AverageWaitingTimeLabel));
            chartQueueManagementStatistics.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
            chartQueueManagementStatistics.ChartAreas[0].AxisX.Interval = 1;
            chartQueueManagementStatistics.ChartAreas[0].RecalculateAxesScale();
            chartQueueManagementStatistics.Invalidate();
        }
        /// <summary>
        /// Draws, per area, the share of each slot spent in the queue state as columns, with no
        /// line series and no secondary axis. Seconds per slot are summed per area and divided by
        /// totalSecondsInPeriod, which is the slot length divided by 100: 3600 / 100 = 36 for
        /// hourly slots and 86400 / 100 = 864 for daily slots. For example, 1800 seconds in the
        /// "09-10" slot gives 1800 / 36 = 50, drawn as 50%.
        /// </summary>
        private void LoadQueueTimeDataChart(PersonQueueTimeResult personQueueTimeResult, QueueManagementReportType reportType)
        {
            ClearChart();
            var totalTimeByRegion = new Dictionary<int, double>();
            var timeByRegionAndPeriod = new Dictionary<int, double[]>();
            var percentagesByRegionAndPeriod = new Dictionary<int, Dictionary<int, double>>();
            var totalSecondsInPeriod = 36.0;
            // The slot count drives the array sizes and the label loop: 24 hours, 7 weekdays, or
            // 31 days.
            int periodCount = 0;
            switch (reportType)
            {
                case QueueManagementReportType.Daily:
                    periodCount = 24;
                    break;

                case QueueManagementReportType.Weekly:
                    totalSecondsInPeriod = 864.0;
                    periodCount = 7;
                    break;

                case QueueManagementReportType.Monthly:
                    totalSecondsInPeriod = 864.0;
                    periodCount = 31;
                    break;
            }


            foreach (var rule in personQueueTimeResult.RuleList)
            {
                totalTimeByRegion[rule.ruleID] = 0;
                timeByRegionAndPeriod[rule.ruleID] = new double[periodCount];
            }

            // The first pass totals each area's time over all slots; that total only decides
            // between dividing and writing zero below.
            foreach (var rule in personQueueTimeResult.RuleList)
            {
                foreach (var countRange in rule.CountRangeList)
                {
                    foreach (var timeInfo in countRange.TimeInfoList)
                    {
                        totalTimeByRegion[rule.ruleID] += timeInfo.time;
                    }
                }
            }

            foreach (var rule in personQueueTimeResult.RuleList)
            {
                foreach (var countRange in rule.CountRangeList)
                {

                    foreach (var timeInfo in countRange.TimeInfoList)
                    {
                        // Slot index computed with the same mappings as the counting builders: the
                        // hour, the Monday-first weekday, or the day of month minus one.
                        var hour = 0;
                        switch (reportType)
                        {
                            case QueueManagementReportType.Daily:
                                hour = timeInfo.startTime.Hour;
                                break;
                            case QueueManagementReportType.Weekly:
                                hour = (int)timeInfo.startTime.DayOfWeek;
                                hour = (hour + 6) % 7;
                                break;
                            case QueueManagementReportType.Monthly:
                                hour = timeInfo.startTime.Day - 1;
                                break;
                        }
                        if (timeInfo.time != 0)
                        {
                            timeByRegionAndPeriod[rule.ruleID][hour] += timeInfo.time;
                        }
                    }
                }
            }


            // Calculate percentages for each region and period
            for (int hour = 0; hour < periodCount; hour++)
            {
                // Percentages are keyed by slot first and then by area, so the tooltip can list
                // all areas for one slot.
                percentagesByRegionAndPeriod[hour] = new Dictionary<int, double>();
                foreach (var rule in personQueueTimeResult.RuleList)
                {
                    // An area with no time anywhere gets 0 in every slot.
                    if (totalTimeByRegion[rule.ruleID] > 0)
                    {
                        percentagesByRegionAndPeriod[hour][rule.ruleID] = timeByRegionAndPeriod[rule.ruleID][hour] / totalSecondsInPeriod;
                    }
                    else
                    {
                        percentagesByRegionAndPeriod[hour][rule.ruleID] = 0;
                    }
                }
            }
            chartQueueManagementStatistics.Series.Clear();

            foreach (var rule in personQueueTimeResult.RuleList)
            {
                var barSeries = new Series
                {
                    Name = $"Area {rule.ruleID}",
                    Color = ruleColors[rule.ruleID],
                    ChartType = SeriesChartType.Column,
                    XValueType = ChartValueType.String
                };
                for (int i = 0; i < periodCount; i++)
                {
                    // Labels follow the counting charts: "09-10" for hours, English weekday names
                    // starting Monday, and "01" to "31" for days.
                    string periodName = "";
                    switch (reportType)
                    {
                        case QueueManagementReportType.Daily:
                            periodName = $"{i:00}-{i + 1:00}";
                            break;
                        case QueueManagementReportType.Weekly:
                            DayOfWeek dayOfWeek = (DayOfWeek)((i + 1) % 7);
                            periodName = dayOfWeek.ToString();
                            break;
                        case QueueManagementReportType.Monthly:
                            periodName = $"{(i+1):00}";
                            break;
                    }

                    var percentage = percentagesByRegionAndPeriod[i][rule.ruleID];
                    var point = new DataPoint
                    {
                        AxisLabel = periodName,
                        YValues = new double[] { percentage }
                    };
                    // The tooltip shows every area's percentage for this slot with two decimals,
                    // e.g. 50 prints as "50.00%".
                    var tooltipText = "Waiting type:\n";
                    foreach (var keyValuePair in percentagesByRegionAndPeriod[i])
                    {
                        tooltipText += $"Area {keyValuePair.Key} : {keyValuePair.Value:F2}%\n";
                    }
                    point.ToolTip = tooltipText.TrimEnd();
                    barSeries.Points.Add(point);
                }

                chartQueueManagementStatistics.Series.Add(barSeries);
            }

            // The daily X title formats the time label into a localized hours template; weekly and
            // monthly reuse the counting charts' titles.
            chartQueueManagementStatistics.ChartAreas[0].AxisX.Title = reportType == QueueManagementReportType.Weekly ? CoordinatorText.GetText(TextId.QueuemanagementStatistics_DayoftheWeekLabel) : reportType == QueueManagementReportType.Daily ? string.Format(CoordinatorText.GetText(TextId.HikvisionDeviceAutoArchiveOptionMoreHours), " (" + CoordinatorText.GetText(TextId.HikvisionDeviceObjectCountingStatisticsLabelTime) + ")") : CoordinatorText.GetText(TextId.QueuemanagementStatistics_DayoftheMonthLabel);
            chartQueueManagementStatistics.ChartAreas[0].AxisY.Title = string.Format("{0}, {1}", CoordinatorText.GetText(TextId.QueuemanagementStatistics_AvgWaitingTimeLabel), "(%)");
            // Adds a percent sign to Y-axis labels; ClearChart resets this format, so a later
            // counting chart does not keep it.
            chartQueueManagementStatistics.ChartAreas[0].AxisY.LabelStyle.Format = $"{{0}}%";
            // Time charts have no line series, so the secondary axis stays hidden.
            chartQueueManagementStatistics.ChartAreas[0].AxisY2.Enabled = AxisEnabled.False;
            chartQueueManagementStatistics.ChartAreas[0].RecalculateAxesScale();
            chartQueueManagementStatistics.Invalidate();
        }

        /// <summary>
        /// Resets everything a builder may change: it removes all series, clears the axis titles,
        /// hides the secondary Y axis and drops any percent label format, so charts of different
        /// kinds do not carry settings over. The designer's single "Value" series is removed by the
        /// first call as well.
        /// </summary>
        private void ClearChart()
        {
            chartQueueManagementStatistics.Series.Clear();
            chartQueueManagementStatistics.ChartAreas[0].AxisX.Title = string.Empty;
            chartQueueManagementStatistics.ChartAreas[0].AxisY.Title = string.Empty;
            chartQueueManagementStatistics.ChartAreas[0].AxisY2.Enabled = AxisEnabled.False;
            chartQueueManagementStatistics.ChartAreas[0].AxisX.Interval = 1;
            chartQueueManagementStatistics.ChartAreas[0].AxisY.LabelStyle.Format = string.Empty;
        }
        /// <summary>
        /// Supplies the chart's built-in tooltip from the ToolTip text each builder stored on its
        /// data points; the handler is attached in PopulateData.
        /// </summary>
        private void Chart_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            // Check if the hit test was on an element (e.g., a point in the chart)
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
            {
                // Get the custom tooltip based on the data point
                var dataPoint = e.HitTestResult.Object as DataPoint;
                if (dataPoint != null)
                {
                    e.Text = dataPoint.ToolTip;
                }
            }
        }
    }
}

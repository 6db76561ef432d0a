/*
 * Shows a modal dialog of heat map statistics for one camera. It does not fetch any data itself.
 * Each time the report type, statistic type, heat map kind or date changes, it raises
 * HeatMapDataRetrieve with the camera and the current selections. Results come back through the
 * public members: PopulateData fills the colour-scale labels, ShowData draws the time chart, and
 * CameraHeatMapImage sets the space image. Export either raises HeatMapDataExport, whose
 * subscriber can pass rows to ExportDataToCsv, or saves the shown image directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EvsaNia.Properties;
using FenvoBex.TruNav.CommonUi;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// Modal form bound to a single Camera for its whole life; every request it raises carries that
    /// camera.
    /// </summary>
    public class HikVisionNetraCameraHeatMap : NavModalForm
    {
        #region Public Properties

        //Retrieves which statistics type has been checked. 
        public ObjectCountingType ReportType
        {
            get
            {
                // Checks the buttons from Yearly down to Weekly. If none of those three is
                // checked, the result falls back to Daily.
                if (radioButtonYearly.Checked)
                    return ObjectCountingType.Yearly;
                else if (radioButtonMonthly.Checked)
                    return ObjectCountingType.Monthly;
                else if (radioButtonWeekly.Checked)
                    return ObjectCountingType.Weekly;
                else
                    return ObjectCountingType.Daily;
            }
        }

        //An indicator showing whether the statistics are by dwell time;
        //If false the statistics are by people count 
        public bool ByDwellTime
        {
            get
            {
                // Only this button decides the value. ByPeopleCount is read separately, so each
                // property reflects just its own button.
                return radioButtonDwellTime.Checked;
            }
        }

        //An indicator showing whether the statistics are by people count;
        //If false the statistics are by dwell time;  
        public bool ByPeopleCount
        {
            get
            {
                return radioButtonPeopleCount.Checked;
            }
        }

        //Retrieves the selected date for query
        public DateTime SelectedDate
        {
            get
            {
                // Read at the moment an event fires, so each request uses whatever date is then in
                // the picker.
                return dateTimePickerSelectedDate.SelectedDateTime;
            }
        }

        //Retrieves which type of heat map has been checked
        //if False the space heat map has been checked
        //else the time heat map has been checked
        public bool TimeHeatMap
        {
            get
            {
                // False means the space heat map, shown as an image rather than as a chart.
                return radioButtonTimeHeatMap.Checked;
            }
        }

        //Sets the Heat Map Image
        public Image CameraHeatMapImage
        {
            set
            {
                // Only puts the image into the picture box. It shows on screen only while
                // SetChartType has the space heat map visible.
                pictureBoxSpaceHeat.Image = value;
            }
        }

        #endregion

        #region Private Member Variables

        /// <summary>
        /// Set once in the constructor. It is passed to every raised event and used for the dialog
        /// title and the default export file names.
        /// </summary>
        private Camera _camera;
        /// <summary>
        /// Last mouse position seen over the chart. It stays null until the first move, so the
        /// first move is always processed.
        /// </summary>
        private Point? prevPosition = null;
        /// <summary>
        /// One ToolTip instance holds both the radio-button label tips set in LocalizeControls and
        /// the value tip shown over chart points.
        /// </summary>
        private ToolTip tooltip = new ToolTip();

        #endregion

        #region Constructor
        /// <summary>
        /// The caller supplies the camera whose device address and title appear in the form.
        /// </summary>
        public HikVisionNetraCameraHeatMap( Camera camera )
        {
            InitializeComponent();
            // Stored before LocalizeControls runs, because the window title reads
            // _camera.Device.Address.
            _camera = camera;

            //Sets the selected date to be today
            dateTimePickerSelectedDate.Value = DateTime.Now;

            // Runs after the picker is set. If the picker raises ValueChanged at that point, no
            // handler can be attached yet, so FireHeatMapDataRetrieve raises nothing.
            LocalizeControls();
        }

        //Localizes the Controls
        private void LocalizeControls()
        {
            // The localized title is a format string; the device address fills its first
            // placeholder.
            Text = string.Format( CoordinatorText.GetText( TextId.HikvisionCameraHeatMapStatisticsTitle ),
                _camera.Device.Address );
            groupBoxReportType.Text = CoordinatorText.GetText( TextId.HikvisionDeviceObjectCountingStatisticsLabelReportType );
            radioButtonDaily.Text = CoordinatorText.GetText( TextId.HikvisionDeviceObjectCountingStatisticsRadiobuttonDailyReport );
            radioButtonWeekly.Text = CoordinatorText.GetText( TextId.HikvisionDeviceObjectCountingStatisticsRadiobuttonWeeklyReport );
            radioButtonMonthly.Text = CoordinatorText.GetText( TextId.HikvisionDeviceObjectCountingStatisticsRadiobuttonMonthlyReport );
            radioButtonYearly.Text = CoordinatorText.GetText( TextId.HikvisionDeviceObjectCountingStatisticsRadiobuttonYearlyReport );

            groupBoxGraphType.Text = CoordinatorText.GetText( TextId.HikvisionCameraHeatMapStatisticsStatisticalResults );
            radioButtonSpaceHeatMap.Text = CoordinatorText.GetText( TextId.HikvisionCameraHeatMapStatisticsRadiobuttonSpaceHeatMap );
            radioButtonTimeHeatMap.Text = CoordinatorText.GetText( TextId.HikvisionCameraHeatMapStatisticsRadiobuttonTimeHeatMap );
            labelTime.Text = CoordinatorText.GetText( TextId.HikvisionDeviceObjectCountingStatisticsLabelTime );

            groupBoxColor.Text = CoordinatorText.GetText( TextId.HikvisionCameraHeatMapStatisticsColorSchemes );
            labelColorLow.Text = CoordinatorText.GetText( TextId.CommonLabelLow );
            labelHighColor.Text = CoordinatorText.GetText( TextId.CommonLabelHigh );
            buttonClose.Text = CoordinatorText.GetText( TextId.CommonButtonClose );

            //Localized the Y axis title
            chartHeatMapStatistics.ChartAreas[0].AxisY.Title = CoordinatorText.GetText( TextId.HikvisionCameraTimeMapDwellTime );
            //Localized the X axis title
            chartHeatMapStatistics.ChartAreas[0].AxisX.Title = CoordinatorText.GetText( TextId.HikvisionDeviceNetworkLabelTimeSyncHour );

            groupBoxStatisticsType.Text = CoordinatorText.GetText( TextId.HikvisionCameraHeatMapStatistics );
            radioButtonDwellTime.Text = CoordinatorText.GetText( TextId.HikvisionCameraHeatMapDwellTime );
            radioButtonPeopleCount.Text = CoordinatorText.GetText( TextId.HikvisionCameraHeatMapPeopleNumber );

            // Attaches each localized caption as a tip on the label part of its round radio
            // button.
            tooltip.SetToolTip( radioButtonDwellTime.ToolTipLabel, radioButtonDwellTime.Text );
            tooltip.SetToolTip( radioButtonPeopleCount.ToolTipLabel, radioButtonPeopleCount.Text );
            tooltip.SetToolTip( radioButtonSpaceHeatMap.ToolTipLabel, radioButtonSpaceHeatMap.Text );
            tooltip.SetToolTip( radioButtonTimeHeatMap.ToolTipLabel, radioButtonTimeHeatMap.Text );
            tooltip.SetToolTip( radioButtonDaily.ToolTipLabel, radioButtonDaily.Text );
            tooltip.SetToolTip( radioButtonWeekly.ToolTipLabel, radioButtonWeekly.Text );
            tooltip.SetToolTip( radioButtonMonthly.ToolTipLabel, radioButtonMonthly.Text );
            tooltip.SetToolTip( radioButtonYearly.ToolTipLabel, radioButtonYearly.Text );

        }

        #endregion

        #region Public Interface
        /// <summary>
        /// Populates the Max and Min Data Value in the heat map statistic page
        /// </summary>
        /// <param name="info">HeatMap Picture Info from Hikvision camera, in which save the Max and Min heat map data values.</param>
        public void PopulateData(HeatMapPicInfo info)
        {
            // A null info leaves both labels as they were.
            if (info == null)
            {
                return;
            }
            else
            {
                // People count shows both the maximum and the minimum. Dwell time formats only
                // MaxValue and shows a fixed zero for the low end. If neither statistic button is
                // checked, nothing changes.
                if (radioButtonPeopleCount.Checked)
                {
                    labelHighCount.Text = string.Format("({0} Person(s))", info.MaxValue);
                    labelLowCount.Text = string.Format("({0} Person(s))", info.MinValue);
                }
                else if (radioButtonDwellTime.Checked)
                {
                    string highDateTimeStr;
                    // MaxValue is taken as seconds. The branches below start from the largest
                    // non-zero unit. For example, 3725 s gives 1 h 2 min 5 s and becomes "(1h 2min
                    // 5s)".
                    TimeSpan highDateTime = TimeSpan.FromSeconds(info.MaxValue);
                    if (highDateTime.Days > 0)
                    {
                        // The trimmed values are strings, which ignore the D2 specifier and print
                        // as they are. Only the Seconds argument here is an int, so D2 pads it,
                        // e.g. 90061 s gives "(1d 1h 1min 01s)".
                        highDateTimeStr = string.Format("({0:D2}d {1:D2}h {2:D2}min {3:D2}s)",
                                                 highDateTime.Days.ToString().TrimStart('0'),
                                                 highDateTime.Hours.ToString().TrimStart('0'),
                                                 highDateTime.Minutes.ToString().TrimStart('0'),
                                                 highDateTime.Seconds);
                    }
                    else if (highDateTime.Hours > 0)
                    {
                        highDateTimeStr = string.Format("({0:D2}h {1:D2}min {2:D2}s)",
                                                 highDateTime.Hours.ToString().TrimStart('0'),
                                                 highDateTime.Minutes.ToString().TrimStart('0'),
                                                 highDateTime.Seconds.ToString().TrimStart('0'));
                    }
                    else if (highDateTime.Minutes > 0)
                    {
                        highDateTimeStr = string.Format("({0:D2}min {1:D2}s)",
                                                 highDateTime.Minutes.ToString().TrimStart('0'),
                                                 highDateTime.Seconds.ToString().TrimStart('0'));
                    }
                    else
                    {
                        // Trimming zeros from "0" leaves an empty string, so zero seconds first
                        // produces "(s)".
                        highDateTimeStr = string.Format("({0:D2}s)",
                                                 highDateTime.Seconds.ToString().TrimStart('0'));
                        // Turns that empty result into a readable zero.
                        if (highDateTimeStr == "(s)")
                            highDateTimeStr = "(0 s)";
                    }
                    labelHighCount.Text = highDateTimeStr;
                    // The low label is always zero seconds here, whatever MinValue holds.
                    labelLowCount.Text = "          (0 s)";
                }
            }
        }

        /// <summary>
        /// Displays the heat map statistics chart
        /// </summary>
        /// <param name="results">The heat map data in array for plot chart</param>
        public void ShowData(CountingStatisticsElement[] results)
        {
            // Becomes true only in dwell-time mode when some value exceeds 180 s. It then switches
            // both the Y title and every plotted value to minutes.
            bool over180 = false;
            // In people-count mode the Y title is left as set by
            // radioButtonPeopleCount_CheckedChanged.
            if (ByDwellTime)
            {
                //Setting the label of the Y axis in unit: s
                chartHeatMapStatistics.ChartAreas[0].AxisY.Title = string.Format("{0} (s)", CoordinatorText.GetText(TextId.HikvisionCameraTimeMapDwellTime));

                if (results != null)
                {
                    //Iterate all the statistics value to check whether one of the statistics value is over 180seconds/3mins
                    //If over 180seconds, the unit of y axis will be set to be minite (min)
                    foreach (CountingStatisticsElement countingStaticticsElement in results)
                    {
                        // One value over 180 is enough to switch the unit, so the loop stops at
                        // the first match.
                        if (countingStaticticsElement.Value > 180)
                        {
                            over180 = true;
                            chartHeatMapStatistics.ChartAreas[0].AxisY.Title =
                                string.Format("{0} (min)", CoordinatorText.GetText(TextId.HikvisionCameraTimeMapDwellTime));
                            break;
                        }
                    }
                }
            }
            //Clears all current chart data
            chartHeatMapStatistics.Series[0].Points.Clear();
            // The old points are cleared before this, so a null or empty array leaves an empty
            // chart.
            chartHeatMapStatistics.Series[0].MarkerStyle = MarkerStyle.Circle;

            //Retrieves the data value and set the data point value on each graph point
            if (results != null && results.Length > 0)
            {
                for (int i = 0; i < results.Length; i++)
                {
                    // Values are converted as text. With over180, 240 s becomes "4" and 90 s
                    // becomes "1.5", keeping one unit for the whole series.
                    string statistics_value = results[i].Value.ToString();
                    if (over180)
                        statistics_value =
                            TimeSpan.FromSeconds(results[i].Value).TotalMinutes.ToString();
                    // X labels are 1-based positions, so for the third element "3". Weekly reports
                    // use the weekday name of each element's start instead, which is why the
                    // weekly handler blanks the X axis title.
                    var x_value = (i + 1).ToString();  // set x value of data point
                    if (ReportType == ObjectCountingType.Weekly)
                        x_value = results[i].ElementTimeStart.DayOfWeek.ToString();
                    //Sets the point value (x, y)
                    chartHeatMapStatistics.Series[0].Points.AddXY(x_value, statistics_value);

                }
            }
        }

        /// <summary>
        /// Set the chart type as Space Heat Map and Time Heat Map
        /// </summary>
        private void SetChartType()
        {
            // Space mode shows the image and the colour legend and hides the chart. Time mode does
            // the reverse and draws the series as a line. The export button caption follows the
            // mode, so buttonExport_Click and the caption stay in step.
            if (radioButtonSpaceHeatMap.Checked)
            {
                buttonExport.Text = CoordinatorText.GetText( TextId.HikvisionCameraHeatMapStatisticsButtonExportImage );
                chartHeatMapStatistics.Visible = false;
                pictureBoxSpaceHeat.Visible = true;
                groupBoxColor.Visible = true;
            }
            else
            {
                buttonExport.Text = CoordinatorText.GetText( TextId.HikvisionDeviceObjectCountingStatisticsButtonExportToCsv );
                pictureBoxSpaceHeat.Visible = false;
                groupBoxColor.Visible = false;
                chartHeatMapStatistics.Visible = true;
                chartHeatMapStatistics.Series[0].ChartType = SeriesChartType.Line;
            }
        }


        //Retrieves the heat map data
        public event HeatMapDataHandler HeatMapDataRetrieve;
        /// <summary>
        /// Fires the HeatMapDataRetrieve event
        /// </summary>
        private void FireHeatMapDataRetrieve()
        {
            // Raised only when there is a subscriber. The arguments are read from the controls at
            // call time.
            if (HeatMapDataRetrieve != null)
                HeatMapDataRetrieve(_camera, ReportType, SelectedDate, TimeHeatMap);
        }

        //Exports the Time Heat Map data to csv file
        public event HeatMapDataHandler HeatMapDataExport;
        /// <summary>
        /// Fires the HeatMapDataExport event for exporting time heat map data to csv file
        /// </summary>
        private void FireHeatMapDataExport()
        {
            // Same arguments as the retrieve event. The subscriber is responsible for producing
            // the rows, for example by calling ExportDataToCsv.
            if (HeatMapDataExport != null)
                HeatMapDataExport(_camera, ReportType, SelectedDate, TimeHeatMap);
        }

        #endregion

        #region Private Functions

        //This function retrieves time heat map data when the time heat map radio button has been selected
        private void radioButtonTimeHeatMap_CheckedChanged( object sender, EventArgs e )
        {
            // Visibility is switched before the request, so the returned data lands in the control
            // that is shown.
            SetChartType();
            FireHeatMapDataRetrieve();
        }

        //This function retrieves the space heat map data when the space heat map radio button has been checked
        private void radioButtonSpaceHeatMap_CheckedChanged( object sender, EventArgs e )
        {
            SetChartType();
            FireHeatMapDataRetrieve();
        }

        //Retrieve statistics when user changes the value of weekly radio button
        private void radioButtonWeekly_CheckedChanged( object sender, EventArgs e )
        {
            // Weekly X values are weekday names, so no axis caption is shown.
            chartHeatMapStatistics.ChartAreas[0].AxisX.Title = "";
            FireHeatMapDataRetrieve();
        }

        //Retrieve statistics when user changes the value of monthly radio button
        private void radioButtonMonthly_CheckedChanged( object sender, EventArgs e )
        {
            // Monthly points are labelled by date, so the axis caption is the localized date
            // title.
            chartHeatMapStatistics.ChartAreas[0].AxisX.Title = CoordinatorText.GetText(TextId.ChartAreaAxixTitleDate);
            FireHeatMapDataRetrieve();
        }

        //Retrieve statistics when user changes the value of annually radio button
        private void radioButtonAnnually_CheckedChanged( object sender, EventArgs e )
        {
            // Annual points correspond to months, so the axis caption is the localized month
            // title.
            chartHeatMapStatistics.ChartAreas[0].AxisX.Title = CoordinatorText.GetText(TextId.ChartAreaAxixTitleMonth);
            FireHeatMapDataRetrieve();
        }

        //Retrieve statistics when user changes the value of daily radio button
        private void radioButtonDaily_CheckedChanged( object sender, EventArgs e )
        {
            // Restores the hour caption, which is also the default set in LocalizeControls.
            chartHeatMapStatistics.ChartAreas[0].AxisX.Title = CoordinatorText.GetText( TextId.HikvisionDeviceNetworkLabelTimeSyncHour );
            FireHeatMapDataRetrieve();
        }

        //Retrieves statistics when use select the date from date picket control
        private void dateTimePickerSelectedDate_ValueChanged( object sender, EventArgs e )
        {
            // Any new date triggers a fresh request with the current report and map settings.
            FireHeatMapDataRetrieve();
        }

        //Export heat map data to csv file or heat map image to bitmap
        private void buttonExport_Click( object sender, EventArgs e )
        {
            // Time mode hands export to the subscriber. Space mode saves the displayed image
            // itself.
            if (TimeHeatMap)
                FireHeatMapDataExport();  //if currently is time heat map, fire HeatMapDataExport to export heat map data to csv
            else
                ExportImageData();  //if currently is space heat mao, export heat map to bitmap
        }

        /// <summary>
        /// Exports the heat map data to image
        /// </summary>
        private void ExportImageData()
        {
            // Nothing to save until an image has been assigned through CameraHeatMapImage.
            if (pictureBoxSpaceHeat.Image == null)
            {
                return;
            }
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Title = CoordinatorText.GetText( TextId.HikvisionCameraHeatMapStatisticsExportHeader );
                saveFileDialog.Filter = @"Image Files (*.bmp)|*.bmp";
                saveFileDialog.InitialDirectory = Environment.GetFolderPath( Environment.SpecialFolder.Desktop );
                saveFileDialog.RestoreDirectory = true;
                // Proposes a file name built from the device title. The dialog starts on the
                // desktop and puts the working directory back afterwards.
                saveFileDialog.FileName = string.Format( "{0}-HeatMapImage", _camera.Device.Title );
                saveFileDialog.FilterIndex = 0;
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    // A cancelled dialog writes nothing.
                    return;
                }
                // Only the chosen file name is passed. The .bmp filter does not pass an
                // ImageFormat to Save.
                pictureBoxSpaceHeat.Image.Save( saveFileDialog.FileName );

            }
        }

        /// <summary>
        /// Retrieves the csv header
        /// </summary>
        /// <returns>Returns a list of string as csv headers</returns>
        private List<string> GetExportHeader()
        {
            // The column order here must match the order in which each row writes its start time,
            // end time and value.
            return new List<string>
                {
                   CoordinatorText.GetText(TextId.CommonTextStartTime),   //Start Time
                   CoordinatorText.GetText(TextId.CommonTextEndTime),   //End Time
                   CoordinatorText.GetText(TextId.HikvisionCameraHeatMapStatisticsExportColValue),   //Value
                };
        }

        //Exports the time heat map data to CSV
        public void ExportDataToCsv(CountingStatisticsElement[] results)
        {
            // The dialog is disposed by the using block whether or not a file is written.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Title = CoordinatorText.GetText( TextId.HikvisionCameraHeatMapStatisticsExportHeader );
                saveFileDialog.Filter = @"CSV Files (*.csv)| *.csv";
                saveFileDialog.InitialDirectory = Environment.GetFolderPath( Environment.SpecialFolder.Desktop );
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.FileName = string.Format( "{0}-HeatMapTime.csv", _camera.Device.Title );
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    // A cancelled dialog writes nothing.
                    return;
                }
                // The whole file is built in memory as one string and written once at the end.
                string lines = string.Empty;
                List<string> headers = GetExportHeader();
                for (int i = 0; i < headers.Count; i++)
                {
                    // Every header is followed by a comma, so the first line reads
                    // "Start,End,Value," followed by CRLF.
                    lines += headers[i] + ",";
                }

                lines += "\r\n";

                // Each element becomes one line with start and end formatted by DateTime.ToString
                // and the raw value. Minute conversion does not apply here, so values stay in
                // seconds.
                foreach (CountingStatisticsElement countingStaticticsElement in results)
                {
                    lines +=
                        string.Format( "{0},{1},{2}",
                                            countingStaticticsElement.ElementTimeSpan.StartTime.ToString(),
                                           countingStaticticsElement.ElementTimeSpan.EndTime.ToString(),
                                           countingStaticticsElement.Value);

                    lines += "\r\n";
                }

                // Creates the file or replaces any existing content at the chosen path.
                File.WriteAllText( saveFileDialog.FileName, lines );

            }
        }
        
        //Changes the Y axis text when user select dwell time radio button
        private void radioButtonDwellTime_CheckedChanged( object sender, EventArgs e )
        {
            // Sets the plain dwell-time caption. ShowData later adds the "(s)" or "(min)" unit
            // when data arrives.
            chartHeatMapStatistics.ChartAreas[0].AxisY.Title = CoordinatorText.GetText( TextId.HikvisionCameraTimeMapDwellTime );
            FireHeatMapDataRetrieve();
        }

        //Changes the Y axis title when user select people count radio button
        private void radioButtonPeopleCount_CheckedChanged( object sender, EventArgs e )
        {
            // People-count values have no unit suffix, and ShowData keeps this caption as it is.
            chartHeatMapStatistics.ChartAreas[0].AxisY.Title = CoordinatorText.GetText( TextId.HikvisionCameraTimeMapPeopleNumber );
            FireHeatMapDataRetrieve();
        }
        private void chartHeatMapStatistics_MouseMove(object sender, MouseEventArgs e)
        {
            var position = e.Location;
            // Mouse events can repeat without any movement. Skipping an unchanged position avoids
            // clearing and re-showing the tip, which would make it flicker.
            if (prevPosition.HasValue && position == prevPosition.Value)
                return;

            // Clears the previous value tip before a new hit test decides whether to show another.
            tooltip.RemoveAll();
            prevPosition = position;
            // Asks only for data points under the cursor.
            var results = chartHeatMapStatistics.HitTest(position.X, position.Y, false, ChartElementType.DataPoint);
            foreach (var result in results)
            {
                if (result.ChartElementType == ChartElementType.DataPoint)
                {
                    var dataPoint = result.Object as DataPoint;
                    // Converts the point's Y value to a pixel row so it can be compared with the
                    // mouse position.
                    var pointYPixel = result.ChartArea.AxisY.ValueToPixelPosition(dataPoint.YValues[0]);

                    // Shows the tip only when the cursor is within 2 pixels vertically of the
                    // point. For example, a point at pixel 120.4 with the mouse at 121 differs by
                    // 0.6 and shows; the tip is drawn 15 px above the cursor.
                    if (Math.Abs(e.Y - pointYPixel) < 2)
                    {
                        tooltip.Show(string.Format("Value : {0}", dataPoint.YValues[0]),
                            this.chartHeatMapStatistics, e.X, e.Y - 15);
                    }

                }
            }
        }

        #endregion

        #region Life Cycle Functions

        protected override void Dispose( bool disposing )
        {
            // Releases the designer container when it exists, then lets the base form clean up the
            // rest.
            if (disposing && ( components != null ))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void HikVisionNetraCameraHeatMap_Load( object sender, EventArgs e )
        {
            // The designer starts with the chart, the picture box and the colour legend in their
            // designer states. Running SetChartType here shows the controls for the default space
            // heat map and sets the export caption to match.
            SetChartType();
        }

        private void buttonClose_Click( object sender, EventArgs e )
        {
            // buttonClose is also the form's CancelButton with a Cancel result, so Esc closes the
            // form the same way.
            Close();
        }

        #endregion

        #region Windows Form Designer Generated Code

        /// <summary>
        /// Designer container for components. It is disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;
        private Chart chartHeatMapStatistics;
        private Panel panelStatisticsParameters;
        private RoundRadioButton radioButtonTimeHeatMap;
        private RoundRadioButton radioButtonSpaceHeatMap;
        private Label labelTime;
        private RoundRadioButton radioButtonYearly;
        private RoundRadioButton radioButtonMonthly;
        private RoundRadioButton radioButtonWeekly;
        private RoundRadioButton radioButtonDaily;
        private Panel panelChartTypes;
        private NavButton buttonExport;
        private NavButton buttonClose;
        private GroupBox groupBoxGraphType;
        private GroupBox groupBoxReportType;
        private GroupBox groupBoxColor;
        private Label labelColorLow;
        private Label labelHighColor;
        private PictureBox pictureBoxSpaceHeat;
        private Panel panelTop;
        private PictureBox pictureBoxHeatMaptip;
        private NavDateTimePicker dateTimePickerSelectedDate;
        private GroupBox groupBoxStatisticsType;
        private RoundRadioButton radioButtonDwellTime;
        private RoundRadioButton radioButtonPeopleCount;
        private Label labelLowCount;
        private Label labelHighCount;

        /// <summary>
        /// Starts with Daily, Dwell Time and Space Heat Map checked; these Checked values are set
        /// before their handlers are attached, so building the form fires no requests. The X axis
        /// has interval 1 so every point gets a label, and the legend is off. The SetChildIndex
        /// calls put the fill panel at the top of the z-order, so it docks last and takes the space
        /// the two bottom panels leave.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            chartHeatMapStatistics = new Chart();
            panelStatisticsParameters = new Panel();
            groupBoxStatisticsType = new GroupBox();
            radioButtonDwellTime = new RoundRadioButton();
            radioButtonPeopleCount = new RoundRadioButton();
            dateTimePickerSelectedDate = new NavDateTimePicker();
            groupBoxColor = new GroupBox();
            labelLowCount = new Label();
            labelHighCount = new Label();
            pictureBoxHeatMaptip = new PictureBox();
            labelColorLow = new Label();
            labelHighColor = new Label();
            groupBoxGraphType = new GroupBox();
            radioButtonSpaceHeatMap = new RoundRadioButton();
            radioButtonTimeHeatMap = new RoundRadioButton();
            groupBoxReportType = new GroupBox();
            radioButtonDaily = new RoundRadioButton();
            radioButtonWeekly = new RoundRadioButton();
            radioButtonMonthly = new RoundRadioButton();
            radioButtonYearly = new RoundRadioButton();
            labelTime = new Label();
            panelChartTypes = new Panel();
            buttonExport = new NavButton();
            buttonClose = new NavButton();
            pictureBoxSpaceHeat = new PictureBox();
            panelTop = new Panel();
            ( (System.ComponentModel.ISupportInitialize)chartHeatMapStatistics ).BeginInit();
            panelStatisticsParameters.SuspendLayout();
            groupBoxStatisticsType.SuspendLayout();
            groupBoxColor.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)pictureBoxHeatMaptip ).BeginInit();
            groupBoxGraphType.SuspendLayout();
            groupBoxReportType.SuspendLayout();
            panelChartTypes.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)pictureBoxSpaceHeat ).BeginInit();
            panelTop.SuspendLayout();
            SuspendLayout();
            // 
            // chartHeatMapStatistics
            // 
            chartHeatMapStatistics.BackColor = Color.FromArgb( 35, 41, 48 );
            chartHeatMapStatistics.BackGradientStyle = GradientStyle.TopBottom;
            chartHeatMapStatistics.BackSecondaryColor = Color.White;
            chartHeatMapStatistics.BorderlineColor = Color.Silver;
            chartHeatMapStatistics.BorderSkin.BorderColor = Color.Silver;
            chartHeatMapStatistics.BorderSkin.BorderDashStyle = ChartDashStyle.Solid;
            chartArea1.AxisX.Interval = 1D;
            chartArea1.AxisY.Title = "Heat Value";
            chartArea1.BackColor = Color.Transparent;
            chartArea1.BackGradientStyle = GradientStyle.TopBottom;
            chartArea1.Name = "ChartArea1";
            chartHeatMapStatistics.ChartAreas.Add( chartArea1 );
            chartHeatMapStatistics.Dock = DockStyle.Fill;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            chartHeatMapStatistics.Legends.Add( legend1 );
            chartHeatMapStatistics.Location = new Point( 0, 0 );
            chartHeatMapStatistics.Name = "chartHeatMapStatistics";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Value";
            chartHeatMapStatistics.Series.Add( series1 );
            chartHeatMapStatistics.Size = new Size( 909, 363 );
            chartHeatMapStatistics.TabIndex = 0;
            chartHeatMapStatistics.Text = "chart1";
            chartHeatMapStatistics.Visible = false;
            chartHeatMapStatistics.MouseMove += new MouseEventHandler(this.chartHeatMapStatistics_MouseMove);

            // 
            // panelStatisticsParameters
            // 
            panelStatisticsParameters.BackColor = Color.FromArgb( 35, 41, 48 );
            panelStatisticsParameters.BackgroundImageLayout = ImageLayout.None;
            panelStatisticsParameters.BorderStyle = BorderStyle.FixedSingle;
            panelStatisticsParameters.Controls.Add( groupBoxStatisticsType );
            panelStatisticsParameters.Controls.Add( dateTimePickerSelectedDate );
            panelStatisticsParameters.Controls.Add( groupBoxColor );
            panelStatisticsParameters.Controls.Add( groupBoxGraphType );
            panelStatisticsParameters.Controls.Add( groupBoxReportType );
            panelStatisticsParameters.Controls.Add( labelTime );
            panelStatisticsParameters.Dock = DockStyle.Bottom;
            panelStatisticsParameters.Location = new Point( 7, 395 );
            panelStatisticsParameters.Name = "panelStatisticsParameters";
            panelStatisticsParameters.Size = new Size( 909, 117 );
            panelStatisticsParameters.TabIndex = 1;
            // 
            // groupBoxStatisticsType
            // 
            groupBoxStatisticsType.BackColor = Color.FromArgb( 35, 41, 48 );
            groupBoxStatisticsType.Controls.Add( radioButtonDwellTime );
            groupBoxStatisticsType.Controls.Add( radioButtonPeopleCount );
            groupBoxStatisticsType.ForeColor = Color.FromArgb( 193, 202, 222 );
            groupBoxStatisticsType.Location = new Point( 293, 23 );
            groupBoxStatisticsType.Margin = new Padding( 2 );
            groupBoxStatisticsType.Name = "groupBoxStatisticsType";
            groupBoxStatisticsType.Padding = new Padding( 2 );
            groupBoxStatisticsType.Size = new Size( 204, 81 );
            groupBoxStatisticsType.TabIndex = 27;
            groupBoxStatisticsType.TabStop = false;
            groupBoxStatisticsType.Text = "Statistics Type";
            // 
            // radioButtonDwellTime
            // 
            radioButtonDwellTime.AutoEllipsis = true;
            radioButtonDwellTime.BackColor = Color.Transparent;
            radioButtonDwellTime.Checked = true;
            radioButtonDwellTime.ForeColor = Color.FromArgb( 193, 202, 222 );
            radioButtonDwellTime.LabelText = "By Dwell Time";
            radioButtonDwellTime.Location = new Point( 15, 22 );
            radioButtonDwellTime.Name = "radioButtonDwellTime";
            radioButtonDwellTime.RadioButtonBackColor = Color.FromArgb(35,41,48);
            radioButtonDwellTime.Size = new Size( 184, 17 );
            radioButtonDwellTime.TabIndex = 6;
            radioButtonDwellTime.UseVisualStyleBackColor = false;
            radioButtonDwellTime.CheckedChanged += new EventHandler( radioButtonDwellTime_CheckedChanged );
            // 
            // radioButtonPeopleCount
            // 
            radioButtonPeopleCount.AutoEllipsis = true;
            radioButtonPeopleCount.BackColor = Color.Transparent;
            radioButtonPeopleCount.Checked = false;
            radioButtonPeopleCount.ForeColor = Color.FromArgb( 193, 202, 222 );
            radioButtonPeopleCount.LabelText = "By People Count";
            radioButtonPeopleCount.Location = new Point( 15, 49 );
            radioButtonPeopleCount.Name = "radioButtonPeopleCount";
            radioButtonPeopleCount.RadioButtonBackColor = Color.FromArgb(35,41,48);
            radioButtonPeopleCount.Size = new Size( 184, 17 );
            radioButtonPeopleCount.TabIndex = 7;
            radioButtonPeopleCount.UseVisualStyleBackColor = false;
            radioButtonPeopleCount.CheckedChanged += new EventHandler( radioButtonPeopleCount_CheckedChanged );
            // 
            // dateTimePickerSelectedDate
            // 
            dateTimePickerSelectedDate.AlwaysShowCalendar = false;
            dateTimePickerSelectedDate.CustomFormat = null;
            dateTimePickerSelectedDate.ForeColor = Color.FromArgb( 193, 202, 222 );
            dateTimePickerSelectedDate.Format = DateTimePickerFormat.Long;
            dateTimePickerSelectedDate.Location = new Point( 752, 11 );
            dateTimePickerSelectedDate.MaxDate = new DateTime( 2050, 12, 31, 0, 0, 0, 0 );
            dateTimePickerSelectedDate.MinDate = new DateTime( 1990, 1, 1, 0, 0, 0, 0 );
            dateTimePickerSelectedDate.Name = "dateTimePickerSelectedDate";
            dateTimePickerSelectedDate.ShowDate = false;
            dateTimePickerSelectedDate.ShowUpDown = false;
            dateTimePickerSelectedDate.Size = new Size( 148, 23 );
            dateTimePickerSelectedDate.TabIndex = 26;
            dateTimePickerSelectedDate.Value = new DateTime( 2020, 12, 31, 23, 59, 59, 0 );
            dateTimePickerSelectedDate.ValueChanged += new EventHandler( dateTimePickerSelectedDate_ValueChanged );
            // 
            // groupBoxColor
            // 
            groupBoxColor.BackColor = Color.FromArgb( 35, 41, 48 );
            groupBoxColor.Controls.Add( labelLowCount );
            groupBoxColor.Controls.Add( labelHighCount );
            groupBoxColor.Controls.Add( pictureBoxHeatMaptip );
            groupBoxColor.Controls.Add( labelColorLow );
            groupBoxColor.Controls.Add( labelHighColor );
            groupBoxColor.ForeColor = Color.FromArgb( 193, 202, 222 );
            groupBoxColor.Location = new Point( 679, 43 );
            groupBoxColor.Name = "groupBoxColor";
            groupBoxColor.Size = new Size( 221, 59 );
            groupBoxColor.TabIndex = 25;
            groupBoxColor.TabStop = false;
            groupBoxColor.Text = "Color Schemes";
            // 
            // labelLowCount
            // 
            labelLowCount.BackColor = Color.FromArgb( 35, 41, 48 );
            labelLowCount.ForeColor = Color.FromArgb( 193, 202, 222 );
            labelLowCount.Location = new Point( 146, 38 );
            labelLowCount.Name = "labelLowCount";
            labelLowCount.Size = new Size( 68, 18 );
            labelLowCount.TabIndex = 4;
            // 
            // labelHighCount
            // 
            labelHighCount.BackColor = Color.FromArgb( 35, 41, 48 );
            labelHighCount.ForeColor = Color.FromArgb( 193, 202, 222 );
            labelHighCount.Location = new Point( 8, 34 );
            labelHighCount.Name = "labelHighCount";
            labelHighCount.Size = new Size( 126, 18 );
            labelHighCount.TabIndex = 3;
            // 
            // pictureBoxHeatMaptip
            // 
            pictureBoxHeatMaptip.ErrorImage = null;
            pictureBoxHeatMaptip.Image = Resources.heatmaptip;
            pictureBoxHeatMaptip.InitialImage = null;
            pictureBoxHeatMaptip.Location = new Point( 49, 17 );
            pictureBoxHeatMaptip.Name = "pictureBoxHeatMaptip";
            pictureBoxHeatMaptip.Size = new Size( 127, 17 );
            pictureBoxHeatMaptip.TabIndex = 2;
            pictureBoxHeatMaptip.TabStop = false;
            // 
            // labelColorLow
            // 
            labelColorLow.BackColor = Color.FromArgb( 35, 41, 48 );
            labelColorLow.ForeColor = Color.FromArgb( 193, 202, 222 );
            labelColorLow.Location = new Point( 182, 17 );
            labelColorLow.Name = "labelColorLow";
            labelColorLow.Size = new Size( 35, 18 );
            labelColorLow.TabIndex = 1;
            labelColorLow.Text = "Low";
            // 
            // labelHighColor
            // 
            labelHighColor.BackColor = Color.FromArgb( 35, 41, 48 );
            labelHighColor.ForeColor = Color.FromArgb( 193, 202, 222 );
            labelHighColor.Location = new Point( 8, 16 );
            labelHighColor.Name = "labelHighColor";
            labelHighColor.Size = new Size( 35, 18 );
            labelHighColor.TabIndex = 0;
            labelHighColor.Text = "High";
            // 
            // groupBoxGraphType
            // 
            groupBoxGraphType.BackColor = Color.FromArgb( 35, 41, 48 );
            groupBoxGraphType.Controls.Add( radioButtonSpaceHeatMap );
            groupBoxGraphType.Controls.Add( radioButtonTimeHeatMap );
            groupBoxGraphType.ForeColor = Color.FromArgb( 193, 202, 222 );
            groupBoxGraphType.Location = new Point( 501, 23 );
            groupBoxGraphType.Margin = new Padding( 2 );
            groupBoxGraphType.Name = "groupBoxGraphType";
            groupBoxGraphType.Padding = new Padding( 2 );
            groupBoxGraphType.Size = new Size( 173, 81 );
            groupBoxGraphType.TabIndex = 24;
            groupBoxGraphType.TabStop = false;
            groupBoxGraphType.Text = "Statistical Results";
            // 
            // radioButtonSpaceHeatMap
            // 
            radioButtonSpaceHeatMap.AutoEllipsis = true;
            radioButtonSpaceHeatMap.BackColor = Color.Transparent;
            radioButtonSpaceHeatMap.Checked = true;
            radioButtonSpaceHeatMap.ForeColor = Color.FromArgb( 193, 202, 222 );
            radioButtonSpaceHeatMap.LabelText = "Space Heat Map";
            radioButtonSpaceHeatMap.Location = new Point( 7, 22 );
            radioButtonSpaceHeatMap.Name = "radioButtonSpaceHeatMap";
            radioButtonSpaceHeatMap.RadioButtonBackColor = Color.FromArgb(35,41,48);
            radioButtonSpaceHeatMap.Size = new Size( 161, 17 );
            radioButtonSpaceHeatMap.TabIndex = 6;
            radioButtonSpaceHeatMap.UseVisualStyleBackColor = false;
            radioButtonSpaceHeatMap.CheckedChanged += new EventHandler( radioButtonSpaceHeatMap_CheckedChanged );
            // 
            // radioButtonTimeHeatMap
            // 
            radioButtonTimeHeatMap.AutoEllipsis = true;
            radioButtonTimeHeatMap.BackColor = Color.Transparent;
            radioButtonTimeHeatMap.Checked = false;
            radioButtonTimeHeatMap.ForeColor = Color.FromArgb( 193, 202, 222 );
            radioButtonTimeHeatMap.LabelText = "Time Heat Map";
            radioButtonTimeHeatMap.Location = new Point( 7, 51 );
            radioButtonTimeHeatMap.Name = "radioButtonTimeHeatMap";
            radioButtonTimeHeatMap.RadioButtonBackColor = Color.FromArgb(35,41,48);
            radioButtonTimeHeatMap.Size = new Size( 161, 17 );
            radioButtonTimeHeatMap.TabIndex = 7;
            radioButtonTimeHeatMap.UseVisualStyleBackColor = false;
            radioButtonTimeHeatMap.CheckedChanged += new EventHandler( radioButtonTimeHeatMap_CheckedChanged );
            // 
            // groupBoxReportType
            // 
            groupBoxReportType.BackColor = Color.FromArgb( 35, 41, 48 );
            groupBoxReportType.Controls.Add( radioButtonDaily );
            groupBoxReportType.Controls.Add( radioButtonWeekly );
            groupBoxReportType.Controls.Add( radioButtonMonthly );
            groupBoxReportType.Controls.Add( radioButtonYearly );
            groupBoxReportType.ForeColor = Color.FromArgb( 193, 202, 222 );
            groupBoxReportType.Location = new Point( 15, 23 );
            groupBoxReportType.Margin = new Padding( 2 );
            groupBoxReportType.Name = "groupBoxReportType";
            groupBoxReportType.Padding = new Padding( 2 );
            groupBoxReportType.Size = new Size( 274, 81 );
            groupBoxReportType.TabIndex = 23;
            groupBoxReportType.TabStop = false;
            groupBoxReportType.Text = "Report Type";
            // 
            // radioButtonDaily
            // 
            radioButtonDaily.AutoEllipsis = true;
            radioButtonDaily.Checked = true;
            radioButtonDaily.ForeColor = Color.FromArgb( 193, 202, 222 );
            radioButtonDaily.LabelText = "Daily";
            radioButtonDaily.Location = new Point( 15, 26 );
            radioButtonDaily.Name = "radioButtonDaily";
            radioButtonDaily.RadioButtonBackColor = Color.FromArgb(35,41,48);
            radioButtonDaily.Size = new Size( 120, 17 );
            radioButtonDaily.TabIndex = 1;
            radioButtonDaily.UseVisualStyleBackColor = true;
            radioButtonDaily.CheckedChanged += new EventHandler( radioButtonDaily_CheckedChanged );
            // 
            // radioButtonWeekly
            // 
            radioButtonWeekly.AutoEllipsis = true;
            radioButtonWeekly.Checked = false;
            radioButtonWeekly.ForeColor = Color.FromArgb( 193, 202, 222 );
            radioButtonWeekly.LabelText = "Weekly";
            radioButtonWeekly.Location = new Point( 140, 26 );
            radioButtonWeekly.Name = "radioButtonWeekly";
            radioButtonWeekly.RadioButtonBackColor = Color.FromArgb(35,41,48);
            radioButtonWeekly.Size = new Size( 116, 17 );
            radioButtonWeekly.TabIndex = 2;
            radioButtonWeekly.UseVisualStyleBackColor = true;
            radioButtonWeekly.CheckedChanged += new EventHandler( radioButtonWeekly_CheckedChanged );
            // 
            // radioButtonMonthly
            // 
            radioButtonMonthly.AutoEllipsis = true;
            radioButtonMonthly.Checked = false;
            radioButtonMonthly.ForeColor = Color.FromArgb( 193, 202, 222 );
            radioButtonMonthly.LabelText = "Monthly";
            radioButtonMonthly.Location = new Point( 15, 50 );
            radioButtonMonthly.Name = "radioButtonMonthly";
            radioButtonMonthly.RadioButtonBackColor = Color.FromArgb(35,41,48);
            radioButtonMonthly.Size = new Size( 120, 17 );
            radioButtonMonthly.TabIndex = 3;
            radioButtonMonthly.UseVisualStyleBackColor = true;
            radioButtonMonthly.CheckedChanged += new EventHandler( radioButtonMonthly_CheckedChanged );
            // 
            // radioButtonYearly
            // 
            radioButtonYearly.AutoEllipsis = true;
            radioButtonYearly.Checked = false;
            radioButtonYearly.ForeColor = Color.FromArgb( 193, 202, 222 );
            radioButtonYearly.LabelText = "Annually";
            radioButtonYearly.Location = new Point( 140, 50 );
            radioButtonYearly.Name = "radioButtonYearly";
            radioButtonYearly.RadioButtonBackColor = Color.FromArgb(35,41,48);
            radioButtonYearly.Size = new Size( 116, 17 );
            radioButtonYearly.TabIndex = 4;
            radioButtonYearly.UseVisualStyleBackColor = true;
            radioButtonYearly.CheckedChanged += new EventHandler( radioButtonAnnually_CheckedChanged );
            // 
            // labelTime
            // 
            labelTime.AutoEllipsis = true;
            labelTime.BackColor = Color.FromArgb( 35, 41, 48 );
            labelTime.ForeColor = Color.FromArgb( 193, 202, 222 );
            labelTime.Location = new Point( 632, 15 );
            labelTime.Name = "labelTime";
            labelTime.Size = new Size( 114, 19 );
            labelTime.TabIndex = 22;
            labelTime.Text = "Statistics Time";
            labelTime.TextAlign = ContentAlignment.TopRight;
            // 
            // panelChartTypes
            // 
            panelChartTypes.BackColor = Color.FromArgb( 35, 41, 48 );
            panelChartTypes.Controls.Add( buttonExport );
            panelChartTypes.Controls.Add( buttonClose );
            panelChartTypes.Dock = DockStyle.Bottom;
            panelChartTypes.Location = new Point( 7, 512 );
            panelChartTypes.Name = "panelChartTypes";
            panelChartTypes.Size = new Size( 909, 46 );
            panelChartTypes.TabIndex = 2;
            // 
            // buttonExport
            // 
            buttonExport.Anchor = ( (AnchorStyles)( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
            buttonExport.AutoEllipsis = true;
            buttonExport.BackColor = Color.FromArgb( 35, 41, 48 );
            buttonExport.ButtonColor = Color.FromArgb( 85, 97, 106 );
            buttonExport.ButtonImage = null;
            buttonExport.ButtonImageHover = null;
            buttonExport.FlatStyle = FlatStyle.Flat;
            buttonExport.Font = new Font( "Microsoft Sans Serif", 9.75F );
            buttonExport.Location = new Point( 636, 11 );
            buttonExport.Name = "buttonExport";
            buttonExport.OnHoverButtonColor = Color.FromArgb( 122, 184, 0 );
            buttonExport.OnHoverTextColor = Color.White;
            buttonExport.Size = new Size( 148, 24 );
            buttonExport.TabIndex = 0;
            buttonExport.Text = "Export to CSV";
            buttonExport.TextColor = Color.FromArgb( 193, 202, 222 );
            buttonExport.UseVisualStyleBackColor = true;
            buttonExport.Click += new EventHandler( buttonExport_Click );
            // 
            // buttonClose
            // 
            buttonClose.Anchor = ( (AnchorStyles)( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
            buttonClose.AutoEllipsis = true;
            buttonClose.BackColor = Color.FromArgb( 35, 41, 48 );
            buttonClose.ButtonColor = Color.FromArgb( 85, 97, 106 );
            buttonClose.ButtonImage = null;
            buttonClose.ButtonImageHover = null;
            buttonClose.DialogResult = DialogResult.Cancel;
            buttonClose.FlatStyle = FlatStyle.Flat;
            buttonClose.Font = new Font( "Microsoft Sans Serif", 9.75F );
            buttonClose.Location = new Point( 798, 11 );
            buttonClose.Name = "buttonClose";
            buttonClose.OnHoverButtonColor = Color.FromArgb( 122, 184, 0 );
            buttonClose.OnHoverTextColor = Color.White;
            buttonClose.Size = new Size( 94, 22 );
            buttonClose.TabIndex = 1;
            buttonClose.Text = "Close";
            buttonClose.TextColor = Color.FromArgb( 193, 202, 222 );
            buttonClose.UseVisualStyleBackColor = true;
            buttonClose.Click += new EventHandler( buttonClose_Click );
            // 
            // pictureBoxSpaceHeat
            // 
            pictureBoxSpaceHeat.Dock = DockStyle.Fill;
            pictureBoxSpaceHeat.Location = new Point( 0, 0 );
            pictureBoxSpaceHeat.Name = "pictureBoxSpaceHeat";
            pictureBoxSpaceHeat.Size = new Size( 909, 363 );
            pictureBoxSpaceHeat.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxSpaceHeat.TabIndex = 3;
            pictureBoxSpaceHeat.TabStop = false;
            pictureBoxSpaceHeat.Visible = false;
            // 
            // panelTop
            // 
            panelTop.Controls.Add( chartHeatMapStatistics );
            panelTop.Controls.Add( pictureBoxSpaceHeat );
            panelTop.Dock = DockStyle.Fill;
            panelTop.Location = new Point( 7, 32 );
            panelTop.Name = "panelTop";
            panelTop.Size = new Size( 909, 363 );
            panelTop.TabIndex = 4;
            // 
            // HikVisionNetraCameraHeatMap
            // 
            AutoScaleDimensions = new SizeF( 6F, 13F );
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonClose;
            ClientSize = new Size( 923, 565 );
            Controls.Add( panelTop );
            Controls.Add( panelStatisticsParameters );
            Controls.Add( panelChartTypes );
            MaximizeBox = false;
            Name = "HikVisionNetraCameraHeatMap";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Heat Map Statistics";
            Load += new EventHandler( HikVisionNetraCameraHeatMap_Load );
            Controls.SetChildIndex( panelChartTypes, 0 );
            Controls.SetChildIndex( panelStatisticsParameters, 0 );
            Controls.SetChildIndex( panelTop, 0 );
            ( (System.ComponentModel.ISupportInitialize)chartHeatMapStatistics ).EndInit();
            panelStatisticsParameters.ResumeLayout( false );
            groupBoxStatisticsType.ResumeLayout( false );
            groupBoxStatisticsType.PerformLayout();
            groupBoxColor.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)pictureBoxHeatMaptip ).EndInit();
            groupBoxGraphType.ResumeLayout( false );
            groupBoxGraphType.PerformLayout();
            groupBoxReportType.ResumeLayout( false );
            groupBoxReportType.PerformLayout();
            panelChartTypes.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)pictureBoxSpaceHeat ).EndInit();
            panelTop.ResumeLayout( false );
            ResumeLayout( false );
        }

        #endregion

        #region Delegates and Events

        /// <summary>
        /// Shared signature of both events: the camera, the chosen report period, the query date,
        /// and whether the time heat map (rather than the space one) is selected.
        /// </summary>
        public delegate void HeatMapDataHandler( Camera camera, ObjectCountingType type, DateTime selectedDate, bool timeHeat );

        #endregion

    }
}

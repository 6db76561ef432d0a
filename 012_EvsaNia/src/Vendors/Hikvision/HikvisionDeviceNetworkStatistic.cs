/*
 * Shows a live chart and figures for a device's network bandwidth, filled by repeated polling.
 * Loading the form raises NetworkBandwidthStatusRefresh, and each reading handed to
 * NetworkStatisticRefreshNewData is scaled, plotted as four line series, trimmed to a rolling
 * window, and then restarts the one-second timer. The timer's tick stops the timer and raises the
 * event again, so only one request is ever pending. The check boxes show or hide series and reset
 * the shared Y-axis ceiling held in the peak fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using FenvoBex.TruNav.CommonUi;

namespace EvsaNia.Vendors.Hikvision
{
    public partial class HikvisionDeviceNetworkStatistic : NavModalForm
    {
        /// <summary>
        /// Running Y-axis maximum. DrawBandwidth only raises it; the check-box handlers can lower
        /// it.
        /// </summary>
        private int _highestPeak = 0;
        /// <summary>
        /// Last in-use value that set the peak. Used to rebuild the ceiling when the IP camera
        /// series is unchecked.
        /// </summary>
        private int _highestInUse = 0;
        /// <summary>
        /// Last IP camera value that set the peak. Used to rebuild the ceiling when the in-use
        /// series is unchecked.
        /// </summary>
        private int _highestIpc = 0;

        public HikvisionDeviceNetworkStatistic()
        {
            InitializeComponent();
            CreateBandWidthGraph();
        }

        /// <summary>
        /// Localizes the texts, then shows the incoming-bandwidth panel only for NVR devices.
        /// </summary>
        public HikvisionDeviceNetworkStatistic(Device device)
        {
            InitializeComponent();
            LocalizeControls(device);
            var ipcVisible = device.Capabilities.IsNvr;
            
            panelIncomeBw.Visible = ipcVisible;
            // With the incoming panel hidden, the outgoing panel spans both layout columns so the
            // bottom row is not half empty.
            if (!ipcVisible)
            {
                baseLayout.SetColumnSpan(panelOutgoingBw,2);    
            }
            else
            {
                baseLayout.SetColumnSpan(panelOutgoingBw, 1);
            }
            
            CreateBandWidthGraph();
        }

        private void LocalizeControls(Device device)
        {
            Text = $"{device.Title} {CoordinatorText.GetText(TextId.HikvisionDeviceNetworkStatisticsTitle)}";
            labelTxMaxBandwidth.Text = CoordinatorText.GetText(TextId.HikvisionCommonTextBandwidthLimit);

            checkBoxInUse.Text = CoordinatorText.GetText(TextId.HikvisionDeviceNetworkStatisticTxUsed);
            checkBoxLiveView.Text = CoordinatorText.GetText(TextId.HikvisionDeviceNetworkStatisticLiveView);
            checkBoxPlayback.Text = CoordinatorText.GetText(TextId.VideoStreamStatePlaybackPlaying);
            checkBoxIpCamera.Text = CoordinatorText.GetText(TextId.HikvisionDeviceNetworkStatisticRxIpc);


            labelRxMaxBandwidth.Text = CoordinatorText.GetText(TextId.HikvisionCommonTextBandwidthLimit);
            labelOutgoingBw.Text = CoordinatorText.GetText(TextId.HikvisionDeviceNetworkStatisticOutgoingBw);
            labelIncomingBw.Text = CoordinatorText.GetText(TextId.HikvisionDeviceNetworkStatisticIncomingBw);

            buttonClose.Text = CoordinatorText.GetText(TextId.CommonButtonClose);

            labelBandwithAvailable.Text = CoordinatorText.GetText(TextId.HikvisionDeviceNetworkStatisticBandwithAvailable);
            labelBandwithAvailableIn.Text = CoordinatorText.GetText(TextId.HikvisionDeviceNetworkStatisticBandwithAvailable);

            labelOpenedVideoStreams.Text = CoordinatorText.GetText(TextId.HikvisionDeviceNetworkStatisticOpenedVideoStreams);
            toolTip.SetToolTip(panelStreams, CoordinatorText.GetText(TextId.HikvisionDeviceNetworkStatisticOpenedVideoStreamsTooltip));
            // The same tooltip is set on the streams panel and on both of its labels, so it
            // appears wherever the pointer rests in that row.
            toolTip.SetToolTip(labelOpenedVideoStreams, CoordinatorText.GetText(TextId.HikvisionDeviceNetworkStatisticOpenedVideoStreamsTooltip));
            toolTip.SetToolTip(labelOpenedVideoStreamsValue,CoordinatorText.GetText(TextId.HikvisionDeviceNetworkStatisticOpenedVideoStreamsTooltip));
        }

        /// <summary>
        /// Replaces the designer's placeholder series with four named series. The names "Live",
        /// "Playback", "Send" and "Ipc" are the keys used by DrawBandwidth, ClearBufferedData and
        /// the check-box handlers, so they must change together.
        /// </summary>
        private void CreateBandWidthGraph()
        {
            //Get rid of old Series
            chartNetworkStats.Series.Clear();
            chartNetworkStats.ChartAreas[0].AxisX.Enabled = AxisEnabled.False;

            // A strip line of zero width with a 4-pixel red border draws a horizontal line.
            // DrawBandwidth moves it to the user's bandwidth limit by setting IntervalOffset.
            StripLine tbwb = new StripLine();
            tbwb.BorderDashStyle = ChartDashStyle.Solid;
            tbwb.IntervalOffset = 0;
            tbwb.StripWidth = 0;
            tbwb.BackColor = Color.Transparent;
            tbwb.BorderColor = Color.Red;
            tbwb.BorderWidth = 4;
            tbwb.StripWidthType = DateTimeIntervalType.Auto;
            tbwb.Text = CoordinatorText.GetText(TextId.HikvisionCommonTextBandwidthLimit);
            chartNetworkStats.ChartAreas[0].AxisY.StripLines.Add(tbwb);


            //Create New Series
            Series live = new Series
            {
                Name = "Live",
                Color = Color.FromArgb(0, 192, 0),
                IsVisibleInLegend = false,
                IsXValueIndexed = true,
                ChartType = SeriesChartType.Line,
                XValueType = ChartValueType.DateTime,
                BorderWidth = 2
            };


            Series playback = new Series
            {
                Name = "Playback",
                Color = Color.Orange,
                IsVisibleInLegend = false,
                IsXValueIndexed = true,
                ChartType = SeriesChartType.Line,
                XValueType = ChartValueType.DateTime,
                BorderWidth = 2
            };

            Series send = new Series
            {
                Name = "Send",
                Color = Color.FromArgb(128, 128, 255),
                IsVisibleInLegend = false,
                IsXValueIndexed = true,
                ChartType = SeriesChartType.Line,
                XValueType = ChartValueType.DateTime,
                BorderWidth = 3
            };

            // Starts disabled to match the IP camera check box, which starts unchecked while the
            // other three start checked.
            Series ipc = new Series
            {
                Name = "Ipc",
                Color = Color.Magenta,
                IsVisibleInLegend = false,
                IsXValueIndexed = true,
                ChartType = SeriesChartType.Line,
                XValueType = ChartValueType.DateTime,
                Enabled = false,
                BorderWidth = 2
            };



            //Add Series
            chartNetworkStats.Series.Add(live);
            chartNetworkStats.Series.Add(playback);
            chartNetworkStats.Series.Add(send);
            chartNetworkStats.Series.Add(ipc);

        }

        /// <summary>
        /// Starts the polling cycle. Nothing is plotted until the first reading arrives.
        /// </summary>
        private void MetadataPlayer_Load(object sender, EventArgs e)
        {
            FireNetworkBandwidthStatusRefresh();
        }

        private void MetadataPlayer_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the timer first so no tick raises the refresh event after the form is closed.
            _networkdataTimer.Stop();
            Dispose(true);
        }

        private void NetworkDataTimer_Tick(object sender, EventArgs e)
        {
            // Stopping here means the timer runs again only after NetworkStatisticRefreshNewData
            // restarts it, so slow replies do not pile up requests.
            _networkdataTimer.Stop();
            FireNetworkBandwidthStatusRefresh();
        }

        public void NetworkStatisticRefreshNewData(NET_DVR_BANDWIDTH_STATUS bwStatus, int connectedStreams)
        {
            labelOpenedVideoStreamsValue.Text = connectedStreams.ToString();

            // Each value is divided by 1024 for display with the Mbps labels. For example, 2048
            // becomes 2.00 Mbps.
            float send = (bwStatus.TotalNetSend - bwStatus.TotalIdleTx) / 1024f;
            float receive = (bwStatus.TotalIdleRx) / 1024f;

            float live = bwStatus.BandwidthRemoteLiveView / 1024f;
            float playback = bwStatus.BandwidthRemotePlayback / 1024f;
            float ipc = bwStatus.BandwidthIpCamera / 1024f;

            // When both traffic figures are zero, the send figure falls back to the sum of the
            // live-view and playback bandwidths.
            if (send == 0 && receive == 0)
            {
                send = (bwStatus.BandwidthRemoteLiveView + bwStatus.BandwidthRemotePlayback) / 1024f;
                receive = ((bwStatus.TotalBandwidthSet - ipc) / 1024f);
            }

            float bandwidthLimitSetByUser = bwStatus.TotalBandwidthSet / 1024f;
            float bandwidhtLimitForIpCamera = bandwidthLimitSetByUser;
            // The IP camera limit is the larger of the configured total and the measured receive
            // total. For example, 10240 set and 20480 received gives a limit of 20.
            if (bwStatus.TotalBandwidthSet < bwStatus.TotalNetReceive)
            {
                bandwidhtLimitForIpCamera = bwStatus.TotalNetReceive / 1024;
            }

            DrawBandwidth(live, playback, send, ipc, bandwidthLimitSetByUser, bandwidhtLimitForIpCamera);
            ClearBufferedData();
            _networkdataTimer.Start();
        }

        /// <summary>
        /// Points are plotted as truncated integers while the labels show two decimals. For
        /// example, 2.9 is plotted as 2 but labelled "2.90 Mbps".
        /// </summary>
        private void DrawBandwidth(float live, float playback, float inUse, float ipc, float bandwidthLimitSetByUser, float bandwidhtLimitForIpCamera)
        {
            
            DateTime dtNow = DateTime.Now;
            chartNetworkStats.Series["Live"].Points.AddXY(dtNow, (int)live);
            chartNetworkStats.Series["Playback"].Points.AddXY(dtNow, (int)playback);
            chartNetworkStats.Series["Send"].Points.AddXY(dtNow, (int)inUse);
            chartNetworkStats.Series["Ipc"].Points.AddXY(dtNow, (int)ipc);
            chartNetworkStats.ChartAreas[0].AxisY.StripLines[0].IntervalOffset = bandwidthLimitSetByUser;

            labelBandwithLimitSetByUser.Text = bandwidthLimitSetByUser.ToString("f2") + " Mbps";
            labelInUse.Text = inUse.ToString("f2") + " Mbps";
            labelBandwidthLive.Text = live.ToString("f2") + " Mbps";
            labelBandwidthPlayback.Text = playback.ToString("f2") + " Mbps";
            labelBandwithLimitIpCamera.Text = bandwidhtLimitForIpCamera.ToString("f2") + " Mbps";
            labelBandwithIpCamera.Text = ipc.ToString("f2") + " Mbps";

            // The ceiling starts from live plus playback. A checked in-use or IP camera value
            // replaces it only if larger, and the IP camera value is compared against the possibly
            // raised figure. For example, live 3, playback 2, in-use 8 and IP camera 6 give 8,
            // then 13 after the headroom.
            float totalUsed = live + playback;
            float highestPeak = totalUsed;

            if (checkBoxInUse.Checked && highestPeak < inUse)
            {
                highestPeak = inUse;
                _highestInUse = (int)inUse;
            }

            if (checkBoxIpCamera.Checked && highestPeak < ipc)
            {
                highestPeak = ipc;
                _highestIpc = (int)ipc;
            }

            highestPeak += 5;
            // The stored peak only grows here, so the axis does not shrink when traffic drops.
            if (highestPeak > _highestPeak)
            {
                _highestPeak = (int)highestPeak;
            }
            chartNetworkStats.ChartAreas[0].AxisY.Maximum = _highestPeak;
            
            // Available outgoing bandwidth is the limit minus live plus playback, clamped at zero.
            // For example, a limit of 10 with 12 used shows 0.00 Mbps.
            var totalBandwidthAvailable = bandwidthLimitSetByUser - totalUsed;
            if (totalBandwidthAvailable < 0)
                totalBandwidthAvailable = 0;
            labelBandwithAvailableOutValue.Text = totalBandwidthAvailable.ToString("f2") + " Mbps";

            var ipcBandwidthAvailable = bandwidhtLimitForIpCamera - ipc;
            if (ipcBandwidthAvailable < 0)
                ipcBandwidthAvailable = 0;
            labelBandwidthAvailableInValue.Text = ipcBandwidthAvailable.ToString("f2") + " Mbps";

            chartNetworkStats.Invalidate();
        }

        /// <summary>
        /// Uses the Live count as the size of all four series, because every DrawBandwidth call
        /// adds one point to each. Once a series reaches 180 points, the oldest point is removed
        /// from each, leaving 179 between calls.
        /// </summary>
        private void ClearBufferedData()
        {
            if (chartNetworkStats.Series["Live"].Points.Count < 180)
            {
                return;
            }
            if (chartNetworkStats.Series["Live"].Points.Count > 0)
            {
                chartNetworkStats.Series["Live"].Points.RemoveAt(0);
            }
            if (chartNetworkStats.Series["Playback"].Points.Count > 0)
            {
                chartNetworkStats.Series["Playback"].Points.RemoveAt(0);
            }
            if (chartNetworkStats.Series["Send"].Points.Count > 0)
            {
                chartNetworkStats.Series["Send"].Points.RemoveAt(0);
            }
            if (chartNetworkStats.Series["Ipc"].Points.Count > 0)
            {
                chartNetworkStats.Series["Ipc"].Points.RemoveAt(0);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void checkBoxPlayback_CheckStateChanged(object sender, EventArgs e)
        {
            chartNetworkStats.Series["Playback"].Enabled = (checkBoxPlayback.Checked) ? true : false;
        }

        private void checkBoxInUse_CheckStateChanged(object sender, EventArgs e)
        {
            chartNetworkStats.Series["Send"].Enabled = (checkBoxInUse.Checked) ? true : false;
            // Unchecking in-use while the IP camera series is shown resets the ceiling to the IP
            // camera peak plus 5. The axis picks this up on the next draw.
            if (!checkBoxInUse.Checked && checkBoxIpCamera.Checked)
            {
                _highestPeak = _highestIpc + 5;
            }
        }

        private void checkBoxLiveView_CheckStateChanged(object sender, EventArgs e)
        {
            chartNetworkStats.Series["Live"].Enabled = (checkBoxLiveView.Checked) ? true : false;
        }

        private void checkBoxIpc_CheckedChanged(object sender, EventArgs e)
        {
            chartNetworkStats.Series["Ipc"].Enabled = (checkBoxIpCamera.Checked) ? true : false;
            // The mirror of the in-use handler: the ceiling falls back to the in-use peak plus 5.
            if (!checkBoxIpCamera.Checked && checkBoxInUse.Checked)
            {
                _highestPeak = _highestInUse + 5;
            }
        }

        /// <summary>
        /// Raised on load and on each timer tick to ask for a fresh reading. The reading is
        /// expected back through NetworkStatisticRefreshNewData.
        /// </summary>
        public event TimeTickerHandler NetworkBandwidthStatusRefresh;

        public delegate void TimeTickerHandler();

        private void FireNetworkBandwidthStatusRefresh()
        {
            NetworkBandwidthStatusRefresh?.Invoke();
        }
    }


}

/*
 * Backs one row of a camera recording planner: the connection fields, main and second-stream
 * encoding, resolution, frame rate and bit rate, a quality level and a motion percentage, plus an
 * estimate of storage per day. The encoding choice selects one of two StorageInfo tables, whose
 * ResolutionMap entries give a bit rate for each frame rate position; GetBitRateKbpsMain scales
 * that by quality, and UpdateEstimates writes the bit rates, flags those above BitRateMbpsMainMax,
 * recomputes storage and raises ParametersChanged while visible. Nearly every control change
 * funnels into UpdateEstimates or GetBitRateInfo. CopyValuesFrom sets _isCopy so that copied
 * values are not overwritten by table lookups. A BackgroundWorker fetches a live snapshot for the
 * thumbnail and hover popup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;
using Server.SP.Core;

namespace DeviceManager
{
    public partial class CameraParameters : UserControl
    {
        /// <summary>
        /// Backing value for ChannelNumber; the label only shows it, so ClearResults rewrites the
        /// label from here.
        /// </summary>
        private int _channelNumber;
        private RecorderType _recorderType;
        /// <summary>
        /// Limit in Mbps, compared after multiplying by 1000 against both the main and
        /// second-stream kbps values; while it is 0, any positive bit rate is flagged.
        /// </summary>
        private int _bitRateMbpsMainMax;
        /// <summary>
        /// While true, UpdateEstimates keeps the bit rates as they are instead of reading the
        /// tables, and the encoding handlers skip refilling the lists, so values set by
        /// CopyValuesFrom stay as copied.
        /// </summary>
        private bool _isCopy = false;
        private RecordersData recorderData;
        /// <summary>
        /// One table per encoding; PopulateResolutionFrameRateData picks between this one and
        /// storageInfoH265.
        /// </summary>
        private StorageInfo storageInfoH264;
        private StorageInfo storageInfoH265;
        /// <summary>
        /// Searched by GetCameraData for a model matching the camera name, to narrow the
        /// main-stream lists.
        /// </summary>
        private CamerasData cameraData;
        private string _model;
        /// <summary>
        /// Fraction added on top of the raw storage estimate, applied as the factor (1 + value).
        /// </summary>
        private double _raidOverhead;
        /// <summary>
        /// Holds the message of the last snapshot failure; Worker_RunWorkerCompleted shows it as
        /// the thumbnail tooltip.
        /// </summary>
        private string _errorMessage = string.Empty;
        /// <summary>
        /// Written by Worker_DoWork on the worker thread and read by the completion and hover
        /// handlers.
        /// </summary>
        public Image _snapShot;
        /// <summary>
        /// A single form reused for every hover popup; PictureBox_MouseLeave closes it.
        /// </summary>
        private Form _formPopupImage = new Form();
        /// <summary>
        /// Number of frame rates cut from the front of StorageInfo.FrameRates when GetCameraData
        /// shortened the main list; GetBitRateKbpsMain adds it back when indexing BitRates.
        /// </summary>
        private int _frameRateMainOffset;

        /// <summary>
        /// Fields are assigned before PopulateQuality, which needs the designer controls to exist;
        /// the encoding lists stay empty until the owner calls PopulateEncoding.
        /// </summary>
        public CameraParameters(StorageInfo storageinfoH264, StorageInfo storageinfoH265, RecordersData recData, CamerasData cameradata)
        {
            recorderData = recData;
            storageInfoH264 = storageinfoH264;
            storageInfoH265 = storageinfoH265;
            cameraData = cameradata;
            InitializeComponent();
            PopulateQuality(recorderData);
        }

        /// <summary>
        /// Leaves the storage tables, recorder data and camera data null and the quality list
        /// empty.
        /// </summary>
        public CameraParameters()
        {
            InitializeComponent();
        }


        public RecorderType RecorderType
        {
            get { return _recorderType; }
            set { _recorderType = value; }
        }

        /// <summary>
        /// The setter formats the number with no decimals into LabelChannelNumber, e.g. 7 shows as
        /// "7".
        /// </summary>
        public int ChannelNumber
        {
            get
            {
                return _channelNumber;
            }
            set
            {
                _channelNumber = value;
                LabelChannelNumber.Text = string.Format("{0:0}", value);
            }
        }

        public string Model
        {
            get { return _model; }
            set { _model = value; }

        }

        /// <summary>
        /// Write-only switch that enables or disables all four connection text boxes together.
        /// </summary>
        public bool EnableConnectionInfoInput
        {
            set
            {
                textBoxIpAddress.Enabled = value;
                textBoxPort.Enabled = value;
                textBoxUsername.Enabled = value;
                textBoxPassword.Enabled = value;
            }
        }

        public string IpAddress
        {
            get { return textBoxIpAddress.Text; }
            set { textBoxIpAddress.Text = value; }
        }

        /// <summary>
        /// Reads and writes the same text box as the read-only CameraName; a non-empty name makes
        /// the main encoding handler narrow the lists through GetCameraData.
        /// </summary>
        public string CameraNamecheck
        {
            get { return TextBoxCameraName.Text; }
            set { TextBoxCameraName.Text = value; }
        }

        public string Port
        {
            get { return textBoxPort.Text; }
            set { textBoxPort.Text = value; }
        }

        public string Username
        {
            get { return textBoxUsername.Text; }
            set { textBoxUsername.Text = value; }
        }

        public string Password
        {
            get { return textBoxPassword.Text; }
            set { textBoxPassword.Text = value; }
        }

        public string CameraName
        {
            get { return TextBoxCameraName.Text; }
        }

        /// <summary>
        /// CopyValuesFrom transfers main resolution and frame rate by their text and the other
        /// selections by index, so both forms are exposed.
        /// </summary>
        public int ResolutionMainIndex
        {
            get { return ComboBoxResolutionMain.SelectedIndex; }
            set { ComboBoxResolutionMain.SelectedIndex = value; }
        }

        public string ResolutionMainText
        {
            get { return ComboBoxResolutionMain.Text; }
            set { ComboBoxResolutionMain.Text = value; }
        }

        public string QualityText
        {
            get { return ComboBoxQuality.Text; }
        }

        /// <summary>
        /// Returns the combo position, not a frame rate; after GetCameraData this position is
        /// relative to the shortened list.
        /// </summary>
        public int FrameRateMain
        {
            get { return ComboBoxFrameRateMain.SelectedIndex; }
            set { ComboBoxFrameRateMain.SelectedIndex = value; }
        }

        public string FrameRateMainText
        {
            get { return ComboBoxFrameRateMain.Text; }
            set { ComboBoxFrameRateMain.Text = value; }
        }

        public int BitRateKbpsMain
        {
            get { return Convert.ToInt32(NumericUpDownBitRateMain.Value); }
            set { NumericUpDownBitRateMain.Value = value; }
        }

        /// <summary>
        /// The single limit applied to both streams in UpdateEstimates and SetErrorProvider.
        /// </summary>
        public int BitRateMbpsMainMax
        {
            get { return _bitRateMbpsMainMax; }
            set { _bitRateMbpsMainMax = value; }
        }

        public bool IncludeSubStream
        {
            get { return CheckBoxSubStream.Checked; }
            set { CheckBoxSubStream.Checked = value; }
        }

        public string ResolutionSubStreamText
        {
            get { return ComboBoxResolutionSubStream.Text; }
            set { ComboBoxResolutionSubStream.Text = value; }
        }

        /// <summary>
        /// Returns an empty string instead of null when the combo text is null.
        /// </summary>
        public string FrameRateSubStreamText
        {
            get
            {
                if (ComboBoxFrameRateSubStream.Text == null)
                {
                    return string.Empty;
                }

                return ComboBoxFrameRateSubStream.Text;
            }

            set { ComboBoxFrameRateSubStream.Text = value; }
        }

        public int ResolutionSubStreamIndex
        {
            get { return ComboBoxResolutionSubStream.SelectedIndex; }
            set { ComboBoxResolutionSubStream.SelectedIndex = value; }
        }

        public string VideoEncodingnSubStreamText
        {
            get { return ComboBoxVideoEncodingSubStream.Text; }
        }

        public string VideoEncodingnMainText
        {
            get { return ComboBoxVideoEncodingMain.Text; }
        }

        public int VideoEncodingnSubStreamIndex
        {
            get { return ComboBoxVideoEncodingSubStream.SelectedIndex; }
            set { ComboBoxVideoEncodingSubStream.SelectedIndex = value; }
        }

        public int VideoEncodingnMainIndex
        {
            get { return ComboBoxVideoEncodingMain.SelectedIndex; }
            set { ComboBoxVideoEncodingMain.SelectedIndex = value; }
        }

        public int QualityMainIndex
        {
            get { return ComboBoxQuality.SelectedIndex; }
            set { ComboBoxQuality.SelectedIndex = value; }
        }

        public int FrameRateSubStreamIndex
        {
            get { return ComboBoxFrameRateSubStream.SelectedIndex; }
            set { ComboBoxFrameRateSubStream.SelectedIndex = value; }
        }

        public int BitRateKbpsSubStream
        {
            get { return Convert.ToInt32(NumericUpDownBitRateSubStream.Value); }
            set { NumericUpDownBitRateSubStream.Value = value; }
        }

        /// <summary>
        /// Percentage of the day recorded, 0 to 100 in steps of 10 per the designer;
        /// GetStoragePerDayGb divides it by 100.
        /// </summary>
        public int Motion
        {
            get { return Convert.ToInt32(NumericUpDownMotion.Value); }
            set { NumericUpDownMotion.Value = value; }
        }

        /// <summary>
        /// The getter parses the label back, so the value read is the two-decimal text: setting
        /// 3.456 shows and then reads "3.46". Empty or unparsable text reads as 0.
        /// </summary>
        public double StoragePerDayGb
        {
            get
            {
                if (string.IsNullOrEmpty(LabelStoragePerDay.Text))
                {
                    return 0.0;
                }

                double result;
                if (double.TryParse(LabelStoragePerDay.Text, out result))
                {
                    return result;
                }


                return 0.0;
            }
            set { LabelStoragePerDay.Text = string.Format("{0:0.00}", value); }
        }

        /// <summary>
        /// Combined rate of the row: main only, or main plus second stream when the box is checked,
        /// e.g. 4000 + 512 = 4512.
        /// </summary>
        public int BitRateKbps
        {
            get
            {
                int mainBitRateKbps = BitRateKbpsMain;

                if (!IncludeSubStream)
                {
                    return mainBitRateKbps;
                }

                int substreamBitRateKbps = BitRateKbpsSubStream;

                return mainBitRateKbps + substreamBitRateKbps;
            }
        }

        /// <summary>
        /// The setter shows or hides the checkbox, then assigns SubBitRateControlsVisible, whose
        /// setter ignores the value and shows the four second-stream controls only if the box is
        /// checked.
        /// </summary>
        public bool SubBitRateVisible
        {
            get { return CheckBoxSubStream.Visible; }

            set
            {
                CheckBoxSubStream.Visible = value;
                SubBitRateControlsVisible = value;
            }
        }

        /// <summary>
        /// Enables or disables both encoding combos together.
        /// </summary>
        public bool VideoResolutionEnable
        {
            set
            {
                ComboBoxVideoEncodingMain.Enabled = value;
                ComboBoxVideoEncodingSubStream.Enabled = value;
            }
        }

        /// <summary>
        /// The assigned value is not read; visibility follows CheckBoxSubStream.Checked, then
        /// UpdateEstimates refreshes the figures.
        /// </summary>
        public bool SubBitRateControlsVisible
        {
            set
            {
                ComboBoxResolutionSubStream.Visible = CheckBoxSubStream.Checked;
                ComboBoxFrameRateSubStream.Visible = CheckBoxSubStream.Checked;
                NumericUpDownBitRateSubStream.Visible = CheckBoxSubStream.Checked;
                ComboBoxVideoEncodingSubStream.Visible = CheckBoxSubStream.Checked;
                UpdateEstimates();
            }
        }


        public double RaidOverhead
        {
            get { return _raidOverhead; }
            // Recalculation runs only when the overhead really changes.
            set
            {
                if (_raidOverhead == value)
                {
                    return;
                }

                _raidOverhead = value;
                UpdateEstimates();
            }
        }


        private void ComboBoxResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEstimates();
        }

        private void ComboBoxFrameRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEstimates();
        }

        /// <summary>
        /// Showing or hiding the second-stream controls runs UpdateEstimates first; checking then
        /// fills the second-stream lists, while unchecking calls ClearResults, which resets the
        /// whole row including the main stream.
        /// </summary>
        private void CheckBoxSubStream_CheckedChanged(object sender, EventArgs e)
        {
            SubBitRateControlsVisible = CheckBoxSubStream.Checked;

            if (CheckBoxSubStream.Checked)
            {
                PopulateVideoEncodingSubStreamData();
            }
            else
            {
                ClearResults();
            }
        }


        private void ComboBoxResolutionSubStream_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEstimates();
        }

        private void ComboBoxFrameRateSubStream_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEstimates();
        }

        private void NumericUpDownMotion_ValueChanged(object sender, EventArgs e)
        {
            UpdateEstimates();
        }


        /// <summary>
        /// Order matters: errors are cleared, bit rates re-read from the tables unless copying,
        /// limits checked, storage recomputed, then listeners told. Writing the bit rate boxes can
        /// also raise their ValueChanged handlers, so GetBitRateInfo may run and fire the event as
        /// well.
        /// </summary>
        private void UpdateEstimates()
        {
            ErrorProvider.Clear();

            if (!_isCopy)
            {
                BitRateKbpsMain = GetBitRateKbpsMain();
                BitRateKbpsSubStream = GetBitRateKbpsSubStream();
            }

            // Mbps to kbps, e.g. a limit of 8 gives 8000 and a main rate of 8192 is flagged.
            if (BitRateKbpsMain > (BitRateMbpsMainMax * 1000))
            {
                ErrorProvider.SetError(NumericUpDownBitRateMain, TextProvider.BitRateSpecificationMaxText);
            }

            if (BitRateKbpsSubStream > (BitRateMbpsMainMax * 1000))
            {
                ErrorProvider.SetError(NumericUpDownBitRateSubStream, TextProvider.BitRateSpecificationMaxText);
            }

            // Unlike GetBitRateInfo, the second-stream rate is passed as it stands even when the
            // box is unchecked.
            StoragePerDayGb = GetStoragePerDayGb(BitRateKbpsMain, BitRateKbpsSubStream);

            // ParametersChanged is raised only while the control is visible.
            if (Visible)
            {
                FireParametersChanged();
            }
        }


        private void ButtonClear_Click(object sender, EventArgs e)
        {
            ClearResults();
        }

        /// <summary>
        /// Typed bit rates go through GetBitRateInfo, which does not read the tables, so the
        /// entered value is kept.
        /// </summary>
        private void NumericUpDownBitRateMain_ValueChanged(object sender, EventArgs e)
        {
            GetBitRateInfo();
        }

        private void NumericUpDownBitRateSubStream_ValueChanged(object sender, EventArgs e)
        {
            GetBitRateInfo();
        }

        /// <summary>
        /// The selected encoding text is parsed as an EncodingType name; Enum.Parse throws if it is
        /// not one. With a camera name, GetCameraData narrows the lists; without one, the full
        /// lists are bound, the offset reset and no resolution selected, so the main bit rate reads
        /// 0 until one is chosen.
        /// </summary>
        private void ComboBoxVideoEncodingMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_isCopy && this.ComboBoxVideoEncodingMain.SelectedItem != null)
            {
                EncodingType E = (EncodingType)Enum.Parse(typeof(EncodingType), Convert.ToString(this.ComboBoxVideoEncodingMain.SelectedItem));
                StorageInfo storageInfo = PopulateResolutionFrameRateData(E);
                if (!string.IsNullOrEmpty(this.CameraName))
                {
                    GetCameraData(storageInfo);
                }
                else if (storageInfo != null)
                {
                    _frameRateMainOffset = 0;
                    PopulateResolution(storageInfo.ResolutionMaps, storageInfo.FrameRates);
                    ComboBoxResolutionMain.SelectedIndex = -1;
                }
            }
            UpdateEstimates();
        }

        private void ComboBoxVideoEncodingSubStream_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateVideoEncodingSubStreamData();
        }

        /// <summary>
        /// Binds the second-stream resolutions from SupportedSubStreams and the frame rates of the
        /// table for the chosen encoding, then picks defaults only when the second stream is
        /// included.
        /// </summary>
        private void PopulateVideoEncodingSubStreamData()
        {
            if (!_isCopy && this.ComboBoxVideoEncodingSubStream.SelectedItem != null)
            {
                EncodingType E = (EncodingType)Enum.Parse(typeof(EncodingType), Convert.ToString(this.ComboBoxVideoEncodingSubStream.SelectedItem));

                StorageInfo storageInfo = PopulateResolutionFrameRateData(E);

                if (storageInfo != null)
                {
                    // Populate resolution options.
                    ComboBoxResolutionSubStream.DisplayMember = TextProvider.NameText;
                    ComboBoxResolutionSubStream.DataSource = new BindingSource(storageInfo.SupportedSubStreams, null);

                    // Populate frame rate options.
                    ComboBoxFrameRateSubStream.BindingContext = new BindingContext();
                    ComboBoxFrameRateSubStream.DataSource = storageInfo.FrameRates;

                    if (CheckBoxSubStream.Checked)
                    {
                        if (ComboBoxFrameRateSubStream.Items.Count > 0)
                        {
                            string frameRate = ComboBoxFrameRateSubStream.Items[0].ToString();
                            // The first entry tells PAL from NTSC tables; the matching standard
                            // frame rate becomes the default, and any other first entry leaves the
                            // selection as binding set it.
                            if (frameRate == TextProvider.PalFrameRate1)
                            {
                                ComboBoxFrameRateSubStream.SelectedItem = TextProvider.FrameRateSpecificationPal;
                            }
                            else if (frameRate == TextProvider.NtscFrameRate1)
                            {
                                ComboBoxFrameRateSubStream.SelectedItem = TextProvider.FrameRateSpecificationNtsc;
                            }
                        }
                        else
                        {
                            ComboBoxFrameRateSubStream.SelectedIndex = -1;
                        }

                        if (ComboBoxResolutionSubStream.Items.Count > 0)
                        {
                            // Index 3 is taken as the default second-stream resolution; a shorter
                            // list selects its last entry instead.
                            ComboBoxResolutionSubStream.SelectedIndex = Math.Min(3, ComboBoxResolutionSubStream.Items.Count - 1);
                        }
                        else
                        {
                            ComboBoxResolutionSubStream.SelectedIndex = -1;
                        }
                    }
                    else
                    {
                        // With no selection GetBitRateKbpsSubStream returns 0, so an excluded
                        // second stream adds nothing.
                        ComboBoxFrameRateSubStream.SelectedIndex = -1;
                        ComboBoxResolutionSubStream.SelectedIndex = -1;
                    }
                }
            }

            UpdateEstimates();
        }

        /// <summary>
        /// Recomputes only the limit flags and storage from the current box values; the second
        /// stream counts only when included.
        /// </summary>
        private void GetBitRateInfo()
        {
            SetErrorProvider();

            int mainBitRateKbps = BitRateKbpsMain;

            int subStreamBitRateKbps = IncludeSubStream ? BitRateKbpsSubStream : 0;

            StoragePerDayGb = GetStoragePerDayGb(mainBitRateKbps, subStreamBitRateKbps);

            if (Visible)
            {
                FireParametersChanged();
            }
        }

        /// <summary>
        /// Same limit checks as in UpdateEstimates, for paths that do not re-read the tables.
        /// </summary>
        private void SetErrorProvider()
        {
            ErrorProvider.Clear();

            if (BitRateKbpsMain > (BitRateMbpsMainMax * 1000))
            {
                ErrorProvider.SetError(NumericUpDownBitRateMain, TextProvider.BitRateSpecificationMaxText);
            }

            if (BitRateKbpsSubStream > (BitRateMbpsMainMax * 1000))
            {
                ErrorProvider.SetError(NumericUpDownBitRateSubStream, TextProvider.BitRateSpecificationMaxText);
            }
        }

        /// <summary>
        /// kbps times seconds gives kilobits, /8 kilobytes, /1000/1000 gigabytes. Example: 4000
        /// kbps, motion 50, overhead 0.2: 4000 × 86400 = 345,600,000, × 50/100 = 172,800,000, /8 =
        /// 21,600,000, × 1.2 = 25,920,000, /1,000,000 = 25.92.
        /// </summary>
        private double GetStoragePerDayGb(int mainBitRateKbps, int subStreamBitRateKbps)
        {
            long bitRateKbps = mainBitRateKbps + subStreamBitRateKbps;

            // A zero total returns 0 without the multiplication.
            if (bitRateKbps == 0)
            {
                return 0;
            }

            long numSeconds = 60L * 60L * 24L;

            double motion = Convert.ToDouble(NumericUpDownMotion.Value);

            double val = (bitRateKbps * numSeconds * motion / 100.0 / 8.0 * (1 + RaidOverhead)) / 1000 / 1000;

            return val;
        }

        /// <summary>
        /// Resets the row to its defaults; each assignment can raise its control's change handler,
        /// so estimates are recomputed along the way. Encoding combos go back to their first entry
        /// only if something was selected, which makes their handlers refill the lists.
        /// </summary>
        public void ClearResults()
        {
            // Reassigning the property rewrites the channel label from the stored number.
            ChannelNumber = ChannelNumber;
            ComboBoxResolutionMain.SelectedIndex = -1;
            ComboBoxFrameRateMain.SelectedIndex = -1;
            ComboBoxQuality.SelectedIndex = 3; // normal
            BitRateKbpsMain = 0;
            CheckBoxSubStream.Checked = false;
            ComboBoxResolutionSubStream.SelectedIndex = -1;
            ComboBoxFrameRateSubStream.SelectedIndex = -1;
            BitRateKbpsSubStream = 0;
            NumericUpDownMotion.Value = 100;
            RaidOverhead = 0;
            if (this.ComboBoxVideoEncodingSubStream.SelectedIndex > -1) 
                this.ComboBoxVideoEncodingSubStream.SelectedIndex = 0;
            if (this.ComboBoxVideoEncodingMain.SelectedIndex > -1) 
                this.ComboBoxVideoEncodingMain.SelectedIndex = 0;
            // Invalidate plus Refresh repaints the row at once rather than on the next paint
            // cycle.
            this.Invalidate();
            this.Refresh();
        }

        /// <summary>
        /// Copies another row's settings into this one and returns false, restoring the previous
        /// main resolution and frame rate, when this row's lists cannot take the source's text for
        /// them.
        /// </summary>
        public bool CopyValuesFrom(CameraParameters cameraParameters)
        {
            _isCopy = true;

            var tmpResolutionMainIndex = ResolutionMainText;
            var tmpFrameRateMainIndex = FrameRateMainText;

            ResolutionMainText = cameraParameters.ResolutionMainText;
            FrameRateMainText = cameraParameters.FrameRateMainText;

            // The combos accept only listed entries, so a text that did not stick shows the lists
            // differ.
            if (ResolutionMainText != cameraParameters.ResolutionMainText ||
                FrameRateMainText != cameraParameters.FrameRateMainText)
            {

                ResolutionMainText = tmpResolutionMainIndex;
                FrameRateMainText = tmpFrameRateMainIndex;
                return false;
            }

         
            // _isCopy is set, so the encoding handler does not rebind the lists already matched
            // above.
            VideoEncodingnMainIndex = cameraParameters.VideoEncodingnMainIndex;
            QualityMainIndex = cameraParameters.QualityMainIndex;
            Motion = cameraParameters.Motion;
            BitRateKbpsMain = cameraParameters.BitRateKbpsMain;
            Port = cameraParameters.Port;
            Username = cameraParameters.Username;
            Password = cameraParameters.Password;

            // The second-stream values are copied by index and assume both rows hold the same
            // lists.
            IncludeSubStream = cameraParameters.IncludeSubStream;
            ResolutionSubStreamIndex = cameraParameters.ResolutionSubStreamIndex;
            FrameRateSubStreamIndex = cameraParameters.FrameRateSubStreamIndex;
            BitRateKbpsSubStream = cameraParameters.BitRateKbpsSubStream;
            VideoEncodingnSubStreamIndex = cameraParameters.VideoEncodingnSubStreamIndex;

            // With _isCopy still set, the copied bit rates are validated and used for storage
            // without being recomputed.
            UpdateEstimates();

            _isCopy = false;

            return true;
        }

        /// <summary>
        /// H265 selects the H265 table; H264 and any other encoding select the H264 table.
        /// </summary>
        private StorageInfo PopulateResolutionFrameRateData(EncodingType videoEncoding)
        {
            StorageInfo storageinfo = new StorageInfo();
            switch (videoEncoding)
            {
                case EncodingType.H265:
                    storageinfo = storageInfoH265;
                    break;
                case EncodingType.H264:
                    storageinfo = storageInfoH264;
                    break;
                default:
                    storageinfo = storageInfoH264;
                    break;
            }

            return storageinfo;
        }

        /// <summary>
        /// List.Sort orders the caller's list in place. The same list is bound to both combos, each
        /// with its own BindingContext so choosing in one does not move the other.
        /// </summary>
        public void PopulateEncoding(List<string> videoEncoding)
        {
            videoEncoding.Sort();

            ComboBoxVideoEncodingMain.BindingContext = new BindingContext();
            ComboBoxVideoEncodingMain.DataSource = videoEncoding;

            ComboBoxVideoEncodingSubStream.BindingContext = new BindingContext();
            ComboBoxVideoEncodingSubStream.DataSource = videoEncoding;
        }

        /// <summary>
        /// Skips binding when there is no recorder or quality data, leaving the quality combo
        /// empty.
        /// </summary>
        private void PopulateQuality(RecordersData recorderData)
        {
            if (recorderData == null || recorderData.Quality == null)
            {
                return;
            }

            // Populate quality options.
            ComboBoxQuality.BindingContext = new BindingContext();
            ComboBoxQuality.DataSource = recorderData.Quality.QualityTypes;
            // Index 3 is the default level, which GetBitRateKbpsMain leaves unscaled.
            ComboBoxQuality.SelectedIndex = 3;
        }

        /// <summary>
        /// Looks up the table bit rate for the chosen resolution and frame rate, then scales it by
        /// quality position: 5 doubles, 4 × 1.33, 3 unchanged, 2 × 0.60, 1 and 0 × 0.33. Example:
        /// 4000 at position 4 gives 5320, at position 2 gives 2400. With no resolution or frame
        /// rate chosen the result is 0.
        /// </summary>
        public int GetBitRateKbpsMain()
        {
            int bitRateKbps = 0;

            // With DisplayMember set and no ValueMember, SelectedValue is the bound ResolutionMap
            // itself.
            ResolutionMap resolutionMap = (ResolutionMap)this.ComboBoxResolutionMain.SelectedValue;
            int frameRateIndex = ComboBoxFrameRateMain.SelectedIndex;

            if (frameRateIndex > -1 && resolutionMap != null)
            {
                // BitRates is indexed by the position of the frame rate in the full list, so the
                // combo position is shifted by the number of frame rates left out of the combo.
                bitRateKbps = resolutionMap.BitRates[frameRateIndex + _frameRateMainOffset];
            }

            if (this.ComboBoxQuality.SelectedIndex == 5)
            {
                bitRateKbps = Convert.ToInt32(bitRateKbps * 2.00);

            }

            if (this.ComboBoxQuality.SelectedIndex == 4)
            {
                bitRateKbps = Convert.ToInt32(bitRateKbps * 1.33);

            }

            if (this.ComboBoxQuality.SelectedIndex == 2)
            {
                bitRateKbps = Convert.ToInt32(bitRateKbps * 0.60);
            }

            if (this.ComboBoxQuality.SelectedIndex == 1)
            {
                bitRateKbps = Convert.ToInt32(bitRateKbps * 0.33);

            }

            if (this.ComboBoxQuality.SelectedIndex == 0)
            {
                bitRateKbps = Convert.ToInt32(bitRateKbps * 0.33);

            }

            
            return bitRateKbps;
        }

        /// <summary>
        /// Same lookup for the second stream, without offset or quality scaling, because its frame
        /// rate list is never shortened.
        /// </summary>
        public int GetBitRateKbpsSubStream()
        {
            int bitRateKbps = 0;

            ResolutionMap resolutionMap = (ResolutionMap)this.ComboBoxResolutionSubStream.SelectedValue;
            int frameRateIndex = ComboBoxFrameRateSubStream.SelectedIndex;

            if (frameRateIndex > -1 && resolutionMap != null)
            {
                bitRateKbps = resolutionMap.BitRates[frameRateIndex];
            }

            return bitRateKbps;
        }

        /// <summary>
        /// Carries no arguments; listeners re-read the properties they need.
        /// </summary>
        public delegate void UniveralHandler();
        public event UniveralHandler ParametersChanged;
        public void FireParametersChanged()
        {
            if (ParametersChanged != null)
            {
                ParametersChanged();
            }
        }

        private void ComboBoxQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEstimates();
        }

        /// <summary>
        /// Requires address, username and password; otherwise only a tooltip is set. The texts are
        /// handed to the worker as an array because DoWork runs off the UI thread and must not read
        /// the controls.
        /// </summary>
        public void LoadThumbnailAsync()
        {
            if (textBoxIpAddress.Text.Trim() == string.Empty ||
                textBoxUsername.Text.Trim() == string.Empty ||
                textBoxPassword.Text.Trim() == string.Empty)
            {
                toolTipMessage.SetToolTip(pictureBoxThumbnail, TextProvider.CameraConnectionInfoNotValid);
                return;
            }

            _errorMessage = string.Empty;
            using (System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker())
            {
                worker.DoWork += Worker_DoWork;
                worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
                worker.RunWorkerAsync(new[] { textBoxIpAddress.Text, textBoxUsername.Text, textBoxPassword.Text });
            }
        }

        /// <summary>
        /// Runs on the UI thread when the worker was started there; shows the snapshot, or the
        /// default image with the stored error as tooltip.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (_snapShot != null)
            {
                this.pictureBoxThumbnail.Image = _snapShot;
            }
            else
            {
                this.pictureBoxThumbnail.Image = (Image)Builder.CoordinatorDeviceManager.GetBitMapImage(TextProvider.GaltebexDefaultThumbnail);

                toolTipMessage.SetToolTip(pictureBoxThumbnail, _errorMessage);
            }
        }

        /// <summary>
        /// The first failure is swallowed and only the second attempt's message is kept for the
        /// tooltip.
        /// </summary>
        private void Worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var args = (string[])e.Argument;
            try
            {
                //try with API session with port 80
                _snapShot = Server.SP.Core.IsApi.ExportSnapshotLive(args[0], 80, args[1], args[2]);
            }
            catch
            {
                try
                {
                    //try with SDK session with port 8000
                    _snapShot = Builder.CoordinatorDeviceManager.ExportSnapshotLive(args[0], 8000, args[1], args[2]);
                }
                catch (Exception ex)
                {
                    _errorMessage = ex.Message;
                }

            }

        }

        /// <summary>
        /// Closing the popup ends the ShowDialog call in pictureBoxThumbnail_MouseHover.
        /// </summary>
        private void PictureBox_MouseLeave(object sender, EventArgs e)
        {
            _formPopupImage.Close();
        }

        /// <summary>
        /// Narrows the main lists to start at the matching camera's maximum resolution and frame
        /// rate. If the maximum frame rate is the third entry, index 2, the combo starts there and
        /// the offset of 2 makes combo index 0 read BitRates[2].
        /// </summary>
        private void GetCameraData(StorageInfo storageInfo)
        {
            // The first camera whose model contains the entered name is taken.
            Camera CameraWithMaxResolution = this.cameraData.Cameras.Find(value => value.Model.Contains(this.CameraName));
            _frameRateMainOffset = 0;
            if (CameraWithMaxResolution != null)
            {
                // If no entry matches, IndexOf gives -1, Skip(-1) keeps the whole list and
                // Math.Max keeps the offset at 0.
                var maxResolution = storageInfo.ResolutionMaps.FirstOrDefault(x => x.Resolution == CameraWithMaxResolution.MaxResolution);
                var maxResolutionIndex = storageInfo.ResolutionMaps.IndexOf(maxResolution);
                var resolutions = storageInfo.ResolutionMaps.Skip(maxResolutionIndex).ToList();

                var maxFrameRate = storageInfo.FrameRates.FirstOrDefault(x => x == CameraWithMaxResolution.MaxFrameRate);
                var maxFrameRateIndex = storageInfo.FrameRates.IndexOf(maxFrameRate);
                var frameRates = storageInfo.FrameRates.Skip(maxFrameRateIndex).ToList();
                _frameRateMainOffset = Math.Max(0, maxFrameRateIndex);

                PopulateResolution(resolutions, frameRates);
            }
            else
            {
                PopulateResolution(storageInfo.ResolutionMaps, storageInfo.FrameRates);
            }
        }

        /// <summary>
        /// Rebinds the main resolution and frame rate combos, each with a fresh BindingContext, and
        /// picks the PAL or NTSC standard frame rate as default in the same way as the second
        /// stream.
        /// </summary>
        private void PopulateResolution(List<ResolutionMap> resolution, List<string> frameRates)
        {
            // Populate resolution options.
            ComboBoxResolutionMain.BindingContext = new BindingContext();
            ComboBoxResolutionMain.DisplayMember = TextProvider.NameText;
            ComboBoxResolutionMain.DataSource = new BindingSource(resolution, null);

            // Populate frame rate options.
            ComboBoxFrameRateMain.BindingContext = new BindingContext();
            ComboBoxFrameRateMain.DataSource = new BindingSource(frameRates, null);
            if (ComboBoxFrameRateMain.Items.Count > 0)
            {
                string frameRate = ComboBoxFrameRateMain.Items[0].ToString();
                if (frameRate == TextProvider.PalFrameRate1)
                {
                    ComboBoxFrameRateMain.SelectedItem = TextProvider.FrameRateSpecificationPal;
                }
                else if (frameRate == TextProvider.NtscFrameRate1)
                {
                    ComboBoxFrameRateMain.SelectedItem = TextProvider.FrameRateSpecificationNtsc;
                }
            }
            else
            {
                ComboBoxFrameRateMain.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Opens a 240 by 135 popup of the snapshot, placed 10 pixels up and left of the cursor so
        /// the pointer starts inside it; ShowDialog blocks until the mouse leaves the picture.
        /// </summary>
        private void pictureBoxThumbnail_MouseHover(object sender, EventArgs e)
        {
            if (_snapShot == null)
            {
                return;
            }

            _formPopupImage.Size = new Size(240, 135);

            PictureBox image = new PictureBox();
            image.MouseLeave += PictureBox_MouseLeave;
            image.Dock = DockStyle.Fill;
            image.Image = _snapShot;
            image.SizeMode = PictureBoxSizeMode.StretchImage;
            _formPopupImage.Controls.Add(image);

            _formPopupImage.ControlBox = false;
            _formPopupImage.StartPosition = FormStartPosition.Manual;

            _formPopupImage.Location = new Point(MousePosition.X - 10, MousePosition.Y - 10);

            _formPopupImage.ShowDialog();
        }
    }
}

/*
 * Holds one camera channel's recording settings, turns them into a storage-per-day estimate, and
 * raises ParametersChanged after each recompute. Choosing an encoding rebinds that stream's
 * resolution and frame-rate lists from the H.264 or H.265 StorageInfo. UpdateEstimates then looks
 * up each stream's bit rate from the chosen resolution's BitRates at the frame-rate index, writes
 * it into the bit-rate boxes, flags rates above the recorder maximum, and shows the GB-per-day
 * result in LabelStoragePerDay. Editing a bit-rate box directly goes through GetBitRateInfo
 * instead, which recomputes storage without overwriting the typed value. CopyValuesFrom sets
 * _isCopy so copied indices and bit rates are neither rebound nor recalculated during the copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.StorageCalculator
{
    public partial class CameraParameters : UserControl
    {
        /// <summary>
        /// Shown two-digit in LabelChannelNumber and used for the default camera name.
        /// </summary>
        private int _channelNumber;
        private RecorderType _recorderType;
        /// <summary>
        /// Megabits per second; multiplied by 1000 before comparing with the main and sub-stream
        /// kbps values. Nothing in this control assigns it, so it stays 0 until a caller sets
        /// BitRateMbpsMainMax.
        /// </summary>
        private int _bitRateMbpsMainMax;

        /// <summary>
        /// While true, UpdateEstimates keeps the bit-rate box values and the encoding handlers skip
        /// rebinding, so copied indices are not reset to -1.
        /// </summary>
        private bool _isCopy;
        private RecordersData recorderData;
        private StorageInfo storageInfoH264;
        private StorageInfo storageInfoH265;

        /// <summary>
        /// PopulateQuality must run after InitializeComponent because it binds ComboBoxQuality,
        /// which the designer code creates.
        /// </summary>
        public CameraParameters(StorageInfo storageinfoH264, StorageInfo storageinfoH265, RecordersData recData)
        {
            recorderData = recData;
            storageInfoH264 = storageinfoH264;
            storageInfoH265 = storageinfoH265;
            InitializeComponent();

            PopulateQuality(recorderData);
        }

        /// <summary>
        /// Leaves both StorageInfo fields null, so PopulateResolutionFrameRateData returns null and
        /// the encoding handlers skip rebinding the lists.
        /// </summary>
        public CameraParameters()
        {
            InitializeComponent();
        }

        public RecorderType RecorderType { get => _recorderType; set => _recorderType = value; }

        public int ChannelNumber
        {
            get { return _channelNumber; }
            // Also overwrites any name typed into TextBoxCameraName; for example 7 gives "07" and
            // "CH07".
            set
            {
                _channelNumber = value;
                LabelChannelNumber.Text = $"{value:00}";
                TextBoxCameraName.Text = $"CH{value:00}";
            }
        }

        public string CameraName
        {
            get { return TextBoxCameraName.Text; }
          
        }
        public int ResolutionMainIndex
        {
            get { return ComboBoxResolutionMain.SelectedIndex; }
            set { ComboBoxResolutionMain.SelectedIndex = value; }
        }
        public string ResolutionMainText
        {
            get { return ComboBoxResolutionMain.Text; }
            
        }
        public string QualityText
        {
            get { return ComboBoxQuality.Text; }

        }
        public int FrameRateMain
        {
            get { return ComboBoxFrameRateMain.SelectedIndex; }
            set { ComboBoxFrameRateMain.SelectedIndex = value; }
        }
        public string FrameRateMainText
        {
            get { return ComboBoxFrameRateMain.Text; }
           
        }
        /// <summary>
        /// Setting Value outside the box's range (0 to 70000 from the designer) throws
        /// ArgumentOutOfRangeException. A changed value raises ValueChanged, which runs
        /// GetBitRateInfo.
        /// </summary>
        public int BitRateKbpsMain
        {
            get { return Convert.ToInt32(NumericUpDownBitRateMain.Value); }
            set { NumericUpDownBitRateMain.Value = value; }
        }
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
     
        }
        public string FrameRateSubStreamText
        {
            get { return ComboBoxFrameRateSubStream.Text; }
     
        }
        public int ResolutionSubStreamIndex
        {
            get { return ComboBoxResolutionSubStream.SelectedIndex; }
            set { ComboBoxResolutionSubStream.SelectedIndex = value; }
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
        /// <summary>
        /// Same behaviour as BitRateKbpsMain, with a designer maximum of 50000.
        /// </summary>
        public int BitRateKbpsSubStream
        {
            get { return Convert.ToInt32(NumericUpDownBitRateSubStream.Value); }
            set { NumericUpDownBitRateSubStream.Value = value; }
        }
        
        /// <summary>
        /// Percentage of the day that is recorded; starts at 100 in steps of 10 and scales the
        /// storage estimate linearly.
        /// </summary>
        public int Motion
        {
            get { return Convert.ToInt32(NumericUpDownMotion.Value); }
            set { NumericUpDownMotion.Value = value; }
        }
        public double StoragePerDayGb
        {
            // Read back from the label text, so an empty or unparseable label gives 0. The setter
            // and TryParse both use the current culture, so the round trip agrees.
            get
            {   
                if(string.IsNullOrEmpty(LabelStoragePerDay.Text))
                    return 0;

                if (double.TryParse(LabelStoragePerDay.Text, out double result))
                    return result;

                return 0;
            }
            set { LabelStoragePerDay.Text = $"{value}"; }
        }
        public int BitRateKbps
        {
            // The sub-stream counts only when its checkbox is ticked; for example 4096 main plus
            // 512 sub gives 4608, or 4096 when unticked.
            get
            {
                int main = BitRateKbpsMain;
                return IncludeSubStream ? main + BitRateKbpsSubStream : main;
            }
        }
        public bool SubBitRateVisible
        {
            get { return CheckBoxSubStream.Visible; }
            // Hiding the checkbox also refreshes the sub-stream controls through
            // SubBitRateControlsVisible.
            set
            {
                CheckBoxSubStream.Visible = value;
                SubBitRateControlsVisible = value;
            }
        }
        public bool VideoResolutionEnable
        {
            set
            {
                ComboBoxVideoEncodingMain.Enabled = value;
                ComboBoxVideoEncodingSubStream.Enabled = value;
            }
        }
        public bool SubBitRateControlsVisible
        {
            // The assigned value is ignored; each sub-stream control follows
            // CheckBoxSubStream.Checked, and the estimate is recomputed every time.
            set
            {
                ComboBoxResolutionSubStream.Visible = CheckBoxSubStream.Checked;
                ComboBoxFrameRateSubStream.Visible = CheckBoxSubStream.Checked;
                NumericUpDownBitRateSubStream.Visible = CheckBoxSubStream.Checked;
                ComboBoxVideoEncodingSubStream.Visible = CheckBoxSubStream.Checked;

                UpdateEstimates();
            }

        }

        
        /// <summary>
        /// Fraction added on top of raw storage as a factor of (1 + RaidOverhead); 0.25 multiplies
        /// the estimate by 1.25.
        /// </summary>
        public double RaidOverhead
        {
            get { return _raidOverhead; }
            set
            {
                // Avoids a recompute and a ParametersChanged event when the value is unchanged.
                if (_raidOverhead == value) return;

                _raidOverhead = value;
                UpdateEstimates();
            }
        }
        private double _raidOverhead;

        private void ComboBoxResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEstimates();
        }

        private void ComboBoxFrameRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEstimates();
        }

        private void CheckBoxSubStream_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box recomputes once here and again inside
            // PopulateVideoEncodingSubStreamData, which also binds the sub-stream lists for the
            // selected encoding.
            SubBitRateControlsVisible = CheckBoxSubStream.Checked;
            if (CheckBoxSubStream.Checked)
            {
                PopulateVideoEncodingSubStreamData();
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
        /// Bit rates are written first so the limit checks and the storage figure use the new
        /// values. Each write that changes a box raises ValueChanged and runs GetBitRateInfo, so
        /// one call can raise ParametersChanged several times.
        /// </summary>
        private void UpdateEstimates()
        {
            ErrorProvider.Clear();

            // During a copy the bit rates may have been typed by hand in the source control, so
            // they are kept rather than looked up.
            if (!_isCopy)
            {
                BitRateKbpsMain = GetBitRateKbpsMain();
                BitRateKbpsSubStream = GetBitRateKbpsSubStream();
            }

            if(BitRateKbpsMain > (BitRateMbpsMainMax * 1000))
            {
                ErrorProvider.SetError(NumericUpDownBitRateMain, "Bit rate exceeds maximum for the recorder");
            }

            // The sub-stream is checked against the same recorder maximum as the main stream.
            if (BitRateKbpsSubStream > (BitRateMbpsMainMax * 1000))
            {
                ErrorProvider.SetError(NumericUpDownBitRateSubStream, "Bit rate exceeds maximum for the recorder");
            }

            // An unticked sub-stream is excluded even though its box may still hold a value.
            StoragePerDayGb = GetStoragePerDayGb(BitRateKbpsMain, IncludeSubStream ? BitRateKbpsSubStream : 0);
            FireParametersChanged();

            
        }

        private void ButtonClear_Click(object sender, EventArgs e)
        {
            ClearResults();
        }

        private void NumericUpDownBitRateMain_ValueChanged(object sender, EventArgs e)
        {
            GetBitRateInfo();
        }

        private void NumericUpDownBitRateSubStream_ValueChanged(object sender, EventArgs e)
        {
            GetBitRateInfo();
        }

        private void ComboBoxVideoEncodingMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_isCopy && ComboBoxVideoEncodingMain.SelectedItem != null)
            {
                
                // Enum.Parse throws if the item text is not an EncodingType member name.
                var x = (EncodingType)Enum.Parse(typeof(EncodingType), Convert.ToString(ComboBoxVideoEncodingMain.SelectedItem));

                StorageInfo storageInfo = PopulateResolutionFrameRateData(x);
                if (storageInfo != null)
                {
                    ComboBoxResolutionMain.DisplayMember = "Description";
                    ComboBoxResolutionMain.DataSource = new BindingSource(storageInfo.ResolutionMaps, null);
                    // Main and sub frame-rate boxes can bind the same FrameRates list. A shared
                    // BindingContext would give them one currency position, so selecting in one
                    // box would move the other.
                    ComboBoxFrameRateMain.BindingContext = new BindingContext();
                    ComboBoxFrameRateMain.DataSource = storageInfo.FrameRates;
                    // Cleared so the user must pick again; GetBitRateKbpsMain returns 0 until both
                    // a resolution and a frame rate are chosen.
                    ComboBoxResolutionMain.SelectedIndex = -1;
                    ComboBoxFrameRateMain.SelectedIndex = -1;
                }


            }

            UpdateEstimates();
        }

        private void ComboBoxVideoEncodingSubStream_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateVideoEncodingSubStreamData();           
           
        }

        /// <summary>
        /// Mirrors the main-stream handler but binds SupportedSubStreams instead of ResolutionMaps.
        /// It runs from both the encoding box and the checkbox.
        /// </summary>
        private void PopulateVideoEncodingSubStreamData()
        {
            if (!_isCopy && ComboBoxVideoEncodingSubStream.SelectedItem != null)
            {
                var x = (EncodingType)Enum.Parse(typeof(EncodingType), Convert.ToString(ComboBoxVideoEncodingSubStream.SelectedItem));

                StorageInfo storageInfo = PopulateResolutionFrameRateData(x);
                if (storageInfo != null)
                {
                    ComboBoxResolutionSubStream.DisplayMember = "Description";
                    ComboBoxResolutionSubStream.DataSource = new BindingSource(storageInfo.SupportedSubStreams, null);
                    ComboBoxFrameRateSubStream.BindingContext = new BindingContext();
                    ComboBoxFrameRateSubStream.DataSource = storageInfo.FrameRates;
                    ComboBoxFrameRateSubStream.SelectedIndex = -1;
                    ComboBoxResolutionSubStream.SelectedIndex = -1;
                }


            }

            UpdateEstimates();
        }



        /// <summary>
        /// Runs when a bit-rate box changes; unlike UpdateEstimates it leaves the box values as
        /// they are.
        /// </summary>
        private void GetBitRateInfo()
        {
            SetErrorProvider();

            var main = BitRateKbpsMain;
            var sub = IncludeSubStream ? BitRateKbpsSubStream : 0;

            StoragePerDayGb = GetStoragePerDayGb(main, sub);

            FireParametersChanged();
        }

        private void SetErrorProvider()
        {
            ErrorProvider.Clear();

            if (BitRateKbpsMain > (BitRateMbpsMainMax * 1000))
            {
                ErrorProvider.SetError(NumericUpDownBitRateMain, "Bit rate exceeds maximum for the recorder");
            }

            if (BitRateKbpsSubStream > (BitRateMbpsMainMax * 1000))
            {
                ErrorProvider.SetError(NumericUpDownBitRateSubStream, "Bit rate exceeds maximum for the recorder");
            }
        }

        private double GetStoragePerDayGb(int mainBitRateKbps, int subStreamBitRateKbps)
        {
            // Held as long so the product with seconds cannot overflow int: 120000 kbps times
            // 86400 s is about 10.4 billion.
            long totalBitRate = mainBitRateKbps + subStreamBitRateKbps;
            if (totalBitRate == 0)
                return 0;
            var secondsPerDay = 3600L * 24L;
            // kbps times seconds gives kilobits, divided by 8 gives kilobytes, then twice by 1024
            // gives GB. For example, 4096 kbps at 100% motion with no RAID gives 353,894,400
            // kilobits, 44,236,800 KB, 43,200 MB and 42.1875 GB; 50% motion halves that.
            var kb = totalBitRate * secondsPerDay * Convert.ToDouble(NumericUpDownMotion.Value) / 100 / 8 * (1 + RaidOverhead);
            var mb = kb / 1024;
            var gb = mb / 1024;
            return gb;
        }

        public void ClearResults()
        {
            // Reassigning the current number restores the default "CHnn" name. Each reset below
            // can fire change handlers that recompute.
            ChannelNumber = ChannelNumber;
            ComboBoxResolutionMain.SelectedIndex = -1;
            ComboBoxFrameRateMain.SelectedIndex = -1;
            ComboBoxQuality.SelectedIndex = 0;
            BitRateKbpsMain = 0;
            CheckBoxSubStream.Checked = false;
            ComboBoxResolutionSubStream.SelectedIndex = -1;
            ComboBoxFrameRateSubStream.SelectedIndex = -1;
            BitRateKbpsSubStream = 0;
            NumericUpDownMotion.Value = 100;
            RaidOverhead = 0;
            // Only reset when something is selected, because setting index 0 on an unbound, empty
            // combo throws.
            if (ComboBoxVideoEncodingSubStream.SelectedIndex > -1)
            {
                ComboBoxVideoEncodingSubStream.SelectedIndex = 0;
            }
            if (ComboBoxVideoEncodingMain.SelectedIndex > -1)
            {
                ComboBoxVideoEncodingMain.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Copies indices, not values, so both controls must have the same list contents. Encoding
        /// indices are copied after resolution and frame rate; because _isCopy is set, that change
        /// does not rebind and clear the lists. The single UpdateEstimates at the end then keeps
        /// the copied bit rates.
        /// </summary>
        public void CopyValuesFrom(CameraParameters cameraParameters)
        {
            _isCopy = true;

            ResolutionMainIndex = cameraParameters.ResolutionMainIndex;
            FrameRateMain = cameraParameters.FrameRateMain;
            VideoEncodingnMainIndex = cameraParameters.VideoEncodingnMainIndex;
            QualityMainIndex = cameraParameters.QualityMainIndex;
            Motion = cameraParameters.Motion;
            BitRateKbpsMain = cameraParameters.BitRateKbpsMain;
            IncludeSubStream = cameraParameters.IncludeSubStream;
            ResolutionSubStreamIndex = cameraParameters.ResolutionSubStreamIndex;
            FrameRateSubStreamIndex = cameraParameters.FrameRateSubStreamIndex;
            BitRateKbpsSubStream = cameraParameters.BitRateKbpsSubStream;
            VideoEncodingnSubStreamIndex = cameraParameters.VideoEncodingnSubStreamIndex;
            UpdateEstimates();
            _isCopy = false;
        }

        private StorageInfo PopulateResolutionFrameRateData(EncodingType videoEncoding)
        {
            StorageInfo storageInfo = new StorageInfo();
            // Any encoding other than H265 uses the H.264 table.
            switch (videoEncoding)
            {
                case EncodingType.H265:
                    storageInfo = storageInfoH265;
                    break;
                case EncodingType.H264:
                    storageInfo = storageInfoH264;
                    break;
                default:
                    storageInfo = storageInfoH264;
                    break;
            }

            return storageInfo;
        }

        /// <summary>
        /// Both boxes get the same list but separate BindingContexts, so their selections stay
        /// independent. Binding raises SelectedIndexChanged, which loads the resolution lists.
        /// </summary>
        public void PopulateEncoding(List<string> videoEncoding)
        {
            ComboBoxVideoEncodingMain.BindingContext = new BindingContext();
            ComboBoxVideoEncodingMain.DataSource = videoEncoding;

            ComboBoxVideoEncodingSubStream.BindingContext = new BindingContext();
            ComboBoxVideoEncodingSubStream.DataSource = videoEncoding;
        }

        private void PopulateQuality(RecordersData recorderData)
        {

            // Without recorder or quality data, the designer's items stay in the box.
            if (recorderData == null)
                return;

            

            if(recorderData.Quality == null)
                return;
            
            

            ComboBoxQuality.BindingContext = new BindingContext();
            ComboBoxQuality.DataSource = recorderData.Quality.QualityTypes;
            ComboBoxQuality.SelectedIndex = 0;
        }

        public int GetBitRateKbpsMain()
        {
            var bitRate = 0;
            var res = (ResolutionMap)ComboBoxResolutionMain.SelectedValue;
            var rate = ComboBoxFrameRateMain.SelectedIndex;
            if (rate > -1 && res != null)
            {
                // BitRates is indexed by frame-rate position, so it must line up with the bound
                // FrameRates list.
                bitRate = res.BitRates[rate];
            }

            if (ComboBoxQuality.SelectedIndex == 1)
            {
                // The second quality option multiplies the looked-up rate by 2.5; 2048 becomes
                // 5120.
                bitRate = Convert.ToInt32(bitRate * 2.5);
            }

            return bitRate;
        }

        /// <summary>
        /// Same lookup as the main stream, but with no quality factor.
        /// </summary>
        public int GetBitRateKbpsSubStream()
        {
            var bitRate = 0;
            var res = (ResolutionMap)ComboBoxResolutionSubStream.SelectedValue;
            var rate = ComboBoxFrameRateSubStream.SelectedIndex;
            if (rate > -1 && res != null)
            {
                bitRate = res.BitRates[rate];
            }

            return bitRate;
        }

        public delegate void UniveralHandler();
        /// <summary>
        /// Raised after every recompute from UpdateEstimates or GetBitRateInfo.
        /// </summary>
        public event UniveralHandler ParametersChanged;
        public void FireParametersChanged()
        {
            // Does nothing when there are no subscribers.
            if (ParametersChanged != null)
                ParametersChanged();
        }

        private void ComboBoxQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEstimates();
        }
    }
}

/*
 * Edits one camera's weekly continuous-recording schedule as a 7 × 48 grid of half-hour cells.
 * LoadState finds the video input whose IP camera address matches the camera and picks the
 * recordings of the main or alternate stream group. It parses their seven day strings into one
 * 336-slot buffer and shifts each slot by the local UTC offset into the grid. On OK, SaveState
 * walks the same inputs and streams, and SaveSchedule shifts the grid back with the inverse
 * mapping and rebuilds the day strings. Cancel closes without touching the configuration.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Linq;

namespace EvsaNia.Vendors.Caldaro
{
    /// <summary>
    /// An utility form will be invoked to set the garnofen40's recording schedules.
    /// </summary>
    public partial class Garnofen40SchedulingRecordingForm : Form
    {
        /// <summary>
        /// 48 slots of 30 minutes cover a day; with 7 days the week has 336 slots, the range every
        /// shift helper wraps within.
        /// </summary>
        private const int MaxSlotsPerDay = 48;
        private const int DaysPerWeek = 7;
        /// <summary>
        /// Local offset from PRIDEVIO, taken once at load and applied to every slot of the week.
        /// </summary>
        private TimeSpan _offset;

        /// <summary>
        /// Null until the second constructor or the RecordingRowInfo setter provides it; LoadState
        /// and SaveState dereference it without a check, so it must be set before either runs.
        /// </summary>
        private Garnofen40DeviceRecording.CameraRecordingRowInfo _recordingRowInfo = null;
        /// <summary>
        /// Chooses which stream group LoadState reads and SaveState writes: false for Primary and
        /// PrimaryDecimated_0, true for the alternate set.
        /// </summary>
        private bool _isAlternateStream = false;

        /// <summary>
        /// Replacing the row info after construction does not reload the grid; it only changes
        /// where SaveState writes.
        /// </summary>
        public Garnofen40DeviceRecording.CameraRecordingRowInfo RecordingRowInfo
        {
            get { return _recordingRowInfo; }
            set { _recordingRowInfo = value; }
        }

        /// <summary>
        /// Builds the form without data: LoadState is not called, so the grid stays empty and
        /// _offset stays zero, which makes every shift an identity.
        /// </summary>
        public Garnofen40SchedulingRecordingForm()
        {
            InitializeComponent();
            LocalizeControls();
        }

        private void LocalizeControls()
        {
            // internationalization
            this.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationScheduleRecording_title);
            labelDeselectMessage.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationScheduleRecording_labelDeselectMessage);
            buttonCancel.Text = CoordinatorText.GetText(TextId.CommonButtonCancel);
            buttonOK.Text = CoordinatorText.GetText(TextId.CommonButtonOk);
        }

        /// <summary>
        /// InitializeComponent must run before LoadState, because PopulateSchedule writes straight
        /// into the recordingSchedule control's ScheduleData.
        /// </summary>
        public Garnofen40SchedulingRecordingForm(Garnofen40DeviceRecording.CameraRecordingRowInfo rowInfo, bool alternateStream)
        {
            InitializeComponent();
            // internationalization
            LocalizeControls();

            _recordingRowInfo = rowInfo;
            _isAlternateStream = alternateStream;
            LoadState();
        }

        private void LoadState()
        {
            // Offset from UTC at this moment, read once; for example at UTC+2 TotalHours is 2,
            // which the shift helpers double to 4 slots.
            _offset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
            // Any missing level of the configuration leaves the grid empty rather than failing.
            if (_recordingRowInfo.CameraData == null) return;
            if (_recordingRowInfo.CameraData.ConfigurationData.VosConfig == null) return;
            if (_recordingRowInfo.CameraData.ConfigurationData.VosConfig.VideoInputList == null) return;

            // Assume that there is only one continuousRecording settings available per camera else this will surely fail
            Garnofen40Driver.CameraData cameraData = _recordingRowInfo.CameraData;

            foreach (CaldaRoConfigurationVideoInput video in 
                cameraData.ConfigurationData.VosConfig.VideoInputList)
            {
                // The case-insensitive address match picks the video input for this camera; inputs
                // for other cameras are skipped.
                if (video.General.IpCamera.Address.Equals(cameraData.Camera.Address, StringComparison.OrdinalIgnoreCase))
                {
                    // With no continuous recordings, the grid is filled from a newly constructed
                    // schedule, and the break then leaves the video-input loop at once.
                    if (video.Recording.ContinuousRecording == null)
                    {
                        PopulateSchedule(new CaldaRoConfigurationVideoInputRecordingContinuousRecordingSchedule());
                        break;
                    }

                    foreach (CaldaRoConfigurationVideoInputRecordingContinuousRecording recording in video.Recording.ContinuousRecording)
                    {
                        // The main grid comes from Primary or PrimaryDecimated_0 and the alternate
                        // grid from PrimaryDecimated_1, PrimaryDecimated_2, Alternate or
                        // AlternateDecimated_0.
                        switch (recording.Stream)
                        {
                       
                            case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_0:
                            case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Primary:
                                // This break only leaves the switch; the loop continues, and if
                                // several recordings in the group match, each PopulateSchedule
                                // overwrites the grid, so the last one wins.
                                if (_isAlternateStream)
                                    break;

                                PopulateSchedule(recording.Schedule);
                                break;
                            case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_1:
                            case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_2:
                            case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Alternate:
                            case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.AlternateDecimated_0:
                                if (_isAlternateStream)
                                    PopulateSchedule(recording.Schedule);
                                break;
                            // Streams outside both groups are ignored.
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps a local slot index to its PRIDEVIO slot, wrapping around the 336-slot week. offset is in
        /// hours and is doubled to get slots. At +2 h, local slot 2 (Sunday 01:00) gives 2 - 4 =
        /// -2, which wraps to 334 (Saturday 23:00).
        /// </summary>
        private int GetTimeShiftToPridevio(double offset, int date, int maxSize)
        {
            // A zero offset skips all arithmetic, so every slot maps to itself.
            if (offset == 0)
                return date;

            // Hours become half-hour slots: +2 h is 4 slots, -5 h is -10.
            offset *= 2;

            double shift = 0;
            // Past the last index it wraps to the start of the week. At -5 h (offset -10), local
            // slot 330 (Saturday 21:00) gives 340, and |336 - 340| = 4, which is Sunday 02:00.
            if (date - offset > (maxSize - 1))
                shift = Math.Abs(maxSize - (date - offset));

            else if (date - offset < 0)
                shift = maxSize + (date - offset);

            else
                shift = date - offset;


            // Rounding handles offsets that are not whole slots. At +0.25 h the offset is 0.5
            // slots: slot 0 gives -0.5, which wraps to 335.5 and rounds away from zero to 336. The
            // modulo then turns that into 0.
            return (int)Math.Round(shift, 0, MidpointRounding.AwayFromZero) % maxSize;
        }

        /// <summary>
        /// Inverse of GetTimeShiftToPridevio: maps a PRIDEVIO slot to its local slot. At +2 h, PRIDEVIO slot 334
        /// gives 338, which is past 335, so it becomes 338 - 336 = 2.
        /// </summary>
        private int GetTimeShiftFromPridevio(double offset, int date, int maxSize)
        {
            if (offset == 0)
                return date;

            // Same doubling as GetTimeShiftToPridevio, but the offset is added instead of
            // subtracted.
            offset *= 2;

            double shift = 0;
            // Wraps past either end of the week. At -3 h (offset -6), PRIDEVIO slot 3 gives -3,
            // which falls to the next branch as 336 - 3 = 333, Saturday 22:30.
            if (date + offset > (maxSize - 1))
                shift = Math.Abs(maxSize - (date + offset));

            else if (date + offset < 0)
                shift = maxSize + (date + offset);

            else
                shift = date + offset;


            return (int)Math.Round(shift, 0, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Fills the grid from the device's PRIDEVIO day strings, shifted to local time.
        /// </summary>
        private void PopulateSchedule(CaldaRoConfigurationVideoInputRecordingContinuousRecordingSchedule schedule)
        {
            int maxSize = MaxSlotsPerDay * DaysPerWeek;//336

            // initialize to max size, just in case the _offset is not zero when we compute shift.
            byte[] workArray = new byte[maxSize];//modified work array
            byte[] slots = new byte[maxSize];//original work array initializer
            
            int sloIndx = 0;// THhis is the counter byte
            
            // Days are read Sunday to Saturday into one continuous buffer, so each string must
            // hold exactly 48 digit characters. A shorter one pulls later days earlier, a longer
            // total runs past index 335 and throws, and a non-digit makes Byte.Parse throw.
            foreach (char rec in schedule.Sunday.ToArray())
            {
                    workArray[sloIndx++] = Byte.Parse(rec.ToString());
            }
            foreach (char rec in schedule.Monday.ToArray())
            {
                    workArray[sloIndx++] = Byte.Parse(rec.ToString());
            }
            foreach (char rec in schedule.Tuesday.ToArray())
            {
                    workArray[sloIndx++] = Byte.Parse(rec.ToString());
            }
            foreach (char rec in schedule.Wednesday.ToArray())
            {
                    workArray[sloIndx++] = Byte.Parse(rec.ToString());
            }
            foreach (char rec in schedule.Thursday.ToArray())
            {
                    workArray[sloIndx++] = Byte.Parse(rec.ToString());
            }
            foreach (char rec in schedule.Friday.ToArray())
            {
                    workArray[sloIndx++] = Byte.Parse(rec.ToString());
            }
            foreach (char rec in schedule.Saturday.ToArray())
            {
                    workArray[sloIndx++] = Byte.Parse(rec.ToString());
            }



            // Each PRIDEVIO slot is written to its local position. With a whole-slot offset the mapping
            // is one to one, so every slot is filled.
            int shift;
            // Each local index receives the value of the PRIDEVIO slot that maps to it; at +2 h,
            // PRIDEVIO slot 0 (Sunday 00:00) lands at local slot 4 (Sunday 02:00).
            for (int i1 = 0; i1 < workArray.Length; i1++)
            {
                shift = GetTimeShiftFromPridevio(_offset.TotalHours, i1, maxSize);
                slots[shift] = workArray[i1];
            }

            // The reset index walks the slots row by row, so local slot d*48+s becomes cell [d,
            // s]; for example, slot 100 is day 2 (Tuesday), cell 4, 02:00.
            sloIndx = 0;
            for (int i1 = 0; i1 < DaysPerWeek; i1++)
            {
                for (int i2 = 0; i2 < MaxSlotsPerDay; i2++)
                {
                    recordingSchedule.ScheduleData[i1, i2] = slots[sloIndx++];
                }
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The configuration objects are updated in place before the dialog reports OK; setting
            // DialogResult closes a modal form.
            SaveState();
            DialogResult = DialogResult.OK;
        }

        private void SaveState()
        {
            Garnofen40Driver.CameraData cameraData = _recordingRowInfo.CameraData;
            // Returns without changes when any configuration level is missing, mirroring the
            // guards in LoadState.
            if (cameraData == null) return;
            CaldaRoConfiguration config = cameraData.ConfigurationData.VosConfig;

            if (config == null || config.VideoInputList == null) return;


            foreach (CaldaRoConfigurationVideoInput video in config.VideoInputList)
            {
                // Unlike LoadState, an input without continuous recordings is skipped rather than
                // given a default schedule.
                if (video.General.IpCamera.Address.Equals(cameraData.Camera.Address, StringComparison.OrdinalIgnoreCase) && 
                    video.Recording.ContinuousRecording != null)
                {
                    foreach (CaldaRoConfigurationVideoInputRecordingContinuousRecording recording in 
                        video.Recording.ContinuousRecording)
                    {

                        switch (recording.Stream)
                        {
                            
                            case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Primary:
                            case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_0:
                                {
                                    // Every matching recording in the selected group is
                                    // overwritten with the same grid.
                                    if (_isAlternateStream)
                                        break;
                                    
                                    SaveSchedule(recording.Schedule);
                                    break;
                                }
                            case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_1:
                            case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_2:
                            case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Alternate:
                            case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.AlternateDecimated_0:
                                {
                                    if (_isAlternateStream)
                                        SaveSchedule(recording.Schedule);
                                    
                                    break;
                                }
                            default:
                                break;
                        }
                    }
                }
            }

            cameraData.ConfigurationData.VosConfig = config;         
        }

        /// <summary>
        /// Converts the local grid to PRIDEVIO day strings and stores each one both in schedule and in
        /// _recordingRowInfo.Schedules, with index 0 for Sunday.
        /// </summary>
        private void SaveSchedule(CaldaRoConfigurationVideoInputRecordingContinuousRecordingSchedule schedule){

            int maxSize = MaxSlotsPerDay * DaysPerWeek;//336
            StringBuilder sb = new StringBuilder();

            byte[] workArray = new byte[maxSize];//modified work array
            byte[] slots = new byte[maxSize];//original work array initializer
 
            // ScheduleData's row-major layout puts cell [d, s] at d*48+s, the same order
            // PopulateSchedule filled it in.
            Buffer.BlockCopy(recordingSchedule.ScheduleData, 0, workArray, 0,
                             recordingSchedule.ScheduleData.Length);


            // Inverse of the load loop: at +2 h, local slot 4 goes back to PRIDEVIO slot 0.
            for (int i1 = 0; i1 < workArray.Length; i1++)
            {
                int shift = GetTimeShiftToPridevio(_offset.TotalHours, i1, maxSize);
                slots[shift] = workArray[i1];
            }
            // Each day's 48 slots become one string, assigned to the matching day property and
            // mirrored into the row info.
            for (int i1 = 0; i1 < DaysPerWeek; i1++)
            {
                switch (i1)
                {
                
                    case 0:
                        schedule.Sunday = GetStringFromSlots(slots, i1);
                        _recordingRowInfo.Schedules[i1] = schedule.Sunday;
                        break;
                    case 1:
                        schedule.Monday = GetStringFromSlots(slots, i1);
                        _recordingRowInfo.Schedules[i1] = schedule.Monday;
                        break;
                    case 2:
                        schedule.Tuesday = GetStringFromSlots(slots, i1);
                        _recordingRowInfo.Schedules[i1] = schedule.Tuesday;
                        break;
                    case 3:
                        schedule.Wednesday = GetStringFromSlots(slots, i1);
                        _recordingRowInfo.Schedules[i1] = schedule.Wednesday;
                        break;
                    case 4:
                        schedule.Thursday = GetStringFromSlots(slots, i1);
                        _recordingRowInfo.Schedules[i1] = schedule.Thursday;
                        break;
                    case 5:
                        schedule.Friday = GetStringFromSlots(slots, i1);
                        _recordingRowInfo.Schedules[i1] = schedule.Friday;
                        break;
                    case 6:
                        schedule.Saturday = GetStringFromSlots(slots, i1);
                        _recordingRowInfo.Schedules[i1] = schedule.Saturday;
                        break;
                    default:
                        // Unreachable while DaysPerWeek is 7.
                        throw new Exception("Invalid schedule day!");
                }
            }

        }

        /// <summary>
        /// Builds the 48-character string for day slotIndex (0 = Sunday) from slots slotIndex*48 up
        /// to but not including slotIndex*48+48; day 2 reads slots 96 to 143.
        /// </summary>
        private string GetStringFromSlots(byte[] slots, int slotIndex)
        {
            int startIndex = slotIndex;
            if (slotIndex > 0)
                startIndex = slotIndex * MaxSlotsPerDay;

            int stopIndex = startIndex + MaxSlotsPerDay;

            StringBuilder sb = new StringBuilder();
            for (int i1 = startIndex; i1 < stopIndex; i1++)
            {
                // Only a value of exactly 1 becomes "1"; any other byte is written as "0".
                sb.Append((slots[i1] == 1) ? "1" : "0");
            }

            return sb.ToString();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without calling SaveState, so the configuration is left as loaded.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

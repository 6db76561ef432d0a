/*
 * Holds one device's settings in two forms and converts between them: typed state objects for
 * cameras, alarm, network, notification and system, and an array of 16-byte configuration blocks
 * cut from a raw byte image. The constructor sizes everything from the device type, slices the raw
 * bytes into blocks in ParseRawData, and only when raw data was given decodes the blocks into
 * state through ConfigurationRead. ConfigurationWrite goes the other way, pushing state values
 * back to their block, byte and bit positions through BlockConverters. SaveStateDeviceTo merges
 * the non-null settings it covers into another instance. Equals compares serialized XML, while
 * ShouldRebootDevice and UpdateBlockToResetDevice compare against an earlier state to decide on
 * and flag a device reset.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using EvsaNia;

namespace EvsaNia.Vendors.GE
{
	/// <summary>
	/// The device
	/// <p> OBSERVATIONS:</p>
	/// <p> - It should be use equals method to make comparisons</p>
	/// </summary>
	public class SymDec4StateDevice
	{
		/// <summary>
		/// The constant used for 4 cameras
		/// </summary>
		protected const int Sym4BlockCount = 241;
		/// <summary>
		/// ParseRawData walks from Sym4StartIndex up to this bound in 16-byte steps: (3870 - 14) /
		/// 16 = 241 blocks, exactly Sym4BlockCount. The three Sym4 values therefore have to change
		/// together, or the loop either runs past the block array or leaves slots null.
		/// </summary>
		protected const int Sym4DataLength = 3870;
		/// <summary>
		/// Offset of the first byte that becomes block data; the bytes before it are not cut into
		/// blocks and survive only in _rawData.
		/// </summary>
		protected const int Sym4StartIndex = 14;
		/// <summary>
		/// The constant used for 16 cameras
		/// </summary>
		protected const int Sym16BlockCount = 296;
		/// <summary>
		/// ParseRawData sizes its zero-filled fallback buffer with this length plus Sym4StartIndex,
		/// 4752 + 14 = 4766 bytes, which is more than the 3870 bytes the 4-camera parse reads.
		/// </summary>
		protected const int Sym16DataLength = 4752;
		protected const int Sym16StartIndex = 18;

		/// <summary>
		/// The bytes to process struture
		/// </summary>		
		protected Block[] _configBlocks;

		/// <summary>
		/// The raw data - It is like device information backup
		/// </summary>
		protected byte[] _rawData;

		/// <summary>
		/// The raw data length
		/// </summary>
		protected int _rawDataLength;

		/// <summary>
		/// The raw data start index
		/// </summary>
		protected int _rawDataStartIndex;

        /// <summary>
        /// The array with the camera states
        /// </summary>
        private SymDec4StateCamera[] _camerasState;

        /// <summary>
        /// The alarm state
        /// </summary>
        private SymDec4StateAlarm _alarmState;

        /// <summary>
        /// The informations about device network
        /// </summary>
        private SymDec4StateNetwork _networkState;

        /// <summary>
        /// The notification state
        /// </summary>
        private SymDec4StateNotification _notificationState;

        /// <summary>
        /// The system state
        /// </summary>
        private SymDec4StateSystem _systemState;

		/// <summary>
		/// The DeviceDriver object
		/// </summary>
		private DeviceDriver _deviceDriver;

		/// <summary>
		/// The type of the device
		/// </summary>
		private DeviceType _deviceType;

		/// <summary>
		/// The number of cameras of the device
		/// </summary>
		private int _numberOfCameras;

        /// <summary>
        /// System Information about Device Model
        /// </summary>
        private string _sysInfoDeviceModel;
       
        /// <summary>
        /// System Information about Firmware Version
        /// </summary>
        private string _sysInfoFirmwareVersion;

        /// <summary>
        /// System Information about FPGA Version
        /// </summary>
        private string _sysInfoFpgaVersion;

        /// <summary>
        /// System Information about HardDrive Count
        /// </summary>
        private string _sysInfoHardDriveCount;

        /// <summary>
        /// System Information about HardDrive Capacity
        /// </summary>
        private string _sysInfoHardDriveCapacity;

        /// <summary>
        /// System Information about Alarm Outputs
        /// </summary>
        private string _sysInfoAlarmOutputs;

        /// <summary>
        /// System Information about Serial Number
        /// </summary>
        private string _sysInfoSerialNumber;

		#region Save to SymDec4StateDevice

        /// <summary>
        /// Save the current device alarm settings in the selected device alarm settings
        /// </summary>
        /// <param name="alarmsSaveTo">
        /// Device alarm settings to be saved
        /// </param>
        private void SaveStateAlarmSettingsTo(SymDec4StateAlarm alarmsSaveTo)
        {
            // Both alarmsSaveTo.AlarmInputs and this object's inputs need at least
            // _numberOfCameras entries. The constructor builds the alarm state with that same
            // count, so two instances made for the same device type line up.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                SaveStateAlarmInput(alarmsSaveTo.AlarmInputs[i], _alarmState.AlarmInputs[i]);
            }

            // From here on each field follows one merge rule: a null in this object means "not
            // set" and leaves the target's value alone, so merging a partial state never wipes
            // settings the target already holds.
            if (_alarmState.InputMode != null)
            {
                alarmsSaveTo.InputMode = _alarmState.InputMode;
            }

            if (_alarmState.DurationPreAlarm != null)
            {
                alarmsSaveTo.DurationPreAlarm = _alarmState.DurationPreAlarm;
            }

            if (_alarmState.DurationPostAlarm != null)
            {
                alarmsSaveTo.DurationPostAlarm = _alarmState.DurationPostAlarm;
            }

            if (_alarmState.AlarmOutputRelay1Type != null)
            {
                alarmsSaveTo.AlarmOutputRelay1Type = _alarmState.AlarmOutputRelay1Type;
            }

            if (_alarmState.AlarmOutputRelay2Type != null)
            {
                alarmsSaveTo.AlarmOutputRelay2Type = _alarmState.AlarmOutputRelay2Type;
            }

            if (_alarmState.BuzzerGlobalAlarm != null)
            {
                alarmsSaveTo.BuzzerGlobalAlarm = _alarmState.BuzzerGlobalAlarm;
            }

            if (_alarmState.BuzzerLiveAlarm != null)
            {
                alarmsSaveTo.BuzzerLiveAlarm = _alarmState.BuzzerLiveAlarm;
            }

            if (_alarmState.BuzzerVideoLossAlarm != null)
            {
                alarmsSaveTo.BuzzerVideoLossAlarm = _alarmState.BuzzerVideoLossAlarm;
            }

            if (_alarmState.BuzzerPlaybackAlarm != null)
            {
                alarmsSaveTo.BuzzerPlaybackAlarm = _alarmState.BuzzerPlaybackAlarm;
            }

            if (_alarmState.BuzzerDiskFailureAlarm != null)
            {
                alarmsSaveTo.BuzzerDiskFailureAlarm = _alarmState.BuzzerDiskFailureAlarm;
            }
        }

        /// <summary>
        /// Save a device camera alarm input in the selected device camera alarm input state
        /// </summary>
        /// <param name="alarmInputSaveTo">
        /// Device camera alarm input state to be saved
        /// </param>
        /// <param name="alarmInputSaveFrom">
        /// Device camera alarm input to be saved from
        /// </param>
        private void SaveStateAlarmInput(SymDec4StateAlarm.AlarmInput alarmInputSaveTo, SymDec4StateAlarm.AlarmInput alarmInputSaveFrom)
        {
            // Merges a single input. Each field is handled on its own, so the target can end up
            // with the enabled flag from one object and the type from the other.
            if (alarmInputSaveFrom.InputEnabled != null)
            {
                alarmInputSaveTo.InputEnabled = alarmInputSaveFrom.InputEnabled;
            }

            if (alarmInputSaveFrom.InputType != null)
            {
                alarmInputSaveTo.InputType = alarmInputSaveFrom.InputType;
            }
        }

		#endregion

		#region Configuration

        /// <summary>
        /// Get device's configuration information for alarms
        /// </summary>
        private void ConfigurationAlarmRead()
        {
            // Camera i's two input flags are bit i of byte 0 (enabled) and bit i of byte 4 (type)
            // in block 32. Camera 2, for example, reads bit 2 of each byte. The fourth argument
            // steps through bit positions the same way the motion loops step their columns.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _alarmState.AlarmInputs[i].InputEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 32, 0, i));
                // The input type is stored as a single bit, so only enum values 0 and 1 can come
                // out of the blocks; the bit's value is cast straight to the enum.
                _alarmState.AlarmInputs[i].InputType = (SymDec4Enums.AlarmInputType)Convert.ToInt32(BlockConverters.Bit1Get(_configBlocks, 32, 4, i));
            }

            // Block 58 is shared. These alarm fields use bytes 9, 10, 13 and 14, while
            // ConfigurationSystemGeneralRead uses bytes 0, 1, 2, 5, 8, 11 and 12 of the same
            // block, so any new field placed there must avoid both sets.
            _alarmState.Timeout = BlockConverters.ByteGet(_configBlocks, 58, 9, 9);
            _alarmState.InputMode = (SymEnums.AlarmInputMode)BlockConverters.ByteGet(_configBlocks, 58, 10, 10);
            _alarmState.DurationPreAlarm = BlockConverters.ByteGet(_configBlocks, 58, 13, 13);
            _alarmState.DurationPostAlarm = BlockConverters.ByteGet(_configBlocks, 58, 14, 14);
            // Both relay output types share byte 6 of block 59 as bits 0 and 1. Like the input
            // types, they are one-bit values cast to AlarmInputType.
            _alarmState.AlarmOutputRelay1Type = (SymDec4Enums.AlarmInputType)Convert.ToInt32(BlockConverters.Bit1Get(_configBlocks, 59, 6, 0));
            _alarmState.AlarmOutputRelay2Type = (SymDec4Enums.AlarmInputType)Convert.ToInt32(BlockConverters.Bit1Get(_configBlocks, 59, 6, 1));
            // Bytes 10 to 14 of block 60 each hold one whole buzzer flag. Bytes 0 to 5 and 15 of
            // the same block belong to the system time fields.
            _alarmState.BuzzerGlobalAlarm = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 60, 10, 10));
            _alarmState.BuzzerLiveAlarm = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 60, 11, 11));
            _alarmState.BuzzerVideoLossAlarm = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 60, 12, 12));
            _alarmState.BuzzerPlaybackAlarm = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 60, 13, 13));
            _alarmState.BuzzerDiskFailureAlarm = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 60, 14, 14));
        }

        /// <summary>
        /// Write device's configuration information for alarms
        /// </summary>
        private void ConfigurationAlarmWrite()
        {
            // Mirrors the read loop, using the same block, bytes and bit positions, so a read
            // followed by a write leaves these bits as they were.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                BlockConverters.Bit1Set(_alarmState.AlarmInputs[i].InputEnabled, _configBlocks, 32, 0, i);
                // Convert.ToBoolean reduces the enum to its one-bit form: value 0 clears the bit
                // and any nonzero value sets it.
                BlockConverters.Bit1Set(Convert.ToBoolean(_alarmState.AlarmInputs[i].InputType), _configBlocks, 32, 4, i);
            }

            // The (int?) casts keep a null enum as null rather than forcing a number, in line with
            // the nullable state fields ByteSet receives.
            BlockConverters.ByteSet(_alarmState.Timeout, _configBlocks, 58, 9, 9);
            BlockConverters.ByteSet((int?)_alarmState.InputMode, _configBlocks, 58, 10, 10);
            BlockConverters.ByteSet(_alarmState.DurationPreAlarm, _configBlocks, 58, 13, 13);
            BlockConverters.ByteSet(_alarmState.DurationPostAlarm, _configBlocks, 58, 14, 14);
            BlockConverters.Bit1Set(Convert.ToBoolean(_alarmState.AlarmOutputRelay1Type), _configBlocks, 59, 6, 0);
            BlockConverters.Bit1Set(Convert.ToBoolean(_alarmState.AlarmOutputRelay2Type), _configBlocks, 59, 6, 1);
            // Convert.ToInt32 maps true to 1 and false to 0. A null flag reaches Convert.ToInt32
            // as a null object and also becomes 0.
            BlockConverters.ByteSet(Convert.ToInt32(_alarmState.BuzzerGlobalAlarm), _configBlocks, 60, 10, 10);
            BlockConverters.ByteSet(Convert.ToInt32(_alarmState.BuzzerLiveAlarm), _configBlocks, 60, 11, 11);
            BlockConverters.ByteSet(Convert.ToInt32(_alarmState.BuzzerVideoLossAlarm), _configBlocks, 60, 12, 12);
            BlockConverters.ByteSet(Convert.ToInt32(_alarmState.BuzzerPlaybackAlarm), _configBlocks, 60, 13, 13);
            BlockConverters.ByteSet(Convert.ToInt32(_alarmState.BuzzerDiskFailureAlarm), _configBlocks, 60, 14, 14);
        }

		/// <summary>
		/// Save the current device cameras states in the selected device cameras states
		/// </summary>
		/// <param name="camerasSaveTo">
		/// Device cameras states to be saved
		/// </param>
		private void SaveStateCamerasTo(SymDec4StateCamera[] camerasSaveTo, bool isConfigFile)
		{
			// Go thought the cameras
			for (int i = 0; i < _numberOfCameras; i++)
			{
				// Camera i of this object is merged into camerasSaveTo[i], so the target array
				// needs at least _numberOfCameras entries.
				SaveStateCamera(camerasSaveTo[i], _camerasState[i], isConfigFile);
			}
		}

		/// <summary>
		/// Save the current device camera settings in the selected device camera settings
		/// </summary>
		/// <param name="cameraSaveTo">
		/// Device camera settings to be saved
		/// </param>
		private void SaveStateCamera(SymDec4StateCamera cameraSaveTo, SymDec4StateCamera cameraSaveFrom, bool isConfigFile)
		{
			// General settings go first, then recording. The two touch separate sub-objects, so
			// their order does not change the result.
			SaveStateCameraGeneralSettings(cameraSaveTo, cameraSaveFrom, isConfigFile);
			SaveStateCameraRecordingSettings(cameraSaveTo, cameraSaveFrom);
		}

		/// <summary>
		/// Save the current device camera general settings in the selected device camera settings
		/// </summary>
		/// <param name="cameraSaveTo">
		/// Device camera settings to be saved
		/// </param>
		public void SaveStateCameraGeneralSettings(SymDec4StateCamera cameraSaveTo, SymDec4StateCamera cameraSaveFrom, bool isConfigFile)
		{
			// The title and motion grid are merged only when isConfigFile is true. Otherwise the
			// target keeps its own title and grid, while the remaining general settings below are
			// still merged.
			if (isConfigFile)
			{
                if (cameraSaveFrom.GeneralSettings.Title != null)
                {
                    cameraSaveTo.GeneralSettings.Title = cameraSaveFrom.GeneralSettings.Title;
                }

                if (cameraSaveFrom.GeneralSettings.MotionGrid != null)
                {
                    // The grid is copied element by element into the target's existing array
                    // instead of replacing the reference. The target array must therefore be at
                    // least as long as the source, and the two objects never end up sharing one
                    // array.
                    for (int i = 0; i < cameraSaveFrom.GeneralSettings.MotionGrid.Length; i++)
                    {
                        cameraSaveTo.GeneralSettings.MotionGrid[i] = cameraSaveFrom.GeneralSettings.MotionGrid[i];
                    }
                }
			}

            // Whatever isConfigFile says, the rule from here on is the same for every field: a
            // non-null source value overwrites the target, and a null one leaves it.
            if (cameraSaveFrom.GeneralSettings.AlarmVideoLossRelay1Enabled != null)
            {
                cameraSaveTo.GeneralSettings.AlarmVideoLossRelay1Enabled = cameraSaveFrom.GeneralSettings.AlarmVideoLossRelay1Enabled;
            }

            if (cameraSaveFrom.GeneralSettings.AlarmVideoLossRelay2Enabled != null)
            {
                cameraSaveTo.GeneralSettings.AlarmVideoLossRelay2Enabled = cameraSaveFrom.GeneralSettings.AlarmVideoLossRelay2Enabled;
            }

            if (cameraSaveFrom.GeneralSettings.AlarmVideoLossBuzzerEnabled != null)
            {
                cameraSaveTo.GeneralSettings.AlarmVideoLossBuzzerEnabled = cameraSaveFrom.GeneralSettings.AlarmVideoLossBuzzerEnabled;
            }

            if (cameraSaveFrom.GeneralSettings.MotionDetectionEnable != null)
            {
                cameraSaveTo.GeneralSettings.MotionDetectionEnable = cameraSaveFrom.GeneralSettings.MotionDetectionEnable;
            }

            if (cameraSaveFrom.GeneralSettings.MotionDetectionType != null)
            {
                cameraSaveTo.GeneralSettings.MotionDetectionType = cameraSaveFrom.GeneralSettings.MotionDetectionType;
            }

            if (cameraSaveFrom.GeneralSettings.MotionSensitivity != null)
            {
                cameraSaveTo.GeneralSettings.MotionSensitivity = cameraSaveFrom.GeneralSettings.MotionSensitivity;
            }

            if (cameraSaveFrom.GeneralSettings.MotionRelayOutput != null)
            {
                cameraSaveTo.GeneralSettings.MotionRelayOutput = cameraSaveFrom.GeneralSettings.MotionRelayOutput;
            }

            if (cameraSaveFrom.GeneralSettings.MotionRejectionRatio != null)
            {
                cameraSaveTo.GeneralSettings.MotionRejectionRatio = cameraSaveFrom.GeneralSettings.MotionRejectionRatio;
            }

            if (cameraSaveFrom.GeneralSettings.MotionLinkToAlarm != null)
            {
                cameraSaveTo.GeneralSettings.MotionLinkToAlarm = cameraSaveFrom.GeneralSettings.MotionLinkToAlarm;
            }

            if (cameraSaveFrom.GeneralSettings.MotionTargetSize != null)
            {
                cameraSaveTo.GeneralSettings.MotionTargetSize = cameraSaveFrom.GeneralSettings.MotionTargetSize;
            }
		}

		/// <summary>
		/// Save the current device camera recording settings in the selected device camera settings
		/// </summary>
		/// <param name="cameraSaveTo">
		/// Device camera settings to be saved
		/// </param>
		public void SaveStateCameraRecordingSettings(SymDec4StateCamera cameraSaveTo, SymDec4StateCamera cameraSaveFrom)
		{
            // For recording settings, this method merges the MPEG setting.
            if (cameraSaveFrom.RecordingSettings.MpegSetting != null)
            {
                cameraSaveTo.RecordingSettings.MpegSetting = cameraSaveFrom.RecordingSettings.MpegSetting;
            }
		}

		/// <summary>
		/// Update configuration block object
		/// </summary>
		private void ConfigurationCameraRead()
		{
		    // The first step takes two flags from the driver; the remaining steps decode blocks.
		    // ConfigurationCameraWrite has no counterpart to the driver step, because these flags
		    // are not read from blocks here.
		    ConfigurationCameraDeviceRead();
			ConfigurationCameraTitleRead();
			ConfigurationCameraAlarmVideoLossRead();
			ConfigurationCameraMotionDetectionRead();
			ConfigurationCameraMotionGridRead();
		}

		/// <summary>
		/// Write configuration block object
		/// </summary>
		private void ConfigurationCameraWrite()
		{
			// Runs in the same order as ConfigurationCameraRead, minus the driver step.
			ConfigurationCameraTitleWrite();
			ConfigurationCameraAlarmVideoLossWrite();
			ConfigurationCameraMotionDetectionWrite();
			ConfigurationCameraMotionGridWrite();
		}

        /// <summary>
        /// Get the SymDec4Instance device's configuration information about SymDec4 device
        /// </summary>
        private void ConfigurationCameraDeviceRead()
        {
            // Reads from DeviceDriver.Device.Cameras rather than from the blocks. It therefore
            // needs DeviceDriver set and at least _numberOfCameras cameras on the device.
            // ConfigurationRead runs only from the constructor, after the driver has been
            // assigned.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].GeneralSettings.ShowCameraInNavigator = this.DeviceDriver.Device.Cameras[i].IsVisible;
                _camerasState[i].GeneralSettings.PtzEnabled = this.DeviceDriver.Device.Cameras[i].PtzEnabled;
            }
        }

        /// <summary>
        /// Get the SymDec4Instance device's configuration information about SymDec4 device
        /// </summary>
        private void ConfigurationRecordingRead()
        {
            // Camera i's MPEG setting is byte i of block 61, which gives bytes 0 to 3 for four
            // cameras. Byte 4, right next to them, is read by ConfigurationSystemGeneralRead as
            // the system stream setting.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                _camerasState[i].RecordingSettings.MpegSetting = (SymDec4Enums.RecordingMpegSettingType)BlockConverters.ByteGet(_configBlocks, 61, i, i);

            }
        }

        /// <summary>
        /// Configures the SymDec4Instance device's configuration information about SymDec4 device
        /// </summary>
        private void ConfigurationRecordingWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                // Writes back to byte i of block 61. With four cameras this leaves byte 4 to the
                // system write.
                BlockConverters.ByteSet((int?)_camerasState[i].RecordingSettings.MpegSetting, _configBlocks, 61, i, i);
            }
        }

		/// <summary>
		/// Get device's configuration information for camera titles
		/// </summary>
		private void ConfigurationCameraTitleRead()
		{
			for (int i = 0; i < _numberOfCameras; i++)
			{
				// Camera i's title is read with block argument i as both start and end block,
				// bytes 0 to 14, so each title stays inside a single block.
				_camerasState[i].GeneralSettings.Title = BlockConverters.StringGet(_configBlocks, i, i, 0, 14);
			}
		}

		/// <summary>
		/// Write device's configuration information for camera titles
		/// </summary>
		private void ConfigurationCameraTitleWrite()
		{
			for (int i = 0; i < _numberOfCameras; i++)
			{
				// Writes each title into the same block and byte range the read uses.
				BlockConverters.StringSet(_camerasState[i].GeneralSettings.Title, _configBlocks, i, i, 0, 14);
			}
		}

		/// <summary>
		/// Get device's configuration information for camera alarm video loss
		/// </summary>
		private void ConfigurationCameraAlarmVideoLossRead()
		{
			for (int i = 0; i < _numberOfCameras; i++)
			{
                // Block 47 holds three per-camera flags: camera i uses bit i of byte 0 for relay
                // 1, bit i of byte 4 for relay 2 and bit i of byte 8 for the buzzer.
                _camerasState[i].GeneralSettings.AlarmVideoLossRelay1Enabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 47, 0, i));
                _camerasState[i].GeneralSettings.AlarmVideoLossRelay2Enabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 47, 4, i));
                _camerasState[i].GeneralSettings.AlarmVideoLossBuzzerEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 47, 8, i));
			}
		}

		/// <summary>
		/// Write device's configuration information for camera alarm video loss
		/// </summary>
		private void ConfigurationCameraAlarmVideoLossWrite()
		{
            for (int i = 0; i < _numberOfCameras; i++)
            {
                // Uses the same layout as ConfigurationCameraAlarmVideoLossRead.
                BlockConverters.Bit1Set(_camerasState[i].GeneralSettings.AlarmVideoLossRelay1Enabled, _configBlocks, 47, 0, i);
                BlockConverters.Bit1Set(_camerasState[i].GeneralSettings.AlarmVideoLossRelay2Enabled, _configBlocks, 47, 4, i);
                BlockConverters.Bit1Set(_camerasState[i].GeneralSettings.AlarmVideoLossBuzzerEnabled, _configBlocks, 47, 8, i);
            }
		}

        /// <summary>
        /// Get device's configuration information for camera motion detection
        /// </summary>
        private void ConfigurationCameraMotionDetectionRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                // Enable and type are one bit each per camera, at bit i of bytes 0 and 4 in block
                // 48. This is the same layout the alarm inputs use in block 32.
                _camerasState[i].GeneralSettings.MotionDetectionEnable = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 48, 0, i));
                _camerasState[i].GeneralSettings.MotionDetectionType = (SymDec4Enums.MotionDetectionType)Convert.ToInt32(BlockConverters.Bit1Get(_configBlocks, 48, 4, i));
            }

            // Sensitivity takes four bits per camera, two cameras to a byte of block 49; line is
            // the byte and column the bit offset. Camera 0 gets byte 0 offset 0, camera 1 byte 0
            // offset 4, camera 2 byte 1 offset 0, and camera 3 byte 1 offset 4.
            int line = 0;
            int column = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                // Every even camera after the first starts a new byte. The i != 0 test keeps
                // camera 0 in byte 0.
                if ((i % 2 == 0) && (i != 0))
                {
                    line++;
                    column = 0;
                }

                _camerasState[i].GeneralSettings.MotionSensitivity = BlockConverters.Bits4Get(_configBlocks, 49, line, column);

                // The second camera of each pair always takes offset 4, the upper half of the
                // byte.
                column = 4;
            }

            // Relay output and rejection ratio take two bits per camera, four cameras to a byte.
            // The column steps 0, 2, 4, 6 for cameras 0 to 3, with the relay in byte 0 and the
            // rejection ratio in byte 8 of block 50.
            column = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                // With at most four cameras, as the constructor sets, this reset is never reached.
                if ((i % 4 == 0) && (i != 0))
                {
                    column = 0;
                }

                _camerasState[i].GeneralSettings.MotionRelayOutput = (SymDec4Enums.RelayOutputMode)BlockConverters.Bits2Get(_configBlocks, 50, 0, column);
                _camerasState[i].GeneralSettings.MotionRejectionRatio = (SymDec4Enums.MotionRejectionRatio)BlockConverters.Bits2Get(_configBlocks, 50, 8, column);
                column = column + 2;
            }

            for (int i = 0; i < _numberOfCameras; i++)
            {
                // Target size is stored one lower than the value kept in state, so a stored 0
                // reads as 1 and a stored 4 as 5. ConfigurationCameraMotionDetectionWrite
                // subtracts the 1 again.
                _camerasState[i].GeneralSettings.MotionTargetSize = BlockConverters.ByteGet(_configBlocks, 51, i, i) + 1;
                // Link-to-alarm takes a whole byte per camera, byte i of block 53.
                _camerasState[i].GeneralSettings.MotionLinkToAlarm = (SymDec4Enums.AlarmLink)BlockConverters.ByteGet(_configBlocks, 53, i, i);
            }
        }

        /// <summary>
        /// Write device's configuration information for camera motion detection
        /// </summary>
        private void ConfigurationCameraMotionDetectionWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                // The write follows the read layout throughout: bits in block 48, four-bit fields
                // in block 49, bit pairs in block 50, and whole bytes in blocks 51 and 53.
                BlockConverters.Bit1Set(_camerasState[i].GeneralSettings.MotionDetectionEnable, _configBlocks, 48, 0, i);
                // The motion type is reduced to one bit: value 0 clears it and any nonzero value
                // sets it.
                BlockConverters.Bit1Set(Convert.ToBoolean(_camerasState[i].GeneralSettings.MotionDetectionType), _configBlocks, 48, 4, i);
            }

            // Uses the same line/column walk as the read, so camera 3's sensitivity lands in byte
            // 1 at offset 4.
            int line = 0;
            int column = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if ((i % 2 == 0) && (i != 0))
                {
                    line++;
                    column = 0;
                }

                BlockConverters.Bits4Set(_camerasState[i].GeneralSettings.MotionSensitivity, _configBlocks, 49, line, column);

                column = 4;
            }

            column = 0;
            for (int i = 0; i < _numberOfCameras; i++)
            {
                if ((i % 4 == 0) && (i != 0))
                {
                    column = 0;
                }

                // The column again steps 0, 2, 4, 6, so relay and rejection values land in the
                // same bit pairs the read takes them from.
                BlockConverters.Bits2Set((int?)_camerasState[i].GeneralSettings.MotionRelayOutput, _configBlocks, 50, 0, column);
                BlockConverters.Bits2Set((int?)_camerasState[i].GeneralSettings.MotionRejectionRatio, _configBlocks, 50, 8, column);
                column = column + 2;
            }

            for (int i = 0; i < _numberOfCameras; i++)
            {
                // Subtracting 1 undoes the read's +1: a target size of 3 is stored as 2.
                BlockConverters.ByteSet(_camerasState[i].GeneralSettings.MotionTargetSize - 1, _configBlocks, 51, i, i);
                BlockConverters.ByteSet((int?)_camerasState[i].GeneralSettings.MotionLinkToAlarm, _configBlocks, 53, i, i);
            }
        }

        /// <summary>
        /// Get device's configuration information for camera motion grid
        /// </summary>
        private void ConfigurationCameraMotionGridRead()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                // Each read replaces the state's grid array with the one MotionGridGet returns for
                // camera index i.
                _camerasState[i].GeneralSettings.MotionGrid = BlockConverters.MotionGridGet(_configBlocks, i);
            }
        }

        /// <summary>
        /// Write device's configuration information for camera motion grid
        /// </summary>
        private void ConfigurationCameraMotionGridWrite()
        {
            for (int i = 0; i < _numberOfCameras; i++)
            {
                // Writes camera i's grid back through MotionGridSet, using the same camera index
                // the read used.
                BlockConverters.MotionGridSet(_camerasState[i].GeneralSettings.MotionGrid, _configBlocks, i);
            }
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets and sets the configBlocks property
		/// </summary>
		public Block[] ConfigBlocks
		{
			// The read and write methods address block numbers up to 240 in whatever array is set
			// here, and UpdateBlockToResetDevice modifies it in place.
			get { return _configBlocks; }
			set { _configBlocks = value; }
		}

		/// <summary>
		/// Gets and sets the rawData property
		/// </summary>
		public byte[] RawData
		{
			// Holds the array the constructor received, or its zero-filled fallback.
			// ConfigurationWrite updates only the blocks, whose data are separate copies, so this
			// array does not reflect later edits.
			get { return _rawData; }
			set { _rawData = value; }
		}

		/// <summary>
		/// Gets and sets the rawDataLength property
		/// </summary>
		public int RawDataLength
		{
			get { return _rawDataLength; }
			set { _rawDataLength = value; }
		}

		/// <summary>
		/// Gets and sets the rawDataStartIndex property
		/// </summary>
		public int RawDataStartIndex
		{
			get { return _rawDataStartIndex; }
			set { _rawDataStartIndex = value; }
		}

        /// <summary>
        /// Gets and sets de array of _camerasState
        /// </summary>
        public SymDec4StateCamera[] CamerasState
        {
            get { return _camerasState; }
            // A replacement array needs at least NumberOfCameras entries, because every camera
            // loop runs up to _numberOfCameras.
            set { _camerasState = value; }
        }

        /// <summary>
        /// Gets and sets the _alarmsState property
        /// </summary>
        public SymDec4StateAlarm AlarmState
        {
            get { return _alarmState; }
            set { _alarmState = value; }
        }

        /// <summary>
        /// Gets and sets the _networkState property
        /// </summary>
        public SymDec4StateNetwork NetworkState
        {
            get { return _networkState; }
            set { _networkState = value; }
        }

        /// <summary>
        /// Gets and sets the _notificationState property
        /// </summary>
        public SymDec4StateNotification NotificationState
        {
            get { return _notificationState; }
            set { _notificationState = value; }
        }

        /// <summary>
        /// Gets and sets the _systemState property
        /// </summary>
        public SymDec4StateSystem SystemState
        {
            get { return _systemState; }
            set { _systemState = value; }
        }

		/// <summary>
		/// Gets and sets de DeviceDriver property
		/// </summary>
		[XmlIgnore]
		public DeviceDriver DeviceDriver
		{
			// XmlIgnore keeps the driver out of the XML, so Equals and GetXmlFromSerializedObject
			// ignore which driver an instance belongs to.
			get { return _deviceDriver; }
			set { _deviceDriver = value; }
		}

		/// <summary>
		/// Gets and sets de deviceType property
		/// </summary>
		public DeviceType DeviceType
		{
			get { return _deviceType; }
			set { _deviceType = value; }
		}

		/// <summary>
		/// Gets and sets de numberOfCameras property
		/// </summary>
		public int NumberOfCameras
		{
			get { return _numberOfCameras; }
			// Setting the count resizes neither CamerasState nor the alarm inputs, yet every
			// camera loop indexes those arrays up to this count.
			set { _numberOfCameras = value; }
		}

        /// <summary>
        /// Gets and sets the sysInfoDeviceModel property
        /// </summary>
        public string SysInfoDeviceModel
        {
            get { return _sysInfoDeviceModel; }
            set { _sysInfoDeviceModel = value; }
        }

        /// <summary>
        /// Gets and sets the sysInfoFirmwareVersion property
        /// </summary>
        public string SysInfoFirmwareVersion
        {
            get { return _sysInfoFirmwareVersion; }
            set { _sysInfoFirmwareVersion = value; }
        }

        /// <summary>
        /// Gets and sets the sysInfoFpgaVersion property
        /// </summary>
        public string SysInfoFpgaVersion
        {
            get { return _sysInfoFpgaVersion; }
            set { _sysInfoFpgaVersion = value; }
        }

        /// <summary>
        /// Gets and sets the sysInfoHardDiskCount property
        /// </summary>
        public string SysInfoHardDriveCount
        {
            get { return _sysInfoHardDriveCount; }
            set { _sysInfoHardDriveCount = value; }
        }

        /// <summary>
        /// Gets and sets the sysInfoHardDriveCapacity property
        /// </summary>
        public string SysInfoHardDriveCapacity
        {
            get { return _sysInfoHardDriveCapacity; }
            set { _sysInfoHardDriveCapacity = value; }
        }

        /// <summary>
        /// Gets the sysInfoNumberOfCameras property
        /// </summary>
        public string SysInfoNumberOfCameras
        {
            // Derived from the camera count and has no setter, so it always reports 4 or 1 as
            // text.
            get { return _numberOfCameras.ToString(); }
        }

        /// <summary>
        /// Gets and sets the sysInfoAlarmInputs property
        /// </summary>
        public string SysInfoAlarmInputs
        {
            // Reports one alarm input per camera, matching the alarm read and write, which give
            // each camera one input bit.
            get { return _numberOfCameras.ToString(); }
        }

        /// <summary>
        /// Gets and sets the sysInfoAlarmOutputs property
        /// </summary>
        public string SysInfoAlarmOutputs
        {
            get { return _sysInfoAlarmOutputs; }
            set { _sysInfoAlarmOutputs = value; }
        }

        /// <summary>
        /// Gets and sets the sysInfoSerialNumber property
        /// </summary>
        public string SysInfoSerialNumber
        {
            get { return _sysInfoSerialNumber; }
            set { _sysInfoSerialNumber = value; }
        }

		#endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public SymDec4StateDevice()
        {
        }

		/// <summary>
		/// Constructor
		/// </summary>
		public SymDec4StateDevice(DeviceDriver deviceDriver)
            : this(deviceDriver, null)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public SymDec4StateDevice(DeviceDriver deviceDriver, byte[] rawData)
		{
			// deviceDriver must be non-null and must be a SymDriver; the casts below throw
			// InvalidCastException for any other driver type.
			_deviceDriver = deviceDriver;
			_deviceType = _deviceDriver.Device.Type;

			// Diagnostics may be null. In that case all the SysInfo strings except alarm outputs
			// stay null.
			if (((SymDriver)deviceDriver).Diagnostics != null)
			{
                // The drive count is the number of entries in Disks, converted to text.
                _sysInfoHardDriveCount = ((SymDriver)deviceDriver).Diagnostics.Disks.Count.ToString();
                _sysInfoDeviceModel = deviceDriver.Device.Model;
                _sysInfoFirmwareVersion = ((SymDriver)deviceDriver).Diagnostics.FirmwareVersion;
                _sysInfoFpgaVersion = ((SymDriver)deviceDriver).Diagnostics.FpgaVersion;
                // Capacity comes from the first disk only and is multiplied by 1024 before
                // formatting, so 2.0 becomes 2048. Whenever Diagnostics is present, Disks must
                // contain at least one entry.
                _sysInfoHardDriveCapacity = Converters.StorageCapacityToString(((SymDriver)deviceDriver).Diagnostics.Disks[0].CapacityTb * 1024.0f);
                _sysInfoSerialNumber = ((SymDriver)deviceDriver).Diagnostics.SerialNumber;
			}

            // Only SymDec4 gets four cameras and two alarm outputs. Every other device type,
            // SymDec1 included, is set up with one camera and one output.
            if (deviceDriver.Device.Type == DeviceType.SymDec4)
            {
                _numberOfCameras = 4;
                _sysInfoAlarmOutputs = "2";
            }
            else
            {
                _numberOfCameras = 1;
                _sysInfoAlarmOutputs = "1";
            }

			// All state objects are created before ParseRawData and ConfigurationRead, because the
			// read methods write into them and index them by camera.
			_camerasState = new SymDec4StateCamera[_numberOfCameras];

			// The alarm state is built with the camera count, so AlarmInputs has one entry per
			// camera.
			_alarmState = new SymDec4StateAlarm(_numberOfCameras);
			_networkState = new SymDec4StateNetwork();
			_notificationState = new SymDec4StateNotification();
			_systemState = new SymDec4StateSystem();

			for (int i = 0; i < _numberOfCameras; i++)
			{
				_camerasState[i] = new SymDec4StateCamera();
			}

			// ParseRawData runs even without raw data. It then produces zero-filled blocks, so
			// ConfigurationWrite can still fill blocks from the state.
			ParseRawData(rawData);

			if (rawData != null)
			{
				// Blocks are decoded into state only when real data was given. With null, the
				// state objects keep their constructor defaults, which SaveStateDeviceTo treats as
				// unset wherever they are null.
				ConfigurationRead();
			}
		}

		#region Save To

		/// <summary>
		/// Save the device states in the selected device
		/// </summary>
		public void SaveStateDeviceTo(SymDec4StateDevice symStateDeviceSaveTo, bool isConfigFile)
		{
			// Merges this object's non-null settings into symStateDeviceSaveTo one section at a
			// time. The target's sections must already exist, and isConfigFile affects only the
			// camera title and motion grid.
			SaveStateCamerasTo(symStateDeviceSaveTo.CamerasState, isConfigFile);
            SaveStateNetworkSettingsTo(symStateDeviceSaveTo.NetworkState);
            SaveStateNotificationSettingsTo(symStateDeviceSaveTo.NotificationState);
			SaveStateSystemSettingsTo(symStateDeviceSaveTo.SystemState);
			SaveStateAlarmSettingsTo(symStateDeviceSaveTo.AlarmState);
		}

		#region Overloaded operators

		/// <summary>
		/// Generate hashcode to the object
		/// This method is overrided because the base method shows a warning if it is not overrided
		/// when the Equals method is overrided
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Compare de device object
		/// This method is overrided to make the comparisons where this type is used
		/// </summary>
		public override bool Equals(Object obj)
		{
            // obj must be a SymDec4StateDevice, because any other type makes the cast throw
            // InvalidCastException. A null obj passes the cast and is handed to serialization as
            // null.
            SymDec4StateDevice objSymStateDevice = (SymDec4StateDevice)obj;

            // Both objects are serialized with the same type and the texts compared with
            // string.Equals, which is ordinal. Any difference in any serialized value therefore
            // makes them unequal.
            string deviceInitalXmlFile = ConfigUtilities.GetXmlFromSerializedObject(typeof(SymDec4StateDevice), objSymStateDevice);
            string deviceXmlFile = ConfigUtilities.GetXmlFromSerializedObject(typeof(SymDec4StateDevice), this);

			return deviceInitalXmlFile.Equals(deviceXmlFile);
		}

		#endregion

		/// <summary>
		/// Get xml with that device information
		/// </summary>
		public string GetXmlFromSerializedObject()
		{
			// Uses the same serialization as Equals, so two instances are Equals exactly when this
			// text matches for both.
			return ConfigUtilities.GetXmlFromSerializedObject(typeof(SymDec4StateDevice), this);
		}

		/// <summary>
		/// Check in all the device properties if there is a change comparing with deviceState
		/// to test if it is necessary to reset the device
		/// </summary>
		public bool ShouldRebootDevice(SymDec4StateDevice deviceState)
		{
			// Check in all cameras if the device needs a reboot
			for (int i = 0; i < CamerasState.Length; i++)
			{
				// Loops over this object's cameras, so deviceState.CamerasState needs at least as
				// many entries. The first section that reports a needed reboot ends the search.
				if (CamerasState[i].ShouldRebootDevice(deviceState.CamerasState[i]))
				{
					return true;
				}
			}

			// Check in the device system information if it is necessary to reboot
			if (SystemState.ShouldRebootDevice(deviceState.SystemState))
			{
				// System state is checked only after every camera has said no.
				return true;
			}

			// Check in the device network settings if it is necessary to reboot
			if (NetworkState.ShouldRebootDevice(deviceState.NetworkState))
			{
				return true;
			}

			// Alarm and notification settings take no part in the decision; false means no camera,
			// no system setting and no network setting asked for a reboot.
			return false;
		}

		/// <summary>
		/// Check in all properties that need reset the device and modify the block to call a reset after the sets
		/// </summary>
		public void UpdateBlockToResetDevice(SymDec4StateDevice deviceState)
		{
            // Only network changes can flag a reset here. deviceState supplies the earlier values
            // that the current network state is compared against.
            UpdateBlockToResetDevice(deviceState.NetworkState);
		}

		/// <summary>
		/// Parse the raw data and prepare the _configBlocks
		/// </summary>
		private void ParseRawData(byte[] rawData)
		{
			// Array slot and block number differ by one: slot 0 holds block number 1.
			int blockIndex = 0;
			int rawDataIndex = Sym4StartIndex;

			// This 4766-byte zero buffer is kept only when rawData is null. Otherwise _rawData
			// refers to the caller's own array, not a copy.
			_rawData = new byte[Sym16DataLength + Sym4StartIndex];
			if (rawData != null)
			{
				_rawData = rawData;
			}
			
			// The array is always sized for 241 blocks whatever the device type, and the loop
			// below fills every slot.
			_configBlocks = new Block[Sym4BlockCount];

			// The stored start index and length always describe the 4-camera layout, 14 and 3870,
			// regardless of device type.
			_rawDataStartIndex = Sym4StartIndex;
			_rawDataLength = Sym4DataLength;

			// rawDataIndex runs 14, 30, …, 3854, which is 241 iterations. The last block copies
			// bytes 3854 to 3869, so a non-null rawData needs at least 3870 bytes or Array.Copy
			// throws ArgumentException.
			while (rawDataIndex < _rawDataLength)
			{
				// Each block gets its own 16-byte array; with no raw data it stays all zeros.
				byte[] blockData = new byte[16];
				if (rawData != null)
				{
					Array.Copy(rawData, rawDataIndex, blockData, 0, 16);
				}

				_configBlocks[blockIndex] = new Block();
				_configBlocks[blockIndex].BlockData = blockData;
				// BlockNumber is one-based, so the block in slot 0 is numbered 1.
				_configBlocks[blockIndex].BlockNumber = blockIndex + 1;

				rawDataIndex += 16;
				blockIndex++;
			}
		}

		/// <summary>
		/// Read configuration
		/// </summary>
		private void ConfigurationRead()
		{
            // Cameras run first, then recording, alarm, network, notification and system. Each
            // step fills its own state but several share blocks 58, 59, 60 and 61 at different
            // byte positions, so a new field in those blocks must be checked against all of them.
            ConfigurationCameraRead();
            ConfigurationRecordingRead();
            ConfigurationAlarmRead();
            ConfigurationNetworkRead();
            ConfigurationNotificationRead();
			ConfigurationSystemRead();
		}

		/// <summary>
		/// Write configuration
		/// </summary>
		public void ConfigurationWrite()
		{
            // Writes in the same order the read uses. Only the in-memory blocks change; _rawData
            // is not rebuilt from them here.
            ConfigurationCameraWrite();
            ConfigurationRecordingWrite();
            ConfigurationAlarmWrite();
            ConfigurationNetworkWrite();
            ConfigurationNotificationWrite();
            ConfigurationSystemWrite();
		}

        /// <summary>
        /// Save the current device network settings in the selected device network settings
        /// </summary>
        /// <param name="networkSaveTo">
        /// Device network settings to be saved
        /// </param>
        private void SaveStateNetworkSettingsTo(SymDec4StateNetwork networkSaveTo)
        {
            // Merges the masks, gateway, DNS servers, NTP settings and MTU size. The address, DHCP
            // flag, host name, password and streaming settings are left as the target has them.
            if (_networkState.IpSettingSubnetMask != null)
            {
                networkSaveTo.IpSettingSubnetMask = _networkState.IpSettingSubnetMask;
            }
            
            if (_networkState.IpSettingGateway != null)
            {
                networkSaveTo.IpSettingGateway = _networkState.IpSettingGateway;
            }

            if (_networkState.IpSettingDnsServerPrimary != null)
            {
                networkSaveTo.IpSettingDnsServerPrimary = _networkState.IpSettingDnsServerPrimary;
           }

            if (_networkState.IpSettingDnsServerSecondary != null)
            {
                networkSaveTo.IpSettingDnsServerSecondary = _networkState.IpSettingDnsServerSecondary;
           }

            if (_networkState.ServiceNtpUpdateInterval != null)
            {
                networkSaveTo.ServiceNtpUpdateInterval = _networkState.ServiceNtpUpdateInterval;
            }

            if (_networkState.ServiceNtpPrimaryServerIpAddress != null)
            {
                networkSaveTo.ServiceNtpPrimaryServerIpAddress = _networkState.ServiceNtpPrimaryServerIpAddress;
            }

            if (_networkState.ServiceNtpBackupServerIpAddress != null)
            {
                networkSaveTo.ServiceNtpBackupServerIpAddress = _networkState.ServiceNtpBackupServerIpAddress;
            }

            if (_networkState.IpAdvancedSettingTcpMtuSize != null)
            {
                networkSaveTo.IpAdvancedSettingTcpMtuSize = _networkState.IpAdvancedSettingTcpMtuSize;
            }
        }

		/// <summary>
		/// Update the configuration block object to reset the device after the changes
		/// </summary>
		private void UpdateBlockToResetDevice(SymDec4StateNetwork networkStateInitial)
		{
			// Compares this object's network values with networkStateInitial, and a null current
			// value counts as unchanged. For the DHCP and MTU fields, the initial value must be
			// non-null whenever the current one is, because .Value on an empty nullable throws
			// InvalidOperationException.
			bool shouldResetDevice = false;

			// Check if the device needs to be reseted to acquire the new IP.
			if ((NetworkState.IpSettingDhcpEnabled != null) && (NetworkState.IpSettingDhcpEnabled.Value != networkStateInitial.IpSettingDhcpEnabled.Value))
			{
				shouldResetDevice = true;
			}

			// A changed primary or backup NTP server address also requests a reset.
			if ((NetworkState.ServiceNtpPrimaryServerIpAddress != null) && (NetworkState.ServiceNtpPrimaryServerIpAddress != networkStateInitial.ServiceNtpPrimaryServerIpAddress))
			{
				shouldResetDevice = true;
			}

			if ((NetworkState.ServiceNtpBackupServerIpAddress != null) && (NetworkState.ServiceNtpBackupServerIpAddress != networkStateInitial.ServiceNtpBackupServerIpAddress))
			{
				shouldResetDevice = true;
			}

            if ((NetworkState.IpAdvancedSettingTcpMtuSize != null) && (NetworkState.IpAdvancedSettingTcpMtuSize.Value != networkStateInitial.IpAdvancedSettingTcpMtuSize.Value))
			{
				shouldResetDevice = true;
			}

			if (shouldResetDevice)
			{
                // The reset request is bits 0 to 2 of byte 0 in block 217.
                // ConfigurationNetworkWrite writes only bytes 2 to 10 and 15 of that block, so
                // running it before or after does not touch these bits. When no change is found
                // nothing is cleared, and the bits keep the value they already had.
                BlockConverters.Bit1Set(true, _configBlocks, 217, 0, 0);
                BlockConverters.Bit1Set(true, _configBlocks, 217, 0, 1);
                BlockConverters.Bit1Set(true, _configBlocks, 217, 0, 2);
			}
		}

        /// <summary>
        /// Get device's configuration information for network object
        /// </summary>
        private void ConfigurationNetworkRead()
        {
            // Block 193 holds the base IP settings: byte 0 is Ethernet enabled and byte 1 is DHCP.
            // It then holds three addresses starting at bytes 2, 6 and 10, four bytes apart.
            _networkState.IpSettingEthernetEnabled = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 193, 0, 0));

            // The Ethernet password occupies bytes 0 to 3 of block 240.
            _networkState.IpSettingEthernetPassword = BlockConverters.StringGet(_configBlocks, 240, 240, 0, 3);
            // An empty result is presented as "0000". ConfigurationNetworkWrite turns "0000" back
            // into four zero bytes rather than writing the characters.
            if (_networkState.IpSettingEthernetPassword == string.Empty)
            {
                _networkState.IpSettingEthernetPassword = "0000";
            }

            _networkState.IpSettingDhcpEnabled = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 193, 1, 1));
            // The name service type is read from block 217, byte 2, and the write below puts it
            // back into the same byte.
            _networkState.ServiceNameType = (SymDec4Enums.NetworkNameServiceType)BlockConverters.ByteGet(_configBlocks, 217, 2, 2);
            // The address, mask and gateway sit four bytes apart in block 193, so each field
            // follows directly after the previous one.
            _networkState.IpSettingAddress = BlockConverters.IpAddressGet(_configBlocks, 193, 2);
            _networkState.IpSettingSubnetMask = BlockConverters.IpAddressGet(_configBlocks, 193, 6);
            _networkState.IpSettingGateway = BlockConverters.IpAddressGet(_configBlocks, 193, 10);
            // Block 217 carries the name service type at byte 2, the two DNS servers starting at
            // bytes 3 and 7, and the MTU size at byte 15. Byte 0 of this block holds the reset
            // bits that UpdateBlockToResetDevice sets.
            _networkState.IpSettingDnsServerPrimary = BlockConverters.IpAddressGet(_configBlocks, 217, 3);
            _networkState.IpSettingDnsServerSecondary = BlockConverters.IpAddressGet(_configBlocks, 217, 7);
            // The host name spans three consecutive blocks, 225 to 227, with bytes 0 to 15.
            _networkState.IpSettingHostName = BlockConverters.StringGet(_configBlocks, 225, 227, 0, 15);
            // Block 216 holds the NTP settings: the interval at byte 1, and the primary and backup
            // server addresses starting at bytes 2 and 6.
            _networkState.ServiceNtpUpdateInterval = (SymEnums.NetworkNtpUpdateInterval)BlockConverters.ByteGet(_configBlocks, 216, 1, 1);
            _networkState.ServiceNtpPrimaryServerIpAddress = BlockConverters.IpAddressGet(_configBlocks, 216, 2);
            _networkState.ServiceNtpBackupServerIpAddress = BlockConverters.IpAddressGet(_configBlocks, 216, 6);
            _networkState.IpAdvancedSettingTcpMtuSize = (SymEnums.NetworkTcpMtuSize)BlockConverters.ByteGet(_configBlocks, 217, 15, 15);
            // Block 229 packs the streaming settings. Mode, protocol and camera are bytes 0 to 2,
            // the port spans bytes 3 and 4, and the address starts at byte 5. After that come the
            // sender flag at byte 9 with its port at 10 to 11, and the receiver flag at byte 12
            // with its port at 13 to 14.
            _networkState.IpAdvancedSettingStreamingMode = (SymDec4Enums.NetworkStreamingMode)BlockConverters.ByteGet(_configBlocks, 229, 0, 0);
            _networkState.IpAdvancedSettingStreamingProtocol = BlockConverters.ByteGet(_configBlocks, 229, 1, 1);
            _networkState.IpAdvancedSettingStreamingCamera = BlockConverters.ByteGet(_configBlocks, 229, 2, 2);
            _networkState.IpAdvancedSettingStreamingPort = BlockConverters.ByteGet(_configBlocks, 229, 3, 4);
            _networkState.IpAdvancedSettingStreamingIpAddress = BlockConverters.IpAddressGet(_configBlocks, 229, 5);
            // This address is kept in block 230 starting at byte 2, apart from the block 229
            // streaming address.
            _networkState.IpAdvancedSettingStreamingIpAddressCamera5 = BlockConverters.IpAddressGet(_configBlocks, 230, 2);
            _networkState.IpAdvancedSettingSenderControlEnabled = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 229, 9, 9));
            _networkState.IpAdvancedSettingSenderControlPort = BlockConverters.ByteGet(_configBlocks, 229, 10, 11);
            _networkState.IpAdvancedSettingReceiverEnabled = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 229, 12, 12));
            _networkState.IpAdvancedSettingReceiverControlPort = BlockConverters.ByteGet(_configBlocks, 229, 13, 14);
        }

        /// <summary>
        /// Write device's configuration information for network object
        /// </summary>
        private void ConfigurationNetworkWrite()
        {
            // The write follows the read layout block for block. A field moved in one method has
            // to be moved in the other.
            BlockConverters.ByteSet(Convert.ToInt32(_networkState.IpSettingEthernetEnabled), _configBlocks, 193, 0, 0);

            // "0000" is the placeholder the read gives to an empty password, so it is stored as
            // four zero bytes. Any other text goes through StringSet into the same bytes 0 to 3.
            if (_networkState.IpSettingEthernetPassword == "0000")
            {
                for (int i = 0; i < 4; i++)
                {
                    BlockConverters.ByteSet(0, _configBlocks, 240, i, i);
                }
            }
            else
            {
                BlockConverters.StringSet(_networkState.IpSettingEthernetPassword, _configBlocks, 240, 240, 0, 3);
            }

            BlockConverters.ByteSet(Convert.ToInt32(_networkState.IpSettingDhcpEnabled), _configBlocks, 193, 1, 1);
            BlockConverters.ByteSet((int?)_networkState.ServiceNameType, _configBlocks, 217, 2, 2);
            BlockConverters.IpAddressSet(_networkState.IpSettingAddress, _configBlocks, 193, 2);
            BlockConverters.IpAddressSet(_networkState.IpSettingSubnetMask, _configBlocks, 193, 6);
            BlockConverters.IpAddressSet(_networkState.IpSettingGateway, _configBlocks, 193, 10);
            BlockConverters.IpAddressSet(_networkState.IpSettingDnsServerPrimary, _configBlocks, 217, 3);
            BlockConverters.IpAddressSet(_networkState.IpSettingDnsServerSecondary, _configBlocks, 217, 7);
            // Bits 0 and 1 of byte 0 in block 216 are set on every write, whatever the NTP
            // settings hold. The read does not look at them.
            BlockConverters.Bit1Set(true, _configBlocks, 216, 0, 0);
            BlockConverters.Bit1Set(true, _configBlocks, 216, 0, 1);
            BlockConverters.ByteSet((int?)_networkState.ServiceNtpUpdateInterval, _configBlocks, 216, 1, 1);
            BlockConverters.IpAddressSet(_networkState.ServiceNtpPrimaryServerIpAddress, _configBlocks, 216, 2);
            BlockConverters.IpAddressSet(_networkState.ServiceNtpBackupServerIpAddress, _configBlocks, 216, 6);
            BlockConverters.ByteSet((int?)_networkState.IpAdvancedSettingTcpMtuSize, _configBlocks, 217, 15, 15);
            BlockConverters.ByteSet((int?)_networkState.IpAdvancedSettingStreamingMode, _configBlocks, 229, 0, 0);
            BlockConverters.ByteSet(_networkState.IpAdvancedSettingStreamingProtocol, _configBlocks, 229, 1, 1);
            BlockConverters.ByteSet(_networkState.IpAdvancedSettingStreamingCamera, _configBlocks, 229, 2, 2);
            BlockConverters.ByteSet(_networkState.IpAdvancedSettingStreamingPort, _configBlocks, 229, 3, 4);
            BlockConverters.IpAddressSet(_networkState.IpAdvancedSettingStreamingIpAddress, _configBlocks, 229, 5);
            BlockConverters.IpAddressSet(_networkState.IpAdvancedSettingStreamingIpAddressCamera5, _configBlocks, 230, 2);
            BlockConverters.ByteSet(Convert.ToInt32(_networkState.IpAdvancedSettingSenderControlEnabled), _configBlocks, 229, 9, 9);
            // The ports are cast to int? like the enums. Each port spans two bytes: 10 to 11 for
            // the sender and 13 to 14 for the receiver.
            BlockConverters.ByteSet((int?)_networkState.IpAdvancedSettingSenderControlPort, _configBlocks, 229, 10, 11);
            BlockConverters.ByteSet(Convert.ToInt32(_networkState.IpAdvancedSettingReceiverEnabled), _configBlocks, 229, 12, 12);
            BlockConverters.ByteSet((int?)_networkState.IpAdvancedSettingReceiverControlPort, _configBlocks, 229, 13, 14);
        }

        /// <summary>
        /// Save the current device system settings in the selected device system settings
        /// </summary>
        /// <param name="systemSaveTo">
        /// Device system settings to be saved
        /// </param>
        private void SaveStateSystemSettingsTo(SymDec4StateSystem systemSaveTo)
        {
            // Runs three independent merges into systemSaveTo: general settings, timers, and MPEG
            // settings.
            SaveStateSystemGeneralSettingsTo(systemSaveTo);
            SaveStateSystemRecordingTimerSettingsTo(systemSaveTo);
            SaveStateSystemRecordingMpegSettingsTo(systemSaveTo);
        }

        /// <summary>
        /// Save the current device system general settings in the selected device system settings
        /// </summary>
        /// <param name="systemSaveTo">
        /// Device system general settings to be saved
        /// </param>
        private void SaveStateSystemGeneralSettingsTo(SymDec4StateSystem systemSaveTo)
        {
            // Uses the same null-means-unset merge as the other sections. The current time and
            // date, the RS-485 address and the on-screen language are not merged here.
            if (_systemState.DisplayRecordingCapacity != null)
            {
                systemSaveTo.DisplayRecordingCapacity = _systemState.DisplayRecordingCapacity;
            }

            if (_systemState.DisplayLastAlarm != null)
            {
                systemSaveTo.DisplayLastAlarm = _systemState.DisplayLastAlarm;
            }

            if (_systemState.DisplayRecordingPlaybackSpeed != null)
            {
                systemSaveTo.DisplayRecordingPlaybackSpeed = _systemState.DisplayRecordingPlaybackSpeed;
            }

            if (_systemState.DisplayPlabackTimeDate != null)
            {
                systemSaveTo.DisplayPlabackTimeDate = _systemState.DisplayPlabackTimeDate;
            }

            if (_systemState.DisplayPointOfSaleText != null)
            {
                systemSaveTo.DisplayPointOfSaleText = _systemState.DisplayPointOfSaleText;
            }

            if (_systemState.DisplayCurrentTimeDate != null)
            {
                systemSaveTo.DisplayCurrentTimeDate = _systemState.DisplayCurrentTimeDate;
            }

            if (_systemState.DisplayCameraTitles != null)
            {
                systemSaveTo.DisplayCameraTitles = _systemState.DisplayCameraTitles;
            }

            if (_systemState.DisplayMotionIndicator != null)
            {
                systemSaveTo.DisplayMotionIndicator = _systemState.DisplayMotionIndicator;
            }

            if (_systemState.TimeDaylightSavings != null)
            {
                systemSaveTo.TimeDaylightSavings = _systemState.TimeDaylightSavings;
            }

            if (_systemState.TimeZone != null)
            {
                systemSaveTo.TimeZone = _systemState.TimeZone;
            }

            if (_systemState.TimeFormat != null)
            {
                systemSaveTo.TimeFormat = _systemState.TimeFormat;
            }

            if (_systemState.DateFormat != null)
            {
                systemSaveTo.DateFormat = _systemState.DateFormat;
            }

            if (_systemState.FullScreenDwell != null)
            {
                systemSaveTo.FullScreenDwell = _systemState.FullScreenDwell;
            }

            if (_systemState.SerialBusRs232BaudRate != null)
            {
                systemSaveTo.SerialBusRs232BaudRate = _systemState.SerialBusRs232BaudRate;
            }

            if (_systemState.FrontPanelKeyboardLockStatus != null)
            {
                systemSaveTo.FrontPanelKeyboardLockStatus = _systemState.FrontPanelKeyboardLockStatus;
            }

            if (_systemState.RecordingSpeedStreamMpegSetting != null)
            {
                systemSaveTo.RecordingSpeedStreamMpegSetting = _systemState.RecordingSpeedStreamMpegSetting;
            }

            if (_systemState.RecordingDiskOverwriteMode != null)
            {
                systemSaveTo.RecordingDiskOverwriteMode = _systemState.RecordingDiskOverwriteMode;
            }

            if (_systemState.RecordingDaysTillAutoDelete != null)
            {
                systemSaveTo.RecordingDaysTillAutoDelete = _systemState.RecordingDaysTillAutoDelete;
            }
        }

        /// <summary>
        /// Save the current device system recording timer settings in the selected device system settings
        /// </summary>
        /// <param name="systemSaveTo">
        /// Device system recording timer settings to be saved
        /// </param>
        private void SaveStateSystemRecordingTimerSettingsTo(SymDec4StateSystem systemSaveTo)
        {
            // Loops over this object's timers, so systemSaveTo.RecordingTimers must be at least as
            // long. Each timer field is merged on its own, so a timer can end up mixing fields
            // from both objects.
            for (int i = 0; i < _systemState.RecordingTimers.Length; i++)
            {
                if (_systemState.RecordingTimers[i].Day != null)
                {
                    systemSaveTo.RecordingTimers[i].Day = _systemState.RecordingTimers[i].Day;
                }

                if (_systemState.RecordingTimers[i].StartHour != null)
                {
                    systemSaveTo.RecordingTimers[i].StartHour = _systemState.RecordingTimers[i].StartHour;
                }

                if (_systemState.RecordingTimers[i].StartMinute != null)
                {
                    systemSaveTo.RecordingTimers[i].StartMinute = _systemState.RecordingTimers[i].StartMinute;
                }

                if (_systemState.RecordingTimers[i].EndHour != null)
                {
                    systemSaveTo.RecordingTimers[i].EndHour = _systemState.RecordingTimers[i].EndHour;
                }

                if (_systemState.RecordingTimers[i].EndMinute != null)
                {
                    systemSaveTo.RecordingTimers[i].EndMinute = _systemState.RecordingTimers[i].EndMinute;
                }

                if (_systemState.RecordingTimers[i].Status != null)
                {
                    systemSaveTo.RecordingTimers[i].Status = _systemState.RecordingTimers[i].Status;
                }
            }
        }

        /// <summary>
        /// Save the current device system recording MPEG settings in the selected device system settings
        /// </summary>
        /// <param name="systemSaveTo">
        /// Device system recording MPEG settings to be saved
        /// </param>
        private void SaveStateSystemRecordingMpegSettingsTo(SymDec4StateSystem systemSaveTo)
        {
            // Uses the same per-field merge for MPEG settings, indexed in step with the target's
            // array, which therefore needs at least as many entries.
            for (int i = 0; i < _systemState.RecordingMpegSettings.Length; i++)
            {
                if (_systemState.RecordingMpegSettings[i].MpegSettingType != null)
                {
                    systemSaveTo.RecordingMpegSettings[i].MpegSettingType = _systemState.RecordingMpegSettings[i].MpegSettingType;
                }

                if (_systemState.RecordingMpegSettings[i].Quality != null)
                {
                    systemSaveTo.RecordingMpegSettings[i].Quality = _systemState.RecordingMpegSettings[i].Quality;
                }

                if (_systemState.RecordingMpegSettings[i].FrameRate != null)
                {
                    systemSaveTo.RecordingMpegSettings[i].FrameRate = _systemState.RecordingMpegSettings[i].FrameRate;
                }

                if (_systemState.RecordingMpegSettings[i].Resolution != null)
                {
                    systemSaveTo.RecordingMpegSettings[i].Resolution = _systemState.RecordingMpegSettings[i].Resolution;
                }
            }
        }
        
        /// <summary>
		/// Update configuration block object
		/// </summary>
		private void ConfigurationSystemRead()
		{
			// General settings come first, then timers, then MPEG settings. The timers use blocks
			// from 194 upward and the MPEG settings blocks 236 to 238, apart from the general
			// settings' blocks.
			ConfigurationSystemGeneralRead();
			ConfigurationSystemRecordingTimerRead();
            ConfigurationSystemRecordingSettingsRead();
		}

		/// <summary>
		/// Write configuration block object
		/// </summary>
		private void ConfigurationSystemWrite()
		{
			ConfigurationSystemGeneralWrite();
			ConfigurationSystemRecordingTimerWrite();
            ConfigurationSystemRecordingSettingsWrite();
		}

		/// <summary>
		/// Read devices configuration for general system object
		/// </summary>
		private void ConfigurationSystemGeneralRead()
		{
			// Bytes 10 to 14 of block 43 hold five display flags, one byte each.
			_systemState.DisplayRecordingCapacity = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 43, 10, 10));
			_systemState.DisplayLastAlarm = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 43, 11, 11));
			_systemState.DisplayRecordingPlaybackSpeed = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 43, 12, 12));
			_systemState.DisplayPlabackTimeDate = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 43, 13, 13));
			_systemState.DisplayPointOfSaleText = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 43, 14, 14));
			// Bytes 0, 1, 2, 5, 8, 11 and 12 of block 58 belong to the system section. Bytes 9,
			// 10, 13 and 14 of the same block are read by ConfigurationAlarmRead.
			_systemState.DisplayCurrentTimeDate = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 58, 0, 0));
			_systemState.DisplayCameraTitles = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 58, 8, 8));
			_systemState.DisplayMotionIndicator = Convert.ToBoolean(BlockConverters.ByteGet(_configBlocks, 58, 11, 11));
			// Bytes 9 and 10 of block 44 hold daylight savings and time zone.
			_systemState.TimeDaylightSavings = (SymDec4Enums.SystemDaylightSavings)BlockConverters.ByteGet(_configBlocks, 44, 9, 9);
			_systemState.TimeZone = (SymDec4Enums.SystemTimeZone)BlockConverters.ByteGet(_configBlocks, 44, 10, 10);
			_systemState.TimeFormat = (SymEnums.SystemTimeFormat)BlockConverters.ByteGet(_configBlocks, 58, 1, 1);
			_systemState.DateFormat = (SymEnums.SystemDateFormat)BlockConverters.ByteGet(_configBlocks, 58, 2, 2);
			// Bytes 0 to 5 of block 60 hold hour, minute, second, month, day and year, one byte
			// each, with the year also confined to a single byte.
			_systemState.TimeCurrentHour = BlockConverters.ByteGet(_configBlocks, 60, 0, 0);
			_systemState.TimeCurrentMinute = BlockConverters.ByteGet(_configBlocks, 60, 1, 1);
			_systemState.TimeCurrentSecond = BlockConverters.ByteGet(_configBlocks, 60, 2, 2);
			_systemState.DateCurrentMonth = BlockConverters.ByteGet(_configBlocks, 60, 3, 3);
			_systemState.DateCurrentDay = BlockConverters.ByteGet(_configBlocks, 60, 4, 4);
			_systemState.DateCurrentYear = BlockConverters.ByteGet(_configBlocks, 60, 5, 5);
			_systemState.FullScreenDwell = BlockConverters.ByteGet(_configBlocks, 58, 5, 5);
			_systemState.SerialBusRs485Address = BlockConverters.ByteGet(_configBlocks, 58, 12, 12);
			// Block 59 is split as well: byte 4 is language, 5 keyboard lock, 9 auto-delete days,
			// 10 baud rate and 14 overwrite mode. Byte 6 carries the alarm relay bits.
			_systemState.SerialBusRs232BaudRate = (SymDec4Enums.SystemSerialBusRs232BaudRate)BlockConverters.ByteGet(_configBlocks, 59, 10, 10);

            // Language is read from byte 4 of block 59 only for SymDec4. SymDec1 is fixed to
            // English, and any other type leaves the property as it was.
            if (this.DeviceType == DeviceType.SymDec4)
            {
                _systemState.OnScreenDisplayLanguage = (SymDec4Enums.SystemOnScreenDisplayLanguage)BlockConverters.ByteGet(_configBlocks, 59, 4, 4);
            }
            else if (this.DeviceType == DeviceType.SymDec1)
            {
                _systemState.OnScreenDisplayLanguage = SymDec4Enums.SystemOnScreenDisplayLanguage.English;
            }

			_systemState.FrontPanelKeyboardLockStatus = (SymDec4Enums.SystemKeyboardLockStatus)BlockConverters.ByteGet(_configBlocks, 59, 5, 5);
			// The system stream MPEG setting is byte 4 of block 61, right after the per-camera
			// bytes 0 to 3.
			_systemState.RecordingSpeedStreamMpegSetting = (SymDec4Enums.RecordingMpegSettingType)BlockConverters.ByteGet(_configBlocks, 61, 4, 4);
			_systemState.RecordingDiskOverwriteMode = (SymEnums.RecordingDiskOverwriteMode)BlockConverters.ByteGet(_configBlocks, 59, 14, 14);
			_systemState.RecordingDaysTillAutoDelete = BlockConverters.ByteGet(_configBlocks, 59, 9, 9);
		}

		/// <summary>
		/// Write configuration for general system object
		/// </summary>
		private void ConfigurationSystemGeneralWrite()
		{
			// Mirrors the read field for field, except that OnScreenDisplayLanguage is not stored
			// by this method.
			BlockConverters.ByteSet(Convert.ToInt32(_systemState.DisplayRecordingCapacity), _configBlocks, 43, 10, 10);
			BlockConverters.ByteSet(Convert.ToInt32(_systemState.DisplayLastAlarm), _configBlocks, 43, 11, 11);
			BlockConverters.ByteSet(Convert.ToInt32(_systemState.DisplayRecordingPlaybackSpeed), _configBlocks, 43, 12, 12);
			BlockConverters.ByteSet(Convert.ToInt32(_systemState.DisplayPlabackTimeDate), _configBlocks, 43, 13, 13);
			BlockConverters.ByteSet(Convert.ToInt32(_systemState.DisplayPointOfSaleText), _configBlocks, 43, 14, 14);
			BlockConverters.ByteSet(Convert.ToInt32(_systemState.DisplayCurrentTimeDate), _configBlocks, 58, 0, 0);
			BlockConverters.ByteSet(Convert.ToInt32(_systemState.DisplayCameraTitles), _configBlocks, 58, 8, 8);
			BlockConverters.ByteSet(Convert.ToInt32(_systemState.DisplayMotionIndicator), _configBlocks, 58, 11, 11);
			BlockConverters.ByteSet((int?)_systemState.TimeDaylightSavings, _configBlocks, 44, 9, 9);
			BlockConverters.ByteSet((int?)_systemState.TimeZone, _configBlocks, 44, 10, 10);
			BlockConverters.ByteSet((int?)_systemState.TimeFormat, _configBlocks, 58, 1, 1);
			BlockConverters.ByteSet((int?)_systemState.DateFormat, _configBlocks, 58, 2, 2);
			// The current time and date go back into bytes 0 to 5 of block 60, in the same order
			// the read uses.
			BlockConverters.ByteSet(_systemState.TimeCurrentHour, _configBlocks, 60, 0, 0);
			BlockConverters.ByteSet(_systemState.TimeCurrentMinute, _configBlocks, 60, 1, 1);
			BlockConverters.ByteSet(_systemState.TimeCurrentSecond, _configBlocks, 60, 2, 2);
			BlockConverters.ByteSet(_systemState.DateCurrentMonth, _configBlocks, 60, 3, 3);
			BlockConverters.ByteSet(_systemState.DateCurrentDay, _configBlocks, 60, 4, 4);
			BlockConverters.ByteSet(_systemState.DateCurrentYear, _configBlocks, 60, 5, 5);

			// If the change of time doesn't have any effect in the _configBlocks then force to write the information with a default value
			if (!_systemState.DateTimeHasChanged)
			{
				// When DateTimeHasChanged is true, byte 15 of block 60 keeps whatever value it
				// already held.
				BlockConverters.ByteSet(189, _configBlocks, 60, 15, 15);
			}

			BlockConverters.ByteSet(_systemState.FullScreenDwell, _configBlocks, 58, 5, 5);
			BlockConverters.ByteSet(_systemState.SerialBusRs485Address, _configBlocks, 58, 12, 12);
			BlockConverters.ByteSet((int?)_systemState.SerialBusRs232BaudRate, _configBlocks, 59, 10, 10);
			BlockConverters.ByteSet((int?)_systemState.FrontPanelKeyboardLockStatus, _configBlocks, 59, 5, 5);
			BlockConverters.ByteSet((int?)_systemState.RecordingSpeedStreamMpegSetting, _configBlocks, 61, 4, 4);
			BlockConverters.ByteSet((int?)_systemState.RecordingDiskOverwriteMode, _configBlocks, 59, 14, 14);
			BlockConverters.ByteSet(_systemState.RecordingDaysTillAutoDelete, _configBlocks, 59, 9, 9);
		}

		/// <summary>
		/// Read devices configuration for recording timer
		/// </summary>
		private void ConfigurationSystemRecordingTimerRead()
		{
			// Timers start at block 194, two to a block. Timer 0 uses bytes 0 to 4 plus status
			// byte 7, and timer 1 uses bytes 8 to 12 plus status byte 15. Timer 2 moves to block
			// 195 at byte 0, and so on.
			int index = 194;
            int i = 0;

            for (int x = 0; x < _systemState.RecordingTimers.Length; x++)
            {
                // Every even timer after the first moves to the next block and restarts at byte 0.
                if ((x != 0) && (x % 2 == 0))
                {
                    index++;
                    i = 0;
                }

			    // C# evaluates arguments left to right, so ByteGet(..., i, i++) passes the same
			    // byte as start and end and only then advances i. The five calls therefore cover
			    // bytes i to i+4.
			    _systemState.RecordingTimers[x].Day = (SymDec4Enums.RecordingTimerDate)BlockConverters.ByteGet(_configBlocks, index, i, i++);
			    _systemState.RecordingTimers[x].StartHour = BlockConverters.ByteGet(_configBlocks, index, i, i++);
			    _systemState.RecordingTimers[x].StartMinute = BlockConverters.ByteGet(_configBlocks, index, i, i++);
			    _systemState.RecordingTimers[x].EndHour = BlockConverters.ByteGet(_configBlocks, index, i, i++);
			    _systemState.RecordingTimers[x].EndMinute = BlockConverters.ByteGet(_configBlocks, index, i, i++);

                // The status byte is fixed by position in the block: byte 7 for the even timer and
                // byte 15 for the odd one.
                if (x % 2 == 0)
                {
                    i = 7;
                }
                else
                {
                    i = 15;
                }

                // Status is two bits at offset 0 of that byte. The i++ matters for the even timer:
                // it leaves i at 8, where the odd timer's Day byte starts. After the odd timer i
                // is 16, but the next even timer resets it to 0.
                _systemState.RecordingTimers[x].Status = (SymDec4Enums.RecordingTimerStatus)BlockConverters.Bits2Get(_configBlocks, index, i++, 0);
            }
		}

		/// <summary>
		/// Write devices configuration for recording timer
		/// </summary>
		private void ConfigurationSystemRecordingTimerWrite()
		{
			// Walks the same blocks and bytes as ConfigurationSystemRecordingTimerRead.
			int index = 194;
            int i = 0;

			for (int x = 0; x < _systemState.RecordingTimers.Length; x++)
			{
                if ((x != 0) && (x % 2 == 0))
                {
                    index++;
                    i = 0;
                }

			    BlockConverters.ByteSet((int?)_systemState.RecordingTimers[x].Day, _configBlocks, index, i, i++);
			    BlockConverters.ByteSet(_systemState.RecordingTimers[x].StartHour, _configBlocks, index, i, i++);
			    BlockConverters.ByteSet(_systemState.RecordingTimers[x].StartMinute, _configBlocks, index, i, i++);
			    BlockConverters.ByteSet(_systemState.RecordingTimers[x].EndHour, _configBlocks, index, i, i++);
			    BlockConverters.ByteSet(_systemState.RecordingTimers[x].EndMinute, _configBlocks, index, i, i++);

                if (x % 2 == 0)
                {
                    i = 7;
                }
                else
                {
                    i = 15;
                }
                
                // i is passed without incrementing, because the same status byte is used again for
                // the flag below. The i++ after the check then moves on to 8 or 16, as in the
                // read.
                BlockConverters.Bits2Set((int?)_systemState.RecordingTimers[x].Status, _configBlocks, index, i, 0);

                // For a timer whose day is set and not OFF, bit 7 of the status byte is also set.
                // This method never clears that bit, and the read takes only the two status bits
                // at offset 0.
                if (_systemState.RecordingTimers[x].Day.HasValue && (_systemState.RecordingTimers[x].Day.Value != SymDec4Enums.RecordingTimerDate.OFF))
                {
                    BlockConverters.Bit1Set(true, _configBlocks, index, i, 7);
                }
                
                i++;
			}
		}

        /// <summary>
        /// Read devices configuration for MPEG recording settings
        /// </summary>
        private void ConfigurationSystemRecordingSettingsRead()
        {
            // Setting i is spread across three blocks at the same byte i: quality in 236, frame
            // rate in 237 and resolution in 238. index always equals i.
            int index = 0;

            for (int i = 0; i < _systemState.RecordingMpegSettings.Length; i++)
            {
                // The setting type is not stored in the blocks. It is the array position cast to
                // the enum, so setting 0 gets the enum's value 0.
                _systemState.RecordingMpegSettings[i].MpegSettingType = (SymDec4Enums.RecordingMpegSettingType)i;
                _systemState.RecordingMpegSettings[i].Quality = BlockConverters.ByteGet(_configBlocks, 236, index, index);
                _systemState.RecordingMpegSettings[i].FrameRate = BlockConverters.ByteGet(_configBlocks, 237, index, index);
                _systemState.RecordingMpegSettings[i].Resolution = (SymEnums.RecordingResolution)BlockConverters.ByteGet(_configBlocks, 238, index, index);

                index++;
            }
        }

        /// <summary>
        /// Write devices configuration for MPEG recording settings
        /// </summary>
        private void ConfigurationSystemRecordingSettingsWrite()
        {
            // Writes only the three stored values; the setting type follows from the position.
            int index = 0;

            for (int i = 0; i < _systemState.RecordingMpegSettings.Length; i++)
            {
                BlockConverters.ByteSet(_systemState.RecordingMpegSettings[i].Quality, _configBlocks, 236, index, index);
                BlockConverters.ByteSet(_systemState.RecordingMpegSettings[i].FrameRate, _configBlocks, 237, index, index);
                BlockConverters.ByteSet((int?)_systemState.RecordingMpegSettings[i].Resolution, _configBlocks, 238, index, index);

                index++;
            }
        }

        /// <summary>
        /// Save the current device system notification settings in the selected device system settings
        /// </summary>
        /// <param name="notificationsSaveTo">
        /// Device system notification settings to be saved
        /// </param>
        private void SaveStateNotificationSettingsTo(SymDec4StateNotification notificationsSaveTo)
        {
            // The loop count is the number of NotificationType values, not the array length, so
            // both NotificationConfigs arrays need at least that many entries.
            for (int i = 0; i < Enum.GetValues(typeof(SymDec4Enums.NotificationType)).Length; i++)
            {
                SaveStateNotificationSettings(notificationsSaveTo.NotificationConfigs[i], _notificationState.NotificationConfigs[i]);
            }

            if (_notificationState.NetworkEmailSmtpPort != null)
            {
                notificationsSaveTo.NetworkEmailSmtpPort = _notificationState.NetworkEmailSmtpPort;
            }

            if (_notificationState.NetworkEmailUser1Name != null)
            {
                notificationsSaveTo.NetworkEmailUser1Name = _notificationState.NetworkEmailUser1Name;
            }

            if (_notificationState.NetworkEmailUser1Domain != null)
            {
                notificationsSaveTo.NetworkEmailUser1Domain = _notificationState.NetworkEmailUser1Domain;
            }

            if (_notificationState.NetworkEmailUser2Name != null)
            {
                notificationsSaveTo.NetworkEmailUser2Name = _notificationState.NetworkEmailUser2Name;
            }

            if (_notificationState.NetworkEmailUser2Domain != null)
            {
                notificationsSaveTo.NetworkEmailUser2Domain = _notificationState.NetworkEmailUser2Domain;
            }

            if (_notificationState.NetworkEmailUser3Name != null)
            {
                notificationsSaveTo.NetworkEmailUser3Name = _notificationState.NetworkEmailUser3Name;
            }

            if (_notificationState.NetworkEmailUser3Domain != null)
            {
                notificationsSaveTo.NetworkEmailUser3Domain = _notificationState.NetworkEmailUser3Domain;
            }

            if (_notificationState.NetworkEmailSmtpServer != null)
            {
                notificationsSaveTo.NetworkEmailSmtpServer = _notificationState.NetworkEmailSmtpServer;
            }
        }

        /// <summary>
        /// Save the current device system notification settings in the selected device system settings
        /// </summary>
        /// <param name="notificationNetworkConfigSaveTo">
        /// Device system notification settings to be saved
        /// </param>
        private void SaveStateNotificationSettings(SymDec4StateNotification.NotificationConfig notificationNetworkConfigSaveTo, SymDec4StateNotification.NotificationConfig notificationNetworkConfigSaveFrom)
        {
            // Same per-field merge as elsewhere: a null type or flag leaves the target's value in
            // place.
            if (notificationNetworkConfigSaveFrom.NotificationType != null)
            {
                notificationNetworkConfigSaveTo.NotificationType = notificationNetworkConfigSaveFrom.NotificationType;
            }

            if (notificationNetworkConfigSaveFrom.EmailNotificationEnabled != null)
            {
                notificationNetworkConfigSaveTo.EmailNotificationEnabled = notificationNetworkConfigSaveFrom.EmailNotificationEnabled;
            }
        }

        /// <summary>
        /// Get devices configuration for notification object
        /// </summary>
        private void ConfigurationNotificationRead()
        {
            // Seven configs map to bits 0 to 6 of byte 0 in block 199, with config k at bit k, so
            // NotificationConfigs needs at least seven entries. Only the enabled flag comes from
            // the blocks.
            SymDec4StateNotification.NotificationConfig notificationConfig;

            notificationConfig = _notificationState.NotificationConfigs[0];
            notificationConfig.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 0, 0));

            notificationConfig = _notificationState.NotificationConfigs[1];
            notificationConfig.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 0, 1));

            notificationConfig = _notificationState.NotificationConfigs[2];
            notificationConfig.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 0, 2));

            notificationConfig = _notificationState.NotificationConfigs[3];
            notificationConfig.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 0, 3));

            notificationConfig = _notificationState.NotificationConfigs[4];
            notificationConfig.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 0, 4));

            notificationConfig = _notificationState.NotificationConfigs[5];
            notificationConfig.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 0, 5));

            notificationConfig = _notificationState.NotificationConfigs[6];
            notificationConfig.EmailNotificationEnabled = Convert.ToBoolean(BlockConverters.Bit1Get(_configBlocks, 199, 0, 6));

            // The SMTP port spans bytes 5 and 6 of block 199, after the flag byte.
            _notificationState.NetworkEmailSmtpPort = BlockConverters.ByteGet(_configBlocks, 199, 5, 6);
            // Each email name and domain spans three consecutive blocks, bytes 0 to 15. User 3's
            // fields are in blocks 219 to 224, past blocks 212, 216 and 217, which hold the SMTP
            // server and network settings.
            _notificationState.NetworkEmailUser1Name = BlockConverters.StringGet(_configBlocks, 200, 202, 0, 15);
            _notificationState.NetworkEmailUser1Domain = BlockConverters.StringGet(_configBlocks, 203, 205, 0, 15);
            _notificationState.NetworkEmailUser2Name = BlockConverters.StringGet(_configBlocks, 206, 208, 0, 15);
            _notificationState.NetworkEmailUser2Domain = BlockConverters.StringGet(_configBlocks, 209, 211, 0, 15);
            _notificationState.NetworkEmailUser3Name = BlockConverters.StringGet(_configBlocks, 219, 221, 0, 15);
            _notificationState.NetworkEmailUser3Domain = BlockConverters.StringGet(_configBlocks, 222, 224, 0, 15);
            // The SMTP server address starts at byte 1 of block 212. Bit 0 of byte 0 in that block
            // is the flag ConfigurationNotificationWrite sets.
            _notificationState.NetworkEmailSmtpServer = BlockConverters.IpAddressGet(_configBlocks, 212, 1);
        }

        /// <summary>
        /// Write device's configuration information for notification object
        /// </summary>
        private void ConfigurationNotificationWrite()
        {
            // Uses the same bit layout as the read; NotificationType is not written.
            SymDec4StateNotification.NotificationConfig notificationConfig;

            notificationConfig = _notificationState.NotificationConfigs[0];
            BlockConverters.Bit1Set(notificationConfig.EmailNotificationEnabled, _configBlocks, 199, 0, 0);

            notificationConfig = _notificationState.NotificationConfigs[1];
            BlockConverters.Bit1Set(notificationConfig.EmailNotificationEnabled, _configBlocks, 199, 0, 1);

            notificationConfig = _notificationState.NotificationConfigs[2];
            BlockConverters.Bit1Set(notificationConfig.EmailNotificationEnabled, _configBlocks, 199, 0, 2);

            notificationConfig = _notificationState.NotificationConfigs[3];
            BlockConverters.Bit1Set(notificationConfig.EmailNotificationEnabled, _configBlocks, 199, 0, 3);

            notificationConfig = _notificationState.NotificationConfigs[4];
            BlockConverters.Bit1Set(notificationConfig.EmailNotificationEnabled, _configBlocks, 199, 0, 4);

            notificationConfig = _notificationState.NotificationConfigs[5];
            BlockConverters.Bit1Set(notificationConfig.EmailNotificationEnabled, _configBlocks, 199, 0, 5);

            notificationConfig = _notificationState.NotificationConfigs[6];
            BlockConverters.Bit1Set(notificationConfig.EmailNotificationEnabled, _configBlocks, 199, 0, 6);

            // The port goes back into bytes 5 and 6 of block 199, and the names and domains into
            // the same three-block ranges the read uses.
            BlockConverters.ByteSet(_notificationState.NetworkEmailSmtpPort, _configBlocks, 199, 5, 6);
            BlockConverters.StringSet(_notificationState.NetworkEmailUser1Name, _configBlocks, 200, 202, 0, 15);
            BlockConverters.StringSet(_notificationState.NetworkEmailUser1Domain, _configBlocks, 203, 205, 0, 15);
            BlockConverters.StringSet(_notificationState.NetworkEmailUser2Name, _configBlocks, 206, 208, 0, 15);
            BlockConverters.StringSet(_notificationState.NetworkEmailUser2Domain, _configBlocks, 209, 211, 0, 15);
            BlockConverters.StringSet(_notificationState.NetworkEmailUser3Name, _configBlocks, 219, 221, 0, 15);
            BlockConverters.StringSet(_notificationState.NetworkEmailUser3Domain, _configBlocks, 222, 224, 0, 15);
            // Bit 0 of byte 0 in block 212 is set on every write, whatever the SMTP server value
            // is.
            BlockConverters.Bit1Set(true, _configBlocks, 212, 0, 0);
            BlockConverters.IpAddressSet(_notificationState.NetworkEmailSmtpServer, _configBlocks, 212, 1);
        }

		#endregion
	}
}

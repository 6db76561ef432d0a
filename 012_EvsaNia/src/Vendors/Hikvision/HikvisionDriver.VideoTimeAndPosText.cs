/*
 * Implements the Hikvision-specific video commands of the driver: JPEG snapshots, recording size
 * estimates from configured bitrates, display refresh, firmware upgrade with timer-polled
 * progress, reboot, serial-number checks, on-screen video time, analytics overlays, POS text
 * display and SDK error translation. Most methods take a player port or handle from the per-video
 * camera data returned by GetCameraData and then call native NET_DVR_* or PlayM4_* functions
 * through HikvisionInterop. Structures passed to native code are copied into unmanaged memory that
 * each method frees in a finally block. Shared state lives in fields such as _userId,
 * _searchHandle, the firmware upgrade handle and progress, and the ports cached on each camera
 * data object. SDK failures are read back through NET_DVR_GetLastError and then thrown, logged or
 * turned into a fallback value.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
    public partial class HikvisionDriver : DeviceDriver
    {
        #region Video Commands

        /// <summary>
        /// Captures a JPEG straight from the device channel rather than from a running player, for
        /// videos that are not live or playing back. The SDK fills a fixed buffer of 960 * 480 =
        /// 460800 bytes and reports how many bytes it wrote. When the capture fails,
        /// HandlingErrorMessage either throws (network failure or timeout) or logs and lets the
        /// method continue. In that case the previously cached bitmap, or the snapshot-failed
        /// placeholder, is returned.
        /// </summary>
        protected virtual Bitmap FrameExportSnapshotVideoNotOpen(Video video)
        {
            System.IntPtr jpegParameters = System.IntPtr.Zero;
            byte[] buffer = new byte[960 * 480];
            int bytesReturned = 0;

            var channel = DeviceChannelIndex(video.Camera.Slot);
            NET_DVR_JPEGPARA jpegPara = new NET_DVR_JPEGPARA
            {
                PicQuality = 1, // Good image quality.
                PicSize = 0
            };

            // PicSize stays 0 for every camera except non-hybrid IP cameras, which use the
            // channel's configured record resolution instead.
            if (video.Camera.IsIpCamera && !video.Camera.Device.Capabilities.IsHybrid)
            {
                jpegPara.PicSize = (short)GetCameraRecordResolution(channel);
            }

            try
            {
                // The JPEG parameter struct must sit in unmanaged memory for the native call. The
                // finally block frees it even when HandlingErrorMessage throws.
                jpegParameters = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(jpegPara));
                System.Runtime.InteropServices.Marshal.StructureToPtr(jpegPara, jpegParameters, false);
                var bufferSize = buffer.Length;
                if (!HikvisionInterop.NET_DVR_CaptureJPEGPicture_NEW(_userId, channel, jpegParameters, buffer, bufferSize, out bytesReturned))
                {
                    HandlingErrorMessage();
                }
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(jpegParameters);
            }

            var cd = GetCameraData(video);
            // Seeds the cached bitmap with the failure placeholder, so a failed capture still
            // returns an image instead of null.
            if (cd.Bitmap == null)
            {
                cd.Bitmap = Hal.Properties.Resources.VideoPlayer_SnapshotFailed;
            }

            // Only a result larger than 32 bytes is decoded; smaller results leave the cached or
            // placeholder bitmap in place. The whole buffer is handed to the decoder, which reads
            // the image from its start.
            if (bytesReturned > 32)
            {
                System.Drawing.Image image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(buffer));
                // Copying into a new Bitmap gives the cache its own image object, separate from
                // the image decoded from the stream.
                cd.Bitmap = new Bitmap(image);
            }

            // The completion event is raised here for this path, which is why ExportSnapshot does
            // not raise it again after calling this method.
            FireCommandVideoCompleted(video, Command.ExportSnapshot);
            return cd.Bitmap;
        }

        /// <summary>
        /// Reads the recording parameters of the channel's compression configuration and turns the
        /// resolution code into the StreamResolutionIpCamera value used as the JPEG PicSize. Codes
        /// 0 and 3 both yield CIF, and any code not listed yields Unknown.
        /// </summary>
        protected int GetCameraRecordResolution(int channel)
        {
            int resolution = ((NET_DVR_COMPRESSION_PARA)GetConfigurationForCompression_Para(channel)).GetRecordParam().GetResolution();
            switch (resolution)
            {
                case 0: // CIF
                case 3:
                    return (int)StreamResolutionIpCamera.CIF;
                case 1:
                    return (int)StreamResolutionIpCamera.QCIF;
                case 2:
                    return (int)StreamResolutionIpCamera.D1;
                case 16:
                    return (int)StreamResolutionIpCamera.QHD540P;
                case 20:
                    return (int)StreamResolutionIpCamera.Full1080P;
                case 21:
                    return (int)StreamResolutionIpCamera.Ultra2K;
                default: // Unknown resolution.
                    return (int)StreamResolutionIpCamera.Unknown;
            }
        }

        /// <summary>
        /// A paused live video returns its cached bitmap with no device call and no completion
        /// event. Open videos are captured from their player through FrameExportSnapshot. Anything
        /// else falls back to the device-side capture, which raises its own completion event.
        /// </summary>
        public override Bitmap ExportSnapshot(Video video)
        {
            if (video.State == VideoState.LivePaused)
            {
                return GetCameraData(video).Bitmap;
            }

            System.Drawing.Bitmap snapshot;

            if (video.IsLive || video.IsPlayback || video.IsLocalFilePlayback)
            {
                snapshot = FrameExportSnapshot(video);
                FireCommandVideoCompleted(video, Command.ExportSnapshot);
            }
            else
            {
                snapshot = FrameExportSnapshotVideoNotOpen(video);
            }

            return snapshot;
        }

        /// <summary>
        /// Estimates the size of a recording for a time range without checking whether anything was
        /// recorded, using the highest bitrate configured for the camera's channel. An end time
        /// before the start time gives a negative duration and so a negative size.
        /// </summary>
        public override long ExportVideoFutureEstimatedFileSize(Video video, DateTime startTime, DateTime endTime)
        {
            var duration = endTime.Subtract(startTime);
            var highestBitrateKbs = GetBitrateHighestKb(video.Camera.Slot);

            return (long)CalculateSize(highestBitrateKbs, duration, true);
        }
        
        /// <summary>
        /// Gives the same estimate as ExportVideoFutureEstimatedFileSize, but first searches the
        /// device for a recorded file in the range. It returns -1 when none is found or the search
        /// cannot be opened.
        /// </summary>
        public override long ExportVideoEstimatedFileSize(Video video, DateTime startTime, DateTime endTime)
        {
            if(!IsValidRecordTime(video, startTime, endTime))
            {
                return -1;
            }

            var duration = endTime.Subtract(startTime);
            var highestBitrateKbs = GetBitrateHighestKb(video.Camera.Slot);

            return (long)CalculateSize(highestBitrateKbs, duration, true);
        }

        /// <summary>
        /// Opens a file search on the device for the camera and range, keeps the handle in the
        /// shared _searchHandle field, and polls NET_DVR_FindNextFile_V30 until the SDK gives a
        /// final answer. The loop stops at the first file found, so the result tells only whether
        /// at least one recording exists, not how many.
        /// </summary>
        protected bool IsValidRecordTime(Video video, DateTime startTime, DateTime endTime)
        {
            DvrTime startDvrTime = new DvrTime();
            startDvrTime.Set(startTime);

            DvrTime endDvrTime = new DvrTime();
            endDvrTime.Set(endTime);

            // A negative handle means the search could not be opened. The error code is read, but
            // only the false result reaches the caller.
            _searchHandle = GetSearchHandle(video.Camera.Slot, startDvrTime, endDvrTime);
            if(_searchHandle < 0)
            {
                GetErrorCode();
                return false;
            }

            var numberOfFiles = 0;
            var isQuerying = false;
            System.IntPtr findData = System.IntPtr.Zero;

            try
            {
                // The loop runs until a final response sets isQuerying; IsFinding responses repeat
                // the call.
                while (!isQuerying)
                {
                    // A fresh unmanaged buffer is allocated on each pass. The IsFinding branch
                    // frees it, so only the buffer from the final pass is left for the finally
                    // block to free.
                    findData = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(NET_DVR_FINDDATA_V30)));
                    var response = (SearchResponse)HikvisionInterop.NET_DVR_FindNextFile_V30(_searchHandle, findData);
                    var fileData = (NET_DVR_FINDDATA_V30)System.Runtime.InteropServices.Marshal.PtrToStructure(findData, typeof(NET_DVR_FINDDATA_V30));
                    switch (response)
                    {
                        // A Success response counts one file and closes the search, which ends the
                        // loop.
                        case SearchResponse.Success:
                            string fileName = new string(fileData.FileName);
                            var fileSize = fileData.FileSize;
                            numberOfFiles++;
                            FindClose();
                            isQuerying = true; // Quit loop after first response from SDK.
                            break;
                        case SearchResponse.IsFinding:
                            System.Runtime.InteropServices.Marshal.FreeHGlobal(findData);
                            break;
                        // Any other response, such as an error or no matching files, closes the
                        // search and leaves the count at zero.
                        default: // Error or no more files.
                            FindClose();
                            isQuerying = true;
                            break;
                    }
                }
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(findData);
            }

            return numberOfFiles > 0;
        }

        /// <summary>
        /// Builds a file-search condition for the slot's channel and time range, copies it into
        /// unmanaged memory and opens the search with NET_DVR_FindFile_V30. The returned handle is
        /// passed back unchanged, and callers treat a negative value as failure. The unmanaged copy
        /// is freed once the native call returns.
        /// </summary>
        public virtual int GetSearchHandle(int slot, DvrTime startDvrTime, DvrTime endDvrTime)
        {
            IntPtr fileCondition = System.IntPtr.Zero;

            try
            {
                NET_DVR_FILECOND fileCond = default(NET_DVR_FILECOND);
                fileCond.Channel = DeviceChannelIndex(slot);
                fileCond.FileType = 0xFF;
                fileCond.StartTime = startDvrTime;
                fileCond.EndTime = endDvrTime;
                fileCond.UseCardNumber = 0;
                fileCond.IsLocked = 0xFF;
                fileCond.CardNumber = new byte[32];

                fileCondition = Marshal.AllocHGlobal(Marshal.SizeOf(fileCond));
                Marshal.StructureToPtr(fileCond, fileCondition, false);

                return HikvisionInterop.NET_DVR_FindFile_V30(_userId, fileCondition);
            }
            finally
            {
                Marshal.FreeHGlobal(fileCondition);
            }
        }

        /// <summary>
        /// Returns the largest bitrate, in Kb/s, found in the channel's compression settings, or 0
        /// if none is set. When the V30 compression ability can be read, every record setting code
        /// from 0 up to the ability's NodeNumber is checked. Otherwise only the timelapse, event,
        /// schedule and sub-stream settings are compared.
        /// </summary>
        public int GetBitrateHighestKb(int cameraNumber)
        {
            // 8 * 1024 = 8192 Kb/s. In the fallback path a timelapse or event bitrate above this
            // is discarded as 0, while schedule and sub-stream values are not capped.
            var defaultBitrateMaxInKbs = 8 * 1024;
            var highestBitrateInKbps = 0;
            int currentBitrate;
            int channel = DeviceChannelIndex(cameraNumber);
            NET_DVR_COMPRESSIONCFG_ABILITY_V30 compressionInformation = default(NET_DVR_COMPRESSIONCFG_ABILITY_V30);

            try
            {
                // A failing ability call is swallowed so the estimate can still be made from the
                // plain compression configuration.
                compressionInformation = GetCameraAbilities_V30(channel, CapabilityCommand.COMPRESSIONCFG_ABILITY_V30);
            }
            catch
            {
                // Swallow ability fetch exception. Continue to process non-ability compression config.
            }

            INET_DVR_COMPRESSIONCFG compressionConfig = GetConfigurationForCompression_Para(channel);
            // An ability struct whose Size is still the default zero, for instance because the
            // fetch threw, selects the fallback path. Example: timelapse 10000 (over the cap, so
            // 0), event 4096, schedule 2048 and sub-stream 512 give 4096.
            if(compressionInformation.Size == default(uint))
            {
                highestBitrateInKbps = GetBitrate(compressionConfig, RecordSettingCode.Timelapse);
                if(highestBitrateInKbps > defaultBitrateMaxInKbs)
                {
                    highestBitrateInKbps = 0;
                }

                currentBitrate = GetBitrate(compressionConfig, RecordSettingCode.Event);
                if(currentBitrate > defaultBitrateMaxInKbs)
                {
                    currentBitrate = 0;
                }

                highestBitrateInKbps = highestBitrateInKbps > currentBitrate ? highestBitrateInKbps : currentBitrate;

                currentBitrate = GetBitrate(compressionConfig, RecordSettingCode.Schedule);
                highestBitrateInKbps = highestBitrateInKbps > currentBitrate ? highestBitrateInKbps : currentBitrate;

                currentBitrate = GetBitrate(compressionConfig, RecordSettingCode.SubStream);
                highestBitrateInKbps = highestBitrateInKbps > currentBitrate ? highestBitrateInKbps : currentBitrate;
            }
            else
            {
                // Only the first ability entry's NodeNumber is used as the count of setting codes
                // to check. Codes that GetBitrate does not handle contribute 0.
                var capabilityCount = (int)compressionInformation.Abilities[0].NodeNumber;

                for(int i = 0; i < capabilityCount; i++)
                {
                    currentBitrate = GetBitrate(compressionConfig, (RecordSettingCode)i);
                    highestBitrateInKbps = highestBitrateInKbps > currentBitrate ? highestBitrateInKbps : currentBitrate;
                }
            }

            return highestBitrateInKbps;
        }

        /// <summary>
        /// Turns the video bitrate of one parameter block of the compression configuration into
        /// Kb/s. A value with the top bit 0x80000000 set carries an explicit bitrate: the flag is
        /// subtracted and the rest is divided by 1024, so 0x80000000 + 4194304 gives 4096. A value
        /// without that bit is an index into the bitrateInKbps table. Setting codes other than the
        /// four handled here return 0.
        /// </summary>
        private int GetBitrate(INET_DVR_COMPRESSIONCFG compressionConfig, RecordSettingCode recordSetting)
        {
            const uint AN_ARBITRARY_LIMIT = 0x80000000;
            int result = 0;

            switch (recordSetting)
            {
                case RecordSettingCode.Timelapse:
                    if((compressionConfig.GetTimelapseParam().GetVideoBitrate() & AN_ARBITRARY_LIMIT) > 0)
                    {
                        result = (int)(compressionConfig.GetTimelapseParam().GetVideoBitrate() - AN_ARBITRARY_LIMIT) / 1024;
                    }
                    else
                    {
                        // With the top bit clear the value is at most int.MaxValue, so
                        // Convert.ToInt32 cannot overflow here.
                        result = GetBitrateFromArray(Convert.ToInt32(compressionConfig.GetTimelapseParam().GetVideoBitrate()));
                    }
                    break;

                case RecordSettingCode.Schedule:
                    if((compressionConfig.GetRecordParam().GetVideoBitrate() & AN_ARBITRARY_LIMIT) > 0)
                    {
                        result = (int)(compressionConfig.GetRecordParam().GetVideoBitrate() - AN_ARBITRARY_LIMIT) / 1024;
                    }
                    else
                    {
                        result = GetBitrateFromArray(Convert.ToInt32(compressionConfig.GetRecordParam().GetVideoBitrate()));
                    }
                    break;

                case RecordSettingCode.Event:
                    if((compressionConfig.GetEventRecordingParam().GetVideoBitrate() & AN_ARBITRARY_LIMIT) > 0)
                    {
                        result = (int)(compressionConfig.GetEventRecordingParam().GetVideoBitrate() - AN_ARBITRARY_LIMIT) / 1024;
                    }
                    else
                    {
                        result = GetBitrateFromArray(Convert.ToInt32(compressionConfig.GetEventRecordingParam().GetVideoBitrate()));
                    }
                    break;

                case RecordSettingCode.SubStream:
                    if((compressionConfig.GetNetworkParam().GetVideoBitrate() & AN_ARBITRARY_LIMIT) > 0)
                    {
                        result = (int)(compressionConfig.GetNetworkParam().GetVideoBitrate() - AN_ARBITRARY_LIMIT) / 1024;
                    }
                    else
                    {
                        result = GetBitrateFromArray(Convert.ToInt32(compressionConfig.GetNetworkParam().GetVideoBitrate()));
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Indexes past the end of bitrateInKbps are clamped to its last entry, so a large code
        /// yields the table's final value instead of an exception.
        /// </summary>
        private int GetBitrateFromArray(int index)
        {
            if (index < bitrateInKbps.Length)
            {
                return bitrateInKbps[index];
            }
            else
            {
                return bitrateInKbps[bitrateInKbps.Length - 1];
            }
        }

        /// <summary>
        /// Turns a bitrate in Kb/s and a duration into an estimated size in bytes. The bitrate plus
        /// 5% is multiplied by 1024 to get bits per second, then by the duration in seconds, then
        /// divided by 8. Example: 4096 Kb/s for 60 s gives (4096 + 204.8) * 1024 * 60 / 8 =
        /// 33030144 bytes.
        /// </summary>
        protected double CalculateSize(double bitrate, TimeSpan duration, bool addOverhead)
        {
            var overhead = 0.05 * bitrate;

            // Convert the bits to bytes and add 5% for overhead.
            return (bitrate + overhead) * (1024) * duration.TotalSeconds / 8;
        }

        #endregion

        #region Display Controls

        /// <summary>
        /// Finds the player port behind the video, from the live handle, the local-file port or the
        /// playback handle, and asks the player to redraw its current frame. The port stays -1 when
        /// no handle is open or the video is in none of these states, and then nothing is
        /// refreshed.
        /// </summary>
        private void RefreshDisplay(Video video)
        {
            var cd = GetCameraData(video);
            int port = -1;

            if (video.IsLive)
            {
                if (cd.LiveHandle >= 0)
                {
                    port = HikvisionInterop.NET_DVR_GetRealPlayerIndex(System.Convert.ToUInt32(cd.LiveHandle));
                }
            }
            else if (video.IsPlayback)
            {
                if (video.IsLocalFilePlayback)
                {
                    port = cd.FileData.LocalFilePort;
                }
                else if (cd.PlaybackHandle >= 0)
                {
                    port = HikvisionInterop.NET_DVR_GetPlayBackPlayerIndex(System.Convert.ToUInt32(cd.PlaybackHandle));
                }
            }

            if (port >= 0)
            {
                HikvisionInterop.PlayM4_RefreshPlay(port);
            }
        }

        #endregion

        #region Device Functions

        /// <summary>
        /// Uploads the new firmware to the device.
        /// </summary>
        /// <param name="firmwareFilepath">The firmware filepath.</param>
        public override void FirmwareUpload(string firmwareFilepath)
        {
            // The file path is kept so the uploaded event can report it. A negative handle means
            // the SDK refused to start the upgrade, and the exception is thrown before the
            // progress timer starts.
            _firmwareFilepath = firmwareFilepath;
            _upgradeHandle = HikvisionInterop.NET_DVR_Upgrade(_userId, firmwareFilepath);
            if (_upgradeHandle < 0)
            {
                throw new Exception("NET_DVR_Upgrade SDK call failed");
            }

            // The timer drives _firmwareUpgradeProgressCheckTimer_Elapsed, which polls the upgrade
            // state. Progress is reset to 0 and reported at once so listeners see the upload
            // begin.
            _firmwareUpgradeProgressCheckTimer.Start();
            _firmwareUpgradeProgress = 0;
            FireFirmwareUploading(Device, _firmwareUpgradeProgress);
        }

        /// <summary>
        /// Firmware Upgrade Progress Check Timer.
        /// </summary>
        public virtual void _firmwareUpgradeProgressCheckTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The timer is stopped first so ticks never overlap while the state is read. It is
            // restarted only while the upgrade is still in progress, so success, an unexpected
            // state or a missing handle each end the polling.
            _firmwareUpgradeProgressCheckTimer.Stop();
            if (_upgradeHandle < 0)
            {
                FireException(new Exception("Firmware upgrade aborted: no upgrade handle"));
                return;
            }
            try
            {
                FirmwareUpgradeStatus state = (FirmwareUpgradeStatus)HikvisionInterop.NET_DVR_GetUpgradeState(_upgradeHandle);
                switch (state)
                {
                    case (FirmwareUpgradeStatus.SuccessfullyUpgraded):
                        {
                            // SDK also states a reboot is required to load new firmware but doesn't say why.
                            // Give encoders time to come back from upgrade.
                            Thread.Sleep(1000 * 60);
                            // The reboot runs on the timer's thread after a one-minute wait. If it
                            // throws, the catch below reports the error and the uploaded event is
                            // not raised.
                            RebootDevice();
                            FireFirmwareUploaded(Device, _firmwareFilepath);
                            break;
                        }
                    // Progress grows by FontSizeNormal per tick below 30, by 5 below 50, by 2
                    // below 75 and by 1 below 99. It then stays at 99 until the device reports
                    // success. Example from 30: 35, 40, 45, 50, 52, 54 and so on.
                    case (FirmwareUpgradeStatus.IsUpgrading):
                        {
                            // Upgrade steps start at 20% progress. Increase progress in slowing increments to 99%.
                            if (_firmwareUpgradeProgress < 30)
                            {
                                _firmwareUpgradeProgress += FontSizeNormal;
                            }
                            else if (_firmwareUpgradeProgress < 50)
                            {
                                _firmwareUpgradeProgress += 5;
                            }
                            else if (_firmwareUpgradeProgress < 75)
                            {
                                _firmwareUpgradeProgress += 2;
                            }
                            else if (_firmwareUpgradeProgress < 99)
                            {
                                _firmwareUpgradeProgress++;
                            }
                            FireFirmwareUploading(Device, _firmwareUpgradeProgress);
                            _firmwareUpgradeProgressCheckTimer.Start();
                            break;
                        }
                    // Any other state is thrown as an exception carrying the state name, which the
                    // catch block turns into a reported firmware upgrade error.
                    default:
                        {
                            throw new Exception(state.ToString());
                        }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the SDK call, the reboot or an unexpected state are all reported
                // through FireException instead of escaping the timer callback.
                FireException(new Exception(string.Format("Firmware upgrade error: Status = {0}", ex.Message)));
            }
        }

        /// <summary>
        /// Reboots the device.
        /// </summary>
        public override void RebootDevice()
        {
            // A failed reboot call throws before the device is marked disconnected, so IsConnected
            // and the completion event change only after the SDK accepts the command.
            if (!HikvisionInterop.NET_DVR_RebootDVR(_userId))
            {
                throw new Exception("SDK call failed");
            }
            FireLogInfo("Rebooting Device");
            Device.IsConnected = false;
            FireCommandCompleted(this, Command.Reboot);
        }

        /// <summary>
        /// Configurations the device should reboot.
        /// </summary>
        /// <returns></returns>
        public override bool ConfigurationDeviceShouldReboot()
        {
            // Without an open configuration control there is nothing to compare, so no reboot is
            // requested. Otherwise the control's Save is called and its state is kept in
            // _currentDeviceState. The answer comes from comparing that state with
            // _initialDeviceState.
            if(_configurationDeviceUiControl == null)
            {
                return false;
            }
            _configurationDeviceUiControl.Save();
            _currentDeviceState = _configurationDeviceUiControl.DeviceState;
            return _currentDeviceState.ShouldRebootDevice(_initialDeviceState);
        }

        /// <summary>
        /// Checks the serial number.
        /// </summary>
        protected virtual void ValidateSerialNumber()
        {
            // Checks that the serial number reported by the device begins with the prefix expected
            // for its configured type, and throws a login error if it does not. Device types not
            // listed in the switch always fail the check. Tvr12 and Tvr12HD share one prefix,
            // Garnofen20 accepts two spellings, TvRecorder accepts any of three families, and
            // TvCamera uses the camera model lists. Device.SerialNumber must not be null for
            // listed types, because StartsWith is called on it.
            bool found = false;

            switch (Device.Type)
            {
                case DeviceType.Dvsrxu:
                    found = Device.SerialNumber.StartsWith("DVSR");
                    break;
                case DeviceType.Tvr10:
                    found = Device.SerialNumber.StartsWith("TVR10");
                    break;
                case DeviceType.Tvr11:
                    found = Device.SerialNumber.StartsWith("TVR11");
                    break;
                case DeviceType.Tvr12:
                case DeviceType.Tvr12HD:
                    found = Device.SerialNumber.StartsWith("TVR12");
                    break;
                case DeviceType.Tvr15HD:
                    found = Device.SerialNumber.StartsWith("TVR15");
                    break;
                case DeviceType.Tvr40:
                    found = Device.SerialNumber.StartsWith("TVR40");
                    break;
                case DeviceType.Tvr42:
                    found = Device.SerialNumber.StartsWith("TVR42");
                    break;
                case DeviceType.Tvr41:
                    found = Device.SerialNumber.StartsWith("TVR41");
                    break;
                case DeviceType.Tvr44HD:
                    found = Device.SerialNumber.StartsWith("TVR44");
                    break;
                case DeviceType.Tvr45HD:
                    found = Device.SerialNumber.StartsWith("TVR45");
                    break;
                case DeviceType.Tvr46:
                    found = Device.SerialNumber.StartsWith("TVR46");
                    break;
                case DeviceType.Tvr16:
                    found = Device.SerialNumber.StartsWith("TVR16");
                    break;
                case DeviceType.Tvr17:
                    found = Device.SerialNumber.StartsWith("TVR17");
                    break;
                case DeviceType.Tvr18:
                    found = Device.SerialNumber.StartsWith("TVR18");
                    break;
                case DeviceType.Tvr60:
                    found = Device.SerialNumber.StartsWith("TVR60");
                    break;
                case DeviceType.Garnofen10:
                    found = Device.SerialNumber.StartsWith("GARNOFEN10");
                    break;
                case DeviceType.Garnofen11:
                    found = Device.SerialNumber.StartsWith("GARNOFEN11");
                    break;
                case DeviceType.Garnofen12:
                    found = Device.SerialNumber.StartsWith("GARNOFEN12");
                    break;
                case DeviceType.Garnofen20:
                    found = Device.SerialNumber.StartsWith("GARNOFEN20") || Device.SerialNumber.StartsWith("GARNOFEN-20");
                    break;
                case DeviceType.Garnofen50:
                    found = Device.SerialNumber.StartsWith("GARNOFEN50");
                    break;
                case DeviceType.Garnofen70:
                    found = Device.SerialNumber.StartsWith("GARNOFEN70");
                    break;
                case DeviceType.Garnofen71:
                    found = Device.SerialNumber.StartsWith("GARNOFEN71");
                    break;
                case DeviceType.EncoderHikvision:
                    found = Device.SerialNumber.StartsWith("TVE");
                    break;
                case DeviceType.Garnofen21:
                    found = Device.SerialNumber.StartsWith("GARNOFEN21");
                    break;
                case DeviceType.Garnofen22:
                    found = Device.SerialNumber.StartsWith("GARNOFEN22");
                    break;
                case DeviceType.Garnofen23:
                    found = Device.SerialNumber.StartsWith("GARNOFEN23");
                    break;
                case DeviceType.VeDvr:
                    found = Device.SerialNumber.StartsWith("NVEF");
                    break;
                case DeviceType.TvRecorder:
                    found = Device.SerialNumber.StartsWith("TVR") || Device.SerialNumber.StartsWith("DVSR") || Device.SerialNumber.StartsWith("GARNOFEN");
                    break;
                case DeviceType.TvPanoramicCamera:
                    found = Device.SerialNumber.StartsWith("TVF") || Device.SerialNumber.StartsWith("TVPA");
                    break;
                case DeviceType.TvMutiViewCamera:
                    found = Device.SerialNumber.StartsWith("TVS");
                    break;
                case DeviceType.TvCamera:
                    found = IsCameraSerialNumber(Device.SerialNumber);
                    break;
                case DeviceType.TvDecoder:
                    found = Device.SerialNumber.StartsWith("TVE-DEC");
                    break;
                case DeviceType.TvDecoder13:
                    found = Device.SerialNumber.StartsWith("TVE-DEC13");
                    break;
                default:
                    break;
            }
            if (!found)
            {
                throw new Exception("SDK call failed Couldn't login: " + CoordinatorText.GetText(TextId.CommonErrorMessageInvaliDeviceType));
            }
        }

        /// <summary>
        /// Returns true as soon as the serial number starts with any entry of _cameraModels,
        /// checking that list before _newCameraModels. Returns false when neither list has a match.
        /// </summary>
        private bool IsCameraSerialNumber(string serialNumber)
        {
            foreach (var item in _cameraModels)
            {
                if (serialNumber.StartsWith(item))
                {
                    return true;
                }
            }
            foreach (var item in _newCameraModels)
            {
                if (serialNumber.StartsWith(item))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Video Time

        /// <summary>
        /// Get Video Frame Datetime
        /// </summary>
        /// <param name="video">The video.</param>
        /// <returns></returns>
        public override DateTime VideoGetTime(Video video)
        {
            // Returns the time of the frame being shown, or DateTime.MinValue when there is none
            // so the display can be cleared. Local files use the stream's embedded time. Live
            // video uses the pause time or the OSD time. Device playback uses PlaybackGetTime, and
            // anything else uses the device clock.
            if (video.State == VideoState.Disposed || video.State == VideoState.PlaybackEnded)
            {
                return DateTime.MinValue;
            }
            try
            {
                var cd = GetCameraDataForVideoTime(video);
                if (cd == null)
                {
                    return DateTime.MinValue;
                }
                #region Local File Time
                // The player's system time is tried first. If it is not available, the time is
                // estimated as the file's start time plus the played seconds, with uint.MaxValue
                // from the player treated as 0. Example: a start of 10:00:00 with 125 played
                // seconds gives 10:02:05.
                if (video.IsLocalFilePlayback)
                {
                    PLAYM4_SYSTEM_TIME sysTime = new PLAYM4_SYSTEM_TIME();
                    IntPtr lpSystemTime = IntPtr.Zero;

                    try
                    {
                        lpSystemTime = Marshal.AllocHGlobal(Marshal.SizeOf(sysTime));
                        if (!HikvisionInterop.PlayM4_GetSystemTime(cd.FileData.LocalFilePort, lpSystemTime))
                        {
                            uint playedTime = HikvisionInterop.PlayM4_GetPlayedTime(cd.FileData.LocalFilePort);
                            if (playedTime == uint.MaxValue)
                            {
                                playedTime = 0;
                            }
                            return cd.FileData.StartTime.AddSeconds(playedTime);
                        }
                        else
                        {
                            sysTime = (PLAYM4_SYSTEM_TIME)Marshal.PtrToStructure(lpSystemTime, typeof(PLAYM4_SYSTEM_TIME));
                            // The stream time is built as local time, to whole seconds.
                            return new DateTime(sysTime.dwYear, sysTime.dwMon, sysTime.dwDay, sysTime.dwHour, sysTime.dwMin, sysTime.dwSec, DateTimeKind.Local);
                        }
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(lpSystemTime);
                    }
                }
                #endregion
                #region Live Time
                else if (video.IsLive)
                {
                    if (video.State == VideoState.LivePaused)
                    {
                        return cd.LivePauseTime;
                    }
                    else if (cd.LiveStreamPort < 0)
                    {
                        // The live player port is looked up once from the live handle and cached
                        // on the camera data, so later calls skip the lookup.
                        cd.LiveStreamPort = HikvisionInterop.NET_DVR_GetRealPlayerIndex((uint)cd.LiveHandle);
                    }
                    return GetOsdTime(cd.LiveStreamPort);
                }
                #endregion
                #region Playback Time
                else if (video.IsPlayback)
                {
                    return PlaybackGetTime(video);
                }
                #endregion
                else
                {
                    return GetDeviceDateTime();
                }
            }
            catch
            {
                // Video frame datetime extraction state indeterminate so clear display.
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Gets the single player OSD time.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <returns></returns>
        protected DateTime GetOsdTime(int port)
        {
            // Reads the packed OSD time of the frame on the given player port. A negative port or
            // a -1 result from the player gives DateTime.MinValue.
            if (port < 0)
            {
                return DateTime.MinValue;
            }
            var timeValue = (int)HikvisionInterop.PlayM4_GetSpecialData(port);
            if (timeValue == -1)
            {
                return DateTime.MinValue;
            }
            return ParseTime(timeValue);
        }

        /// <summary>
        /// Gets the single player OSD time in milliseconds.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <returns></returns>
        protected DateTime GetOsdTimeInMilliseconds(int port)
        {
            // Reads the player's system time into unmanaged memory and builds a DateTime that
            // keeps the milliseconds. A negative port or a failed read gives DateTime.MinValue,
            // and the buffer is freed on every return path.
            if (port < 0)
            {
                return DateTime.MinValue;
            }
            var lpSystemTime = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(PLAYM4_SYSTEM_TIME)));
            try
            {
                if (!HikvisionInterop.PlayM4_GetSystemTime(port, lpSystemTime))
                {
                    return DateTime.MinValue;
                }
                var sysTime = (PLAYM4_SYSTEM_TIME)System.Runtime.InteropServices.Marshal.PtrToStructure(lpSystemTime, typeof(PLAYM4_SYSTEM_TIME));
                return new DateTime(sysTime.dwYear, sysTime.dwMon, sysTime.dwDay, sysTime.dwHour, sysTime.dwMin, sysTime.dwSec, sysTime.dwMs);
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(lpSystemTime);
            }
        }

        /// <summary>
        /// Unpacks a time stored in bit fields: bits 26 and up hold the year after 2000, bits 22 to
        /// 25 the month, 17 to 21 the day, 12 to 16 the hour, 6 to 11 the minutes and 0 to 5 the
        /// seconds. Example: 2024-03-15 10:30:45 is (24 &lt;&lt; 26) | (3 &lt;&lt; 22) | (15
        /// &lt;&lt; 17) | (10 &lt;&lt; 12) | (30 &lt;&lt; 6) | 45 = 1625204653. Field values the
        /// DateTime constructor rejects, such as month 0, end in DateTime.MinValue.
        /// </summary>
        private DateTime ParseTime(int timeValue)
        {
            try
            {
                int year = (timeValue >> 26) + 2000;
                int month = (timeValue >> 22) & 15;
                int day = (timeValue >> 17) & 31;
                int hours = (timeValue >> 12) & 31;
                int minutes = (timeValue >> 6) & 63;
                int seconds = timeValue & 63;
                return new DateTime(year, month, day, hours, minutes, seconds);
            }
            catch
            {
                //no action needed
            }
            return DateTime.MinValue;
        }

        #endregion

        #region Video Analytics

        /// <summary>
        /// Adds or removes the rule flags in the camera data, then switches the matching overlay
        /// types on or off in the player. AnalyticsDisplayRule.None leaves the stored flags
        /// unchanged but still toggles the VCA overlay. Thermal toggles three overlay kinds
        /// together.
        /// </summary>
        public override void SetDisplayVideoAnalyticsRules(Video video, AnalyticsDisplayRule rule, bool show)
        {
            var cd = GetCameraData(video);
            if (show)
            {
                cd.DisplayRule |= rule;
            }
            else
            {
                cd.DisplayRule &= ~rule;
            }

            // Live video uses the cached live player port as it stands. Playback looks up its port
            // from the playback handle, and stops without rendering changes when there is no
            // playback handle; the flags are already stored by then.
            if (video.IsLive)
            {
                if (rule.HasFlag(AnalyticsDisplayRule.Vca) || rule == AnalyticsDisplayRule.None)
                {
                    HikvisionInterop.PlayM4_RenderPrivateData(cd.LiveStreamPort, (int)EnumMarkType.MARK_TYPE_VCA, show);
                }
                if (rule.HasFlag(AnalyticsDisplayRule.Motion))
                {
                    HikvisionInterop.PlayM4_RenderPrivateData(cd.LiveStreamPort, (int)EnumMarkType.MARK_TYPE_MOTION, show);
                }
                if (rule.HasFlag(AnalyticsDisplayRule.Thermal))
                {
                    HikvisionInterop.PlayM4_RenderPrivateData(cd.LiveStreamPort, (int)EnumMarkType.MARK_TYPE_TEMPERATURE, show);
                    HikvisionInterop.PlayM4_RenderPrivateData(cd.LiveStreamPort, (int)EnumMarkType.MARK_TYPE_THERMMGR, show);
                    HikvisionInterop.PlayM4_RenderPrivateDataEx(cd.LiveStreamPort, (int)EnumMarkType.MARK_TYPE_THERMMGR, (int)EnumMarkSubType.THERMMGR_TEMPERATURE, show);
                }
            }
            else if (video.IsPlayback)
            {
                if(cd.PlaybackHandle < 0)
                {
                    return;
                }
                var port = HikvisionInterop.NET_DVR_GetPlayBackPlayerIndex(System.Convert.ToUInt32(cd.PlaybackHandle));
                if (rule.HasFlag(AnalyticsDisplayRule.Vca) || rule == AnalyticsDisplayRule.None)
                {
                    HikvisionInterop.PlayM4_RenderPrivateData(port, (int)EnumMarkType.MARK_TYPE_VCA, show);
                }
                if (rule.HasFlag(AnalyticsDisplayRule.Motion))
                {
                    HikvisionInterop.PlayM4_RenderPrivateData(port, (int)EnumMarkType.MARK_TYPE_MOTION, show);
                }
                if (rule.HasFlag(AnalyticsDisplayRule.Thermal))
                {
                    HikvisionInterop.PlayM4_RenderPrivateData(port, (int)EnumMarkType.MARK_TYPE_TEMPERATURE, show);
                    HikvisionInterop.PlayM4_RenderPrivateData(port, (int)EnumMarkType.MARK_TYPE_THERMMGR, show);
                    HikvisionInterop.PlayM4_RenderPrivateDataEx(port, (int)EnumMarkType.MARK_TYPE_THERMMGR, (int)EnumMarkSubType.THERMMGR_TEMPERATURE, show);
                }
            }
        }

        /// <summary>
        /// Returns the flags last stored by SetDisplayVideoAnalyticsRules for this video.
        /// </summary>
        public override AnalyticsDisplayRule GetDisplayAnalyticRules(Video video)
        {
            return GetCameraData(video).DisplayRule;
        }

        #endregion

        #region POS Text

        /// <summary>
        /// Ignores disposed or ended videos. The POS display is reapplied only when the mode
        /// actually changes, so repeating the same mode makes no SDK calls. Errors are logged as
        /// warnings rather than thrown.
        /// </summary>
        public override void PosModeSet(Video video, PosMode mode)
        {
            if (video.State == VideoState.Disposed || video.State == VideoState.PlaybackEnded)
            {
                return;
            }
            try
            {
                var cd = GetCameraData(video);
                if (cd == null)
                {
                    return;
                }
                if (mode != cd.PosTextMode)
                {
                    cd.PosTextMode = mode;
                    ShowPosText(cd);
                }
            }
            catch(Exception ex)
            {
                FireLogWarning(ex.Message);
            }
        }

        /// <summary>
        /// Switches between the two ways of showing POS text. For out-of-band, in-band rendering is
        /// turned off first and then the text callback is attached to the player port. For any
        /// other mode, the callback is removed from the port recorded when out-of-band was last
        /// started. In-band rendering is then turned on for InBand and off otherwise.
        /// </summary>
        public void ShowPosText(CameraData cd)
        {
            if (cd.PosTextMode == PosMode.OutOfBand)
            {
                PosTextInBandStartStop(cd);
                PosTextOutOfBandStart(cd);
            }
            else
            {
                PosTextOutOfBandCallbackClear(cd.PosVideoPort);
                PosTextInBandStartStop(cd);
            }
        }

        /// <summary>
        /// Picks the player port for the kind of video and turns rendering of text marks on for
        /// InBand mode and off for every other mode. A video in none of the three states returns
        /// without a call. A failed render call is logged with the SDK error code.
        /// </summary>
        private void PosTextInBandStartStop(CameraData cd)
        {
            if (cd.Video == null)
            {
                return;
            }
            bool success;
            if (cd.PosTextMode == PosMode.InBand)
            {
                if (cd.Video.IsLocalFilePlayback)
                {
                    success = HikvisionInterop.PlayM4_RenderPrivateData(cd.FileData.LocalFilePort, (int)EnumMarkType.MARK_TYPE_TEXT, true);
                }
                else if (IsLive(cd.Video))
                {
                    success = HikvisionInterop.PlayM4_RenderPrivateData(cd.LiveStreamPort, (int)EnumMarkType.MARK_TYPE_TEXT, true);
                }
                else if (IsPlayingBack(cd.Video))
                {
                    var port = HikvisionInterop.NET_DVR_GetPlayBackPlayerIndex(System.Convert.ToUInt32(cd.PlaybackHandle));
                    success = HikvisionInterop.PlayM4_RenderPrivateData(port, (int)EnumMarkType.MARK_TYPE_TEXT, true);
                }
                else
                {
                    return;
                }
            }
            else
            {
                if (cd.Video.IsLocalFilePlayback)
                {
                    success = HikvisionInterop.PlayM4_RenderPrivateData(cd.FileData.LocalFilePort, (int)EnumMarkType.MARK_TYPE_TEXT, false);
                }
                else if (IsLive(cd.Video))
                {
                    success = HikvisionInterop.PlayM4_RenderPrivateData(cd.LiveStreamPort, (int)EnumMarkType.MARK_TYPE_TEXT, false);
                }
                else if (IsPlayingBack(cd.Video))
                {
                    var port = HikvisionInterop.NET_DVR_GetPlayBackPlayerIndex(System.Convert.ToUInt32(cd.PlaybackHandle));
                    success = HikvisionInterop.PlayM4_RenderPrivateData(port, (int)EnumMarkType.MARK_TYPE_TEXT, false);
                }
                else
                {
                    return;
                }
            }
            if (!success)
            {
                var returnCode = GetErrorCode();
                FireLogWarning("POS Text Set" + returnCode.ToString());
            }
        }

        /// <summary>
        /// Records in PosVideoPort the player port whose text callback will carry POS data, then
        /// attaches the callback. If the video is in none of the three states, the previously
        /// recorded port is used.
        /// </summary>
        private void PosTextOutOfBandStart(CameraData cd)
        {
            if (cd.Video.IsLocalFilePlayback)
            {
                cd.PosVideoPort = cd.FileData.LocalFilePort;
            }
            else if (IsLive(cd.Video))
            {
                // When there is no live player port yet, a new main-stream preview is opened on
                // the video's display window. The current live handle is stopped and replaced, so
                // the camera data holds the new session and its port.
                if (cd.LiveStreamPort < 0)
                {
                    var clientInfo = new ClientInfo
                    {
                        Channel = DeviceChannelIndex(cd.Video.Camera.Slot),
                        WindowHandle = cd.Video.DisplayHandle,
                        LinkMode = (int)EnumLinkMode.LinkModeMainStream
                    };
                    var livePlayPreviewInformation = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(clientInfo));
                    int liveHandle;
                    try
                    {
                        System.Runtime.InteropServices.Marshal.StructureToPtr(clientInfo, livePlayPreviewInformation, false);
                        liveHandle = HikvisionInterop.NET_DVR_RealPlay_V30(_userId, livePlayPreviewInformation, null, IntPtr.Zero, true);
                    }
                    finally
                    {
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(livePlayPreviewInformation);
                    }
                    if (liveHandle < 0)
                    {
                        // If the new preview cannot be opened, the existing live session is left
                        // running and the exception reaches the caller.
                        throw new Exception("SDK call failed");
                    }
                    HikvisionInterop.NET_DVR_StopRealPlay(cd.LiveHandle);
                    cd.LiveHandle = liveHandle;
                    cd.LiveStreamPort = HikvisionInterop.NET_DVR_GetRealPlayerIndex(System.Convert.ToUInt32(liveHandle));
                }
                cd.PosVideoPort = cd.LiveStreamPort;
            }
            else if (IsPlayingBack(cd.Video))
            {
                cd.PosVideoPort = HikvisionInterop.NET_DVR_GetPlayBackPlayerIndex((uint)cd.PlaybackHandle);
            }
            PosTextOutOfBandCallbackSet(cd.PosVideoPort);
        }

        /// <summary>
        /// Attaches OnPosTextCallback to the player port; a negative port means there is no player
        /// and nothing is done. The delegate is created once and kept in the PosTextCallback field.
        /// This keeps it reachable for as long as the native player may call it.
        /// </summary>
        private void PosTextOutOfBandCallbackSet(int PosVideoPort)
        {
            if (PosVideoPort < 0)
            {
                return;
            }
            if (PosTextCallback == null)
            {
                PosTextCallback = OnPosTextCallback;
            }
            if (!HikvisionInterop.PlayM4_SetTextCallBack(PosVideoPort, PosTextCallback, 0))
            {
                var returnCode = GetErrorCode();
                FireLogWarning("POS Text Set" + returnCode.ToString());
            }
        }

        /// <summary>
        /// Detaches the text callback by passing null. A negative port is skipped, and a failure is
        /// logged with the SDK error code.
        /// </summary>
        private void PosTextOutOfBandCallbackClear(int PosVideoPort)
        {
            if (PosVideoPort < 0)
            {
                return;
            }
            if (!HikvisionInterop.PlayM4_SetTextCallBack(PosVideoPort, null, 0))
            {
                var returnCode = GetErrorCode();
                FireLogWarning("POS Text Set" + returnCode.ToString());
            }
        }

        /// <summary>
        /// Called by the player when a frame carries text. The TEXT_INFO is copied out of native
        /// memory and the camera data is found by the port that raised it. The text is then
        /// published as a POS text change for that video. Exceptions are caught and logged so none
        /// propagate back into the native caller.
        /// </summary>
        protected void OnPosTextCallback(int port, IntPtr text, IntPtr user)
        {
            TEXT_INFO textInfo = new TEXT_INFO();
            try
            {
                textInfo = (TEXT_INFO)Marshal.PtrToStructure(text, typeof(TEXT_INFO));

                var cd = GetCameraDataByPosVideoPort(port);
                if (cd == null)
                {
                    return;
                }

                // The text is encoded with the system default code page, and the resulting bytes
                // are decoded as UTF-8 before being published.
                string t = Encoding.UTF8.GetString(Encoding.Default.GetBytes(textInfo.text));
                FirePosTextChanged(cd.Video, t);
            }
            catch (Exception ex)
            {
                FireLogWarning(ex.Message);
            }
        }

        #endregion

        #region Error Handling

        /// <summary>
        /// Reads the SDK's last error and casts it to ErrorCodeHikSdk. Callers read it directly
        /// after the call whose failure they report.
        /// </summary>
        public static ErrorCodeHikSdk GetErrorCode()
        {
            return (ErrorCodeHikSdk)HikvisionInterop.NET_DVR_GetLastError();
        }

        /// <summary>
        /// Maps the last SDK error to display text. No error gives an empty string. Connection
        /// failure or receive timeout gives the localized network failure message. Any other code
        /// gives the enum name, and Enum.GetName returns null for a code with no named member.
        /// </summary>
        public static string GetErrorMessage()
        {
            var errorCode = GetErrorCode();
            if (errorCode == ErrorCodeHikSdk.NoError)
            {
                return string.Empty;
            }
            else if (errorCode == ErrorCodeHikSdk.NetworkConnectionFailed ||
                errorCode == ErrorCodeHikSdk.NetworkReceiveTimeout)
            {
                return CoordinatorText.GetText(TextId.HikvisionCommonTextMessageNetworkFailure);
            }
            else
            {
                return Enum.GetName(typeof(ErrorCodeHikSdk), errorCode);
            }
        }

        /// <summary>
        /// Gives the enum name of the last SDK error, or an empty string when there is none. The
        /// port argument does not affect the result, and network errors get no localized message
        /// here.
        /// </summary>
        public static string GetErrorMessage(int port)
        {
            var errorCode = GetErrorCode();
            if (errorCode == ErrorCodeHikSdk.NoError)
            {
                return string.Empty;
            }
            else
            {
                return Enum.GetName(typeof(ErrorCodeHikSdk), errorCode);
            }
        }

        /// <summary>
        /// Decides how a failed SDK call is surfaced. No error and NotSupported are ignored.
        /// Connection failure and receive timeout throw with localized text. Every other code is
        /// only logged as a warning, so the caller carries on.
        /// </summary>
        public void HandlingErrorMessage()
        {
            var errorMessage = GetErrorCode();
            switch (errorMessage)
            {
                case ErrorCodeHikSdk.NoError:
                case ErrorCodeHikSdk.NotSupported:
                    break;
                case ErrorCodeHikSdk.NetworkConnectionFailed:
                    throw new Exception(CoordinatorText.GetText(TextId.HikvisionCommonTextMessageNetworkFailure));
                case ErrorCodeHikSdk.NetworkReceiveTimeout:
                    throw new Exception(CoordinatorText.GetText(TextId.HikvisionCommonTextMessageWaitForReset));
                default:
                    FireLogWarning(string.Format("SDK call failed! {0}", errorMessage.ToString()));
                    break;
            }
        }

        #endregion
    }
}

/*
 * Drives a hard-drive caddy: it reads a disk through the Mv3Plus SDK for playback, export and
 * search, with no live video. ConnectSync builds open parameters from the first configured disk
 * and opens a playback connection. It then reads the caddy's times, channel count, digital inputs
 * and timezone through short-lived Search connections. Discovery registers this driver under
 * IntPtr.Zero in AllMv3PlusDrivers and runs SdkShellScanHDD on a background worker; the SDK status
 * callback Device_StatusRetrieved then adds, enriches and removes HardDriveCaddy entries in
 * _devicesPresent. The same callback drives video and snapshot export, and ends each job through
 * ProcessPostVideoExport or ProcessPostExportSnapshots, which release the SDK connection off the
 * callback thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    public class Mv3PlusHardDriveCaddyDriver : Mv3PlusDriver
    {
        #region "Constants"

        public const DeviceType Type = DeviceType.MV3008Caddy;
        /// <summary>
        /// True means discovery results are dropped. It starts true, so callbacks that arrive
        /// before DiscoveryStart fire no events, and DiscoveryStop sets it back.
        /// </summary>
        private bool _hardDriveDiscoveryStopped = true;

        #endregion

        #region "Variables"

        /// <summary>
        /// Recording range of the connected disk, stored after ConvertToPridevioTime. Both stay
        /// MinValue until GetCaddyInformation reads them.
        /// </summary>
        private DateTime _caddyStartTime = DateTime.MinValue;
        private DateTime _caddyEndTime = DateTime.MinValue;
        /// <summary>
        /// Caddies reported by the latest scan result or mount callback. It is cleared after each
        /// report, unlike _devicesPresent, which accumulates every caddy currently seen.
        /// </summary>
        private List<Device> _devicesFound = new List<Device>();
        private BackgroundWorker _discoveryWorker;

        #endregion

        /// <summary>
        /// Empties the audio-input list so a subclass can rebuild it to its own count. Model and
        /// device type are both Hdd; the open parameters and the disk scan pass these to the SDK.
        /// </summary>
        public Mv3PlusHardDriveCaddyDriver(Device device) : base(device)
        {
            device.AudioInputsEnabled.Clear();
            _modelType = MobileModelType.Hdd;
            _deviceType = MobileDeviceType.Hdd;
        }

        #region Overridden functions

        /// <summary>
        /// Every error, including the missing-disk check, is reported through FireException rather
        /// than thrown to the caller.
        /// </summary>
        public override void ConnectSync()
        {
            try
            {
                //if no HDD is configured, then don't continue
                if (((HardDriveCaddy) Device).HardDiskDrives.Count == 0)
                    throw new Exception(string.Format("Hard Disk Drive not available {0}", Device.Title));

                // Set before any ConnectionCreate call here, as HardDriveStatusRetrieve also does
                // for each disk; these parameters select the first configured disk by its Id.
                _deviceParam = CreateHddParam();

                //check if the device is reachable
                _playbackConnectionPointer = ConnectionCreate(ViewType.PlaybackView);
                // A zero handle means the disk could not be opened; the driver stays disconnected
                // and no connected event fires.
                if (_playbackConnectionPointer == IntPtr.Zero)
                {
                    FireException(new Exception(string.Format("Failed to connect device {0}", Device.Title)));
                    return;
                }
                Mv3PlusInterop.SdkShellWaterMarkCBEnable(_playbackConnectionPointer, true);

                // Runs only after the playback connection succeeded, and opens its own Search
                // connections to read the caddy's details.
                SetDefaultValues();

                _isConnected = true;
                FireDeviceConnected(this.Device, ConnectionType.Playback);
            }
            catch (Exception ex)
            {
                FireException(ex);
            }
        }

        /// <summary>
        /// Any running export is cancelled first, so its archive connection is closed before the
        /// others. Each ConnectionCloseAsync call sleeps one second, so disconnecting can block for
        /// a few seconds.
        /// </summary>
        public override void DisconnectSync()
        {
            AbortVideoExportBeforeDisconnect();

            if (_liveConnectionPointer != IntPtr.Zero)
                ConnectionCloseAsync(_liveConnectionPointer);

            if (_playbackConnectionPointer != IntPtr.Zero)
                ConnectionCloseAsync(_playbackConnectionPointer);

            ClearPointersOnDeviceDisconnected();

            _isConnected = false;
            FireDeviceDisconnected(this, ConnectionType.CommandAndControl);
        }

        /// <summary>
        /// Cancels a running export, waits a second for the SDK to act on the cancel, then closes
        /// the archive connection, which adds its own one-second wait.
        /// </summary>
        private void AbortVideoExportBeforeDisconnect()
        {
            if (_videoExportData == null) return;
            if (_videoExportData.ArchiveConnectionPointer == IntPtr.Zero) return;
            Mv3PlusInterop.SdkShellCancelArchive(_videoExportData.ArchiveConnectionPointer);
            Thread.Sleep(1000);
            ConnectionCloseAsync(_videoExportData.ArchiveConnectionPointer);
        }

        /// <summary>
        /// address and port are not used, because the SDK scans attached disks instead. Clearing
        /// _devicesPresent and resetting the stop flag before the worker starts lets results from
        /// the new scan be reported.
        /// </summary>
        public override void DiscoveryStart(string address, int port)
        {
            _devicesPresent.Clear();
            _hardDriveDiscoveryStopped = false;
            _discoveryWorker = new BackgroundWorker();
            _discoveryWorker.DoWork += _discoveryWorker_DoWork;
            _discoveryWorker.WorkerSupportsCancellation = true;
            _discoveryWorker.RunWorkerAsync();
        }

        private void _discoveryWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Registers this driver under the IntPtr.Zero key, replacing any driver already stored
            // there, so lookups by a zero handle reach this driver. The lock guards the dictionary
            // that all Mv3Plus drivers share.
            lock (AllMv3PlusDrivers)
            {
                if (AllMv3PlusDrivers.ContainsKey(IntPtr.Zero))
                {
                    AllMv3PlusDrivers.Remove(IntPtr.Zero);
                }
                AllMv3PlusDrivers.Add(IntPtr.Zero, this);
            }
            // Scan results arrive later through Device_StatusRetrieved (DiskScanResult,
            // DiskScanFinish), not as a return value; the worker ends after a one-second pause.
            Mv3PlusInterop.SdkShellScanHDD(_modelType);
            Thread.Sleep(1000);
        }

        /// <summary>
        /// Cancellation is only requested, and DoWork never checks it, so the scan goes on and the
        /// stop flag is what suppresses the events that follow.
        /// </summary>
        public override void DiscoveryStop()
        {
            if (_discoveryWorker == null) return;
            _hardDriveDiscoveryStopped = true;
            if (_discoveryWorker.IsBusy)
            {
                _discoveryWorker.CancelAsync();
            }
        }

        public override void LiveVideoShow(Video video)
        {
            FireCommandVideoFailed(video, Command.LiveShow, "This device type doesn't support live video");
        }

        /// <summary>
        /// Reports the end of the disk's recording as the device time, converted back from the
        /// stored PRIDEVIO form.
        /// </summary>
        public override DateTime GetDeviceDateTime()
        {
            return ConvertFromPridevioTimeToDeviceTime(_caddyEndTime);
        }

        protected override void Device_StatusRetrieved(IntPtr hInstance, IntPtr hDevice, int iType, ref IntPtr pData)
        {
            try
            {
                // Inside a case, return leaves the method and break ends the switch; both simply
                // stop handling this callback.
                var statusType = (StatusCallbackType) iType;
                switch (statusType)
                {
                    case StatusCallbackType.ArchiveProgress:
                    {
                        // Progress arrives as a percentage held in the pointer value itself, not
                        // as a pointer to data. Callbacks for other connections are ignored, and
                        // 100 is left to ArchiveProgressEnd, so a finished export is reported only
                        // once.
                        if (_videoExportData == null) return;
                        var exportPercentage = pData.ToInt32();
                        if (!CompareVideoExportPointer(hDevice)) return;
                        if (exportPercentage >= 100) break;
                        FireExportProgress(_videoExportData.Videos[0], exportPercentage);
                    }
                        break;

                    case StatusCallbackType.ArchiveProgressEnd:
                    {
                        if (_videoExportData == null) return;
                        //if export is already aborted don't write footer
                        if (_videoExportData.IsAborted) return;
                        //control returned to the API before export could be started
                        if (!CompareVideoExportPointer(hDevice)) return;
                        var exportPercentage = pData.ToInt32();
                        // The footer covers every exported video and must be written, with the
                        // final progress, before ProcessPostVideoExport clears _videoExportData.
                        WriteVideoFileFooter(_videoExportData.Videos.ToArray(), _videoExportData.VideoFile);
                        FireExportProgress(_videoExportData.Videos[0], exportPercentage);
                        ProcessPostVideoExport();
                    }
                        break;

                    case StatusCallbackType.ArchiveError:
                    {
                        if (_videoExportData == null) return;
                        //control returned to the API before export could be started
                        if (!CompareVideoExportPointer(hDevice)) return;
                        // Cleanup releases the archive connection and clears the export state
                        // before the failure is reported.
                        ProcessPostVideoExport();
                        FireException(new Exception("Couldn't export video"));
                    }
                        break;

                    case StatusCallbackType.ArchiveCancel:
                    {
                        if (_videoExportData == null) return;
                        if (!CompareVideoExportPointer(hDevice)) return;
                        // Fires ExportStop here; ProcessPostVideoExport fires another one only
                        // when IsAborted is set.
                        FireCommandVideoCompleted(_videoExportData.Videos[0], Command.ExportStop);
                        ProcessPostVideoExport();
                    }
                        break;

                    case StatusCallbackType.ArchiveNoData:
                    {
                        if (_videoExportData == null) return;
                        if (!CompareVideoExportPointer(hDevice)) return;
                        // The stop event must come before the exception, and before
                        // ProcessPostVideoExport sets _videoExportData to null.
                        FireCommandVideoCompleted(_videoExportData.Videos[0], Command.ExportStop);
                        ProcessPostVideoExport();
                        FireException(new Exception("Couldn't export video, video data not available"));
                    }
                        break;

                    case StatusCallbackType.VideoTimeNormal:
                        // A DVRTime of zero carries no time and is skipped. The handle shows which
                        // connection the time belongs to, so playback and live positions are
                        // tracked separately; a time for any other handle is dropped.
                        var localCurrentValue = (DvrLocalTime) Marshal.PtrToStructure(pData, typeof (DvrLocalTime));
                        if (localCurrentValue.DVRTime == 0)
                            return;
                        var localCurrentTime = ConvertPridevioTimeToLocalTime(localCurrentValue);
                        if (Equals(_playbackConnectionPointer, hDevice))
                            _currentPlaybackTime = ConvertSecondsSince1970ToDateTime(localCurrentTime);
                        else if (Equals(_liveConnectionPointer, hDevice))
                            _currentLiveTime = ConvertSecondsSince1970ToDateTime(localCurrentTime);
                        break;

                    case StatusCallbackType.ExportSnapshotsProgress:
                    {
                        // Once the snapshot job is cancelled, frames still in flight are
                        // discarded.
                        if (_exportSnapshotsData.Status == ExportSnapshotsStatus.Cancelled)
                            break;
                        var imagedata = new ExportSnapshotsInfo();
                        imagedata = (ExportSnapshotsInfo) Marshal.PtrToStructure(pData, typeof (ExportSnapshotsInfo));
                        // Copies ImageSize bytes from the SDK buffer into managed memory, so
                        // decoding works on a managed array.
                        var imagebuffer = new byte[imagedata.ImageSize];
                        Marshal.Copy(imagedata.ImageBuffer, imagebuffer, 0, (int) imagedata.ImageSize);
                        var ms = new MemoryStream(imagebuffer);
                        Image image;
                        using (var decoded = Image.FromStream(ms))
                            image = new Bitmap(decoded);
                        // The stream is closed after the image is copied into a bitmap that does
                        // not depend on it.
                        ms.Close();
                        // The frame time goes from PRIDEVIO time to local seconds, then to a
                        // DateTime, then to device time for local files, and is reported with the
                        // camera number.
                        var localExportTime = ConvertPridevioTimeToLocalTime(imagedata.ImageTime);
                        var exportTime = ConvertSecondsSince1970ToDateTime(localExportTime);
                        exportTime = ConvertFromPridevioTimeToDeviceTimeForLocalFile(exportTime);
                        FireExportSnapshotImageFromFileCompleted(Device.Title, image, exportTime, imagedata.CameraNumber);
                    }
                        break;

                    // Cancel, error and end all finish the same way: the image-log connection is
                    // released and the job is marked completed.
                    case StatusCallbackType.ExportSnapshotsCancel:
                    case StatusCallbackType.ExportSnapshotsError:
                    case StatusCallbackType.ExportSnapshotsEnd:
                        ProcessPostExportSnapshots();
                        break;

                    // Each result adds one caddy to both lists. _devicesFound is then cleared at
                    // once, so only _devicesPresent keeps scan results until DiskScanFinish
                    // reports them.
                    case StatusCallbackType.DiskScanResult:
                        var basicInfoDiskScanResult = (HardDriveBasicInfo) Marshal.PtrToStructure(pData, typeof (HardDriveBasicInfo));
                        ProcessHardDriveInformation(basicInfoDiskScanResult);
                        _devicesFound.Clear();
                        break;

                    case StatusCallbackType.DiskScanFinish:
                        // With nothing found, no event fires. Otherwise every present caddy is
                        // opened to fill in its times, type and title before the whole list is
                        // reported.
                        if (_devicesPresent.Count == 0)
                            return;
                        HardDriveStatusRetrieve();
                        if (!_hardDriveDiscoveryStopped)
                        FireDevicesPresentChanged(Device, _devicesPresent);
                        break;

                    case StatusCallbackType.HardDriveMounted:
                        var basicInfo = (HardDriveBasicInfo) Marshal.PtrToStructure(pData, typeof (HardDriveBasicInfo));
                        // A mount for a disk number that is already present is ignored, so
                        // repeated mount notices do not duplicate entries. Otherwise the new caddy
                        // is added, all present caddies are re-read, and only the newly found
                        // caddy is reported.
                        var oldDevice = GetAvailableHardDriveDevice((int) basicInfo.DiskNumber);
                        if (oldDevice != null)
                            return;
                        ProcessHardDriveInformation(basicInfo);
                        HardDriveStatusRetrieve();
                        if(!_hardDriveDiscoveryStopped)
                        FireDevicesPresentChanged(Device, _devicesFound);
                        _devicesFound.Clear();
                        break;

                    case StatusCallbackType.HardDriveUnMounted:
                    {
                        // Removes the caddy whose first drive has the unmounted disk number. When
                        // discovery is stopped, the entry is still removed but no event fires.
                        if (_devicesPresent.Count == 0)
                            return;
                        basicInfo = (HardDriveBasicInfo) Marshal.PtrToStructure(pData, typeof (HardDriveBasicInfo));
                        var hardDeviceForRemove = GetAvailableHardDriveDevice((int) (basicInfo.DiskNumber));
                        if (hardDeviceForRemove != null)
                            _devicesPresent.Remove(hardDeviceForRemove);
                        if (_hardDriveDiscoveryStopped)
                            break;
                        var devicesRemoved = new List<Device>();
                        devicesRemoved.Add(hardDeviceForRemove);
                        FireDevicesPresentNotDetectedChanged(devicesRemoved);
                    }
                        break;

                    case StatusCallbackType.DiskScanError:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged rather than rethrown, so none propagates back out of the
                // SDK callback.
                FireLogWarning(string.Format("Error in Hdd Status callback {0}", ex.Message));
            }
        }

        /// <summary>
        /// Delegate that lets ConnectionRelease run ConnectionCloseAsync through BeginInvoke on a
        /// thread-pool thread.
        /// </summary>
        public delegate bool ConnectionCloseAsyncDelegate(IntPtr pointer);

        //Close Connection after the SDK has finished its operation
        private bool ConnectionCloseAsync(IntPtr pointer)
        {
            // The one-second pause gives the SDK time to finish before the handle is closed; a
            // caller on this thread blocks for that second.
            Thread.Sleep(1000);
            return ConnectionClose(pointer);
        }

        //ConnectionClose needs to be called outside of the SDK callback
        private void ConnectionRelease(IntPtr pointer)
        {
            // BeginInvoke returns at once, so a callback can release its connection without
            // waiting. The close's result and any exception from it are not observed.
            var connCloser = new ConnectionCloseAsyncDelegate(ConnectionCloseAsync);
            connCloser.BeginInvoke(pointer, null, null);
        }

        /// <summary>
        /// Ends an export job. An aborted job gets its ExportStop event here, the archive
        /// connection is released off the callback thread, and _videoExportData is cleared so later
        /// archive callbacks return early.
        /// </summary>
        private void ProcessPostVideoExport()
        {
            if (_videoExportData == null) return;

            if (_videoExportData.IsAborted)
                FireCommandVideoCompleted(_videoExportData.Videos[0], Command.ExportStop);

            if (_videoExportData.ArchiveConnectionPointer != IntPtr.Zero)
                ConnectionRelease(_videoExportData.ArchiveConnectionPointer);
            _videoExportData.ArchiveConnectionPointer = IntPtr.Zero;
            _videoExportData = null;
        }

        private void ProcessPostExportSnapshots()
        {
            // With no data or no image-log connection, the status is left unchanged.
            if (_exportSnapshotsData == null) return;

            if (_exportSnapshotsData.ImageLogPointer == IntPtr.Zero) return;
            ConnectionRelease(_exportSnapshotsData.ImageLogPointer);

            _exportSnapshotsData.Status = ExportSnapshotsStatus.Completed;
        }

        //Create HDD Profile
        private OpenDeviceParam CreateHddParam()
        {
            // Builds open parameters for the disk named by the first entry in HardDiskDrives; with
            // no drives, dwDiskID keeps its default. ConnectSync rejects an empty list before
            // calling this.
            var caddy = Device as HardDriveCaddy;
            var hddParam = new OpenDeviceParam();
            hddParam.dwDeviceType = _deviceType;
            hddParam.dwModal = _modelType;
            var dvrParam = new ConnectionParam();
            dvrParam.dwModal = _modelType;
            dvrParam.device = new MobileDevice();
            dvrParam.device.deviceParam = new DeviceParam();
            hddParam.mDvrParam = dvrParam;

            if (caddy.HardDiskDrives.Count > 0)
                hddParam.dwDiskID = (uint)caddy.HardDiskDrives[0].Id;

            return hddParam;
        }

        /// <summary>
        /// Same layout as CreateHddParam, but for a discovered caddy. It reads the first drive
        /// unconditionally, so callers must skip caddies with no drives, as HardDriveStatusRetrieve
        /// does.
        /// </summary>
        private OpenDeviceParam CreateHddParamForDiscovery(HardDriveCaddy caddy)
        {
            var deviceParam = new OpenDeviceParam();
            deviceParam.dwDeviceType = _deviceType;
            deviceParam.dwModal = _modelType;
            var mDvrParam = new ConnectionParam();
            mDvrParam.dwModal = _modelType;
            mDvrParam.device = new MobileDevice();
            mDvrParam.device.deviceParam = new DeviceParam();
            deviceParam.mDvrParam = mDvrParam;
            deviceParam.dwDiskID = (uint)caddy.HardDiskDrives[0].Id;
            return deviceParam;
        }

        /// <summary>
        /// Order matters: GetCaddyInformation fills _channelCount, which sizes the default cameras,
        /// and sets the caddy time range before anything reads it.
        /// </summary>
        private void SetDefaultValues()
        {
            Device.Model = Device.Type.ToString();
            GetCaddyInformation();
            Device.CamerasFoundInDevice = _channelCount;
            _isConnected = true;
            AddDefaultCameras(_channelCount);
            AddDefaultCameraData();
            AddDigitalInputs();

            UpdateTimezoneInformation();
        }

        /// <summary>
        /// Reads the Event table into a buffer of 16 entries and turns each non-empty title into an
        /// enabled digital input numbered by its table position, so gaps keep their numbers; for
        /// example, titles "A", "" and "B" give inputs 0 and 2.
        /// </summary>
        private void AddDigitalInputs()
        {
            var pointerReceivedInformation = IntPtr.Zero;
            var eventPointer = IntPtr.Zero;
            try
            {
                //Connect to Device
                var eventSize = Marshal.SizeOf(typeof (EventTitle));
                var responseSize = 0;
                pointerReceivedInformation = Marshal.AllocHGlobal(eventSize*16);

                eventPointer = ConnectionCreate(ViewType.Search);
                if (eventPointer == IntPtr.Zero) return;

                Mv3PlusInterop.SdkShellGetTableInfo(eventPointer, (int) MobileDataTable.Event, out responseSize,
                    pointerReceivedInformation);
                Device.DigitalInputs.Clear();
                for (var i = 0; i < responseSize; i++)
                {
                    var eventTitle = new EventTitle();
                    // Entries lie back to back, so entry i starts eventSize*i bytes into the
                    // buffer.
                    var eventPointerLocation = new IntPtr(pointerReceivedInformation.ToInt32() + eventSize*i);
                    eventTitle = (EventTitle) Marshal.PtrToStructure(eventPointerLocation, typeof (EventTitle));
                    var title = new string(eventTitle.Title);
                    var eventTitleString = title.Trim('\0');
                    if (eventTitleString == string.Empty)
                        continue;
                    var digitalInput = new DigitalInput();
                    digitalInput.Number = i;
                    digitalInput.Title = eventTitleString;
                    digitalInput.IsEnabled = true;
                    Device.DigitalInputs.Add(digitalInput);
                }
            }
            catch (Exception ex)
            {
                FireLogWarning("Error while adding digital inputs : " + ex.Message);
            }
            finally
            {
                // The finally block closes the search connection and frees the buffer on every
                // path, including the early return when the connection fails.
                if (eventPointer != IntPtr.Zero)
                    ConnectionCloseAsync(eventPointer);
                Marshal.FreeHGlobal(pointerReceivedInformation);
            }
        }

        /// <summary>
        /// Reads the Timezone table and keeps the result only when it holds exactly one entry; any
        /// other count leaves _daylightSavingInformation as it was.
        /// </summary>
        private void UpdateTimezoneInformation()
        {
            var eventPointer = IntPtr.Zero;
            var eventSize = Marshal.SizeOf(typeof (DaylightSavingInformation));
            var pointerReceivedInformation = Marshal.AllocHGlobal(eventSize);
            var responseSize = 0;
            eventPointer = ConnectionCreate(ViewType.Search);
            if (eventPointer == IntPtr.Zero) return;
            Mv3PlusInterop.SdkShellGetTableInfo(eventPointer, (int) MobileDataTable.Timezone, out responseSize,
                pointerReceivedInformation);
            if (responseSize != 1) return;
            _daylightSavingInformation = (DaylightSavingInformation) Marshal.PtrToStructure(pointerReceivedInformation, typeof (DaylightSavingInformation));

            if (eventPointer != IntPtr.Zero)
                ConnectionCloseAsync(eventPointer);
        }

        /// <summary>
        /// Opens a Search connection to read the disk's advance info: recording start and end in
        /// seconds since 1970, the timezone offset and the channel count. If the connection fails,
        /// all of these keep their previous values.
        /// </summary>
        private void GetCaddyInformation()
        {
            //Connect to get caddy information
            var connectionPointer = ConnectionCreate(ViewType.Search);
            if (connectionPointer == IntPtr.Zero) return;
            var reserved = IntPtr.Zero;
            var infoSize = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(HardDriveAdvanceInfo)));
            Mv3PlusInterop.SdkShellGetDeviceInfo(connectionPointer, ref reserved, infoSize);
            var hddBasicInfo = new HardDriveAdvanceInfo();
            hddBasicInfo = (HardDriveAdvanceInfo)Marshal.PtrToStructure(infoSize, typeof(HardDriveAdvanceInfo));
            // Both times pass from seconds since 1970 to DateTime and then to PRIDEVIO time, the
            // form that PlaybackSeek compares against.
            _caddyStartTime = ConvertSecondsSince1970ToDateTime(hddBasicInfo.StartTime);
            _caddyStartTime = ConvertToPridevioTime(_caddyStartTime);
            _caddyEndTime = ConvertSecondsSince1970ToDateTime(hddBasicInfo.EndTime);
            _caddyEndTime = ConvertToPridevioTime(_caddyEndTime);
            // The offset is counted in quarter hours; for example, -20 × 15 gives -300 minutes,
            // which is PRIDEVIO-5.
            _currentTimeDifferenceFromPridevioTimeInMinutes = hddBasicInfo.TimezoneEndOffset * 15;
            _channelCount = (int)hddBasicInfo.ChannelCount;
            ConnectionCloseAsync(connectionPointer);
        }

        /// <summary>
        /// Each reported disk becomes its own caddy holding one drive. The drive number is always
        /// 1, and the capacity goes from GB to TB by dividing by 1024, so 2048 GB gives 2.0 TB. The
        /// caddy shares this driver's capabilities object.
        /// </summary>
        private void ProcessHardDriveInformation(HardDriveBasicInfo basicInfo)
        {
            //Add to devices found
            var hdd = new HardDiskDrive();
            hdd.Id = (int) (basicInfo.DiskNumber);
            hdd.CapacityTb = (float) basicInfo.DiskSizeInGb/1024.0f;
            hdd.Number = 1;

            //Add to discovered device list
            var caddy = new HardDriveCaddy();
            caddy.Capabilities = _deviceCapabilities;
            caddy.HardDiskDrives.Add(hdd);
            _devicesFound.Add(caddy);
            _devicesPresent.Add(caddy);
        }

        /// <summary>
        /// For every present caddy that has a drive, opens a Search connection on that disk and
        /// fills in the drive's start and end times, the caddy type and its title.
        /// </summary>
        private void HardDriveStatusRetrieve()
        {
            // If discovery was stopped, pending results are dropped and the flag stays set until
            // the next DiscoveryStart.
            if (_hardDriveDiscoveryStopped)
            {
                _devicesPresent.Clear();
                return;
            }
            foreach (var device in _devicesPresent)
            {
                var caddy = (HardDriveCaddy) device;
                if (caddy.HardDiskDrives.Count == 0)
                    continue;

                // _deviceParam is overwritten for each caddy before ConnectionCreate, so after
                // discovery it describes the last caddy processed.
                _deviceParam = CreateHddParamForDiscovery(caddy);
                var connectionPointer = ConnectionCreate(ViewType.Search);
                if (connectionPointer == IntPtr.Zero) continue;
                var reserved = IntPtr.Zero;

                var infoSize = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(HardDriveAdvanceInfo)));
                Mv3PlusInterop.SdkShellGetDeviceInfo(connectionPointer, ref reserved, infoSize);
                var hddBasicInfo = new HardDriveAdvanceInfo();
                hddBasicInfo = (HardDriveAdvanceInfo)Marshal.PtrToStructure(infoSize, typeof(HardDriveAdvanceInfo));
                caddy.HardDiskDrives[0].StartTime = ConvertSecondsSince1970ToDateTime(hddBasicInfo.StartTime);
                caddy.HardDiskDrives[0].EndTime = ConvertSecondsSince1970ToDateTime(hddBasicInfo.EndTime);

                // The type comes from the channel count: 4 means MV3004Caddy, and any other count
                // means MV3008Caddy.
                if (hddBasicInfo.ChannelCount == 4)
                    caddy.Type = DeviceType.MV3004Caddy;
                else
                    caddy.Type = DeviceType.MV3008Caddy;

                var vehicleSizeForPointer = Marshal.SizeOf(typeof(VehicleTable));
                // Room for 1024 vehicle rows; the table read sets responseSize to the number of
                // rows actually used.
                var vehiclePointer = Marshal.AllocHGlobal(vehicleSizeForPointer*1024);
                int responseSize;
                Mv3PlusInterop.SdkShellGetTableInfo(connectionPointer, (int)MobileDataTable.Vehicle, out responseSize, vehiclePointer);
                var lastUsedVehicleIdString = LastUsedVehicleIdRetrieve(vehiclePointer, responseSize);
                caddy.Title = lastUsedVehicleIdString;
                // Released asynchronously, so the loop does not wait a second for each caddy.
                ConnectionRelease(connectionPointer);
            }
        }

        /// <summary>
        /// Matches on the disk number of each caddy's first drive and returns null when none
        /// matches.
        /// </summary>
        private Device GetAvailableHardDriveDevice(int id)
        {
            foreach (var device in _devicesPresent)
            {
                var hdd = ((HardDriveCaddy) device).HardDiskDrives[0];
                if(hdd.Id == id)
                return device;
            }
            return null;
        }

        #endregion

        /// <summary>
        /// For device playback, a time outside the disk's recording range [start, end) is replaced
        /// with the start, so a seek before the first recording jumps to it. Local-file playback
        /// passes through unchanged.
        /// </summary>
        public override void PlaybackSeek(Video video, DateTime time)
        {
            var localTime = ConvertToPridevioTime(time);
            if (!video.IsLocalFilePlayback)
            {
                if (localTime < _caddyStartTime ||
                    localTime >= _caddyEndTime)
                    time = ConvertFromPridevioTimeToDeviceTime(_caddyStartTime);
            }
            base.PlaybackSeek(video, time);
        }

        /// <summary>
        /// Audio is applied through SetPlaybackAudioChannels, whatever device is passed in.
        /// </summary>
        public override void AudioInputEnable(Device device)
        {
            SetPlaybackAudioChannels();
        }

        /// <summary>
        /// When there is no playback connection, the caddy information is loaded first so the
        /// recording range is available; otherwise the values read at connect time are reused.
        /// </summary>
        protected override void LoadDeviceRecordingDateParameters()
        {
            if (_playbackConnectionPointer == IntPtr.Zero)
            {
                _deviceParam = CreateHddParam();
                SetDefaultValues();
            }

            _deviceRecordingStartTime = _caddyStartTime;
            _deviceRecordingEndTime = _caddyEndTime;
        }

        #region "Private Methods"

        /// <summary>
        /// Walks the used vehicle rows, skipping any row whose index, times and first name
        /// character are all zero, and keeps the last name seen. The title is therefore the last
        /// listed vehicle; if there is none, the result is empty.
        /// </summary>
        private string LastUsedVehicleIdRetrieve(IntPtr vehiclesTablePtr, int responseSize)
        {
            var vehicleSizeForPointer = Marshal.SizeOf(typeof (VehicleTable));
            string vehicleIdString = string.Empty;
            for (var vehicleCount = 0; vehicleCount < responseSize; vehicleCount++)
            {
                var vehicleInfo = new VehicleTable();
                var vehiclePointerLocation = new IntPtr(vehiclesTablePtr.ToInt32() + vehicleSizeForPointer*vehicleCount);
                vehicleInfo = (VehicleTable) Marshal.PtrToStructure(vehiclePointerLocation, typeof (VehicleTable));
                if(vehicleInfo.VehicleIndex == 0 &&
                    vehicleInfo.StartTime == 0 &&
                    vehicleInfo.EndTime ==0 &&
                    vehicleInfo.VehicleName[0]==0)
                    continue;
                vehicleIdString = new string(vehicleInfo.VehicleName);
            }
            // Removes the NUL padding left by the fixed-size name array.
            return vehicleIdString.Trim('\0');
        }

        #endregion
    }
}

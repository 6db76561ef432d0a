/*
 * Drives a Garnofen23 recorder through the vendor SDK for live view and playback, and through
 * ISAPI HTTP requests for its transcoding proxy channel. A seek enters PlaybackSeek. Local-file
 * playback goes to DoSeekFilePlayback. Any other seek stops live view and the current playback,
 * then retries DoSeekForRange_V40_V2 with an earlier target after each failure, and restarts live
 * view if every attempt fails. LiveVideoShowRequestVideoV40 and PlayConvert both use
 * smooth-streaming support, which GetSmoothStreamInfo fetches for transcode requests until one
 * query succeeds and stores in two fields; ConnectSync clears the presence flag so the next
 * connection queries again. The remaining methods read and write the proxy channel's settings and
 * capabilities as XML.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using EvsaNia.Vendors.Hikvision.Capabilities;
using EvsaNia.Vendors.Hikvision.IsApi;
using static EvsaNia.CoordinatorText;
using static EvsaNia.Vendors.Hikvision.HikvisionDriver;

namespace EvsaNia.Vendors.Hikvision
{
    class Garnofen23Driver : TvRecorderDriver
    {
        public const DeviceType Type = DeviceType.Garnofen23;
        
        /// <summary>
        /// Set once GetSmoothStreamInfo has parsed a response; while false, each transcode request
        /// queries the device again.
        /// </summary>
        private bool _isSmoothStreamInfoPresent;
        /// <summary>
        /// Adaption flag from the last successful smooth-stream query, forced to false when a query
        /// throws; it changes LinkMode in live preview and in PlayConvert.
        /// </summary>
        private bool _supportsSmoothStream; 

        /// <summary>
        /// Reports its outcome only through the command events, never through a return value.
        /// </summary>
        public override void PlaybackSeek(Video video, DateTime time)
        {
            #region Virtual Camera
            // Virtual streams are ignored entirely, and no completed or failed event is fired.
            if (video.Camera.IsVirtualStream)
            {
                return;
            }
            #endregion

            // Resets the speed index so that playback after the seek runs at normal speed.
            video.PlaybackSpeedIndex = 0;

            // always use SDK for HK DVRs
            var data = GetCameraData(video);
            if (data.Video is null) data.Video = video;
            if (video.IsLocalFilePlayback)
            {
                var result = DoSeekFilePlayback(data, time);
                if (result)
                {
                    data.ForwardMultiplier = 1;
                    FireCommandVideoCompleted(video, Command.PlaybackSeek);
                }
                else
                {
                    // The message shows the requested time, with the SDK's last error text
                    // appended in parentheses when there is any.
                    var msg = string.Format(GetText(TextId.CommonErrorMessageCannotSeek), time);
                    var sdkError = HikvisionDriver.GetErrorMessage();
                    if (!string.IsNullOrEmpty(sdkError)) msg += string.Format(" ({0})", sdkError);
                    FireCommandVideoFailed(video, Command.PlaybackSeek, msg);
                }
                return;
            }

            var e = new System.ComponentModel.CancelEventArgs();

            // A listener may cancel here, and then nothing is stopped and no command event is
            // fired.
            FireVideoOpening(video, ConnectionType.Playback, e);
            if (e.Cancel){
                return;
            }
            // Both live view and the current playback are stopped before a new playback handle is
            // opened for the seek.
            LiveVideoStopSilent(video);
            PlaybackStopSilentForSeek(video);

            // attempt the seek for a maximum # of times
            // the seek time is decreased by one minute each attempt
            // this is done because NVR will return TALK_PRI_PREVIEW error when they can not
            // seek to a time that exceeds the first hits in last hour.
            var count = 0;
            var success = false;
            // Up to ten counted attempts. Example: a request for 10:00 that always fails is tried
            // at 10:00, 09:59 and so on down to 09:51, and the loop exits with time at 09:50.
            while (count < 10)
            {
                success = DoSeekForRange_V40_V2(video, time);
                if (success)
                {
                    break;
                }

                // A failure on the alternate stream clears the flag and retries at the same time
                // without counting it, so the main stream still gets its full ten attempts.
                if (video.IsAlternateStream)
                {
                    video.IsAlternateStream = false;
                    continue;
                }

                time = time.Subtract(TimeSpan.FromMinutes(1));
                count++;
            }

            // The failure message uses time after the last decrement, which is ten minutes earlier
            // than the request when every attempt fails.
            if (!success)
            {
                // need to start live again
                LiveVideoShow(video);

                var fmt = GetText(TextId.CommonErrorMessageCannotSeek);
                var msg= string.Format(fmt, time);
                var sdkError = HikvisionDriver.GetErrorMessage();
                if (!string.IsNullOrEmpty(sdkError)) msg += string.Format(" ({0})", sdkError);

                FireCommandVideoFailed(video, Command.PlaybackSeek, msg);
                return;
            }

            FireVideoOpened(video, ConnectionType.Playback);
            FireCommandVideoCompleted(video, Command.PlaybackSeek);
        }
        /// <summary>
        /// Opens a playback limited to a time range for the camera's channel, then jumps to the
        /// seek point inside it. It returns false on ordinary SDK errors, and once a handle had
        /// been opened it stops it and sets it to -1 first. It throws HalException when the device
        /// reports its connection limit or a network failure.
        /// </summary>
        private bool DoSeekForRange_V40_V2(Video video, DateTime seekStartTime)
        {
            IntPtr timePtr = IntPtr.Zero;
            IntPtr vodPtr = IntPtr.Zero;
            try
            {
                // The range starts two hours before the requested time and ends where
                // GetSeekEndTime_V2 decides.
                var seekStarttime = GetSeekStartRange_V2(seekStartTime);
                var startTime = new DvrTime();
                startTime.Set(seekStarttime);

                var seekEndTime = GetSeekEndTime_V2(seekStartTime);
                var endTime = new DvrTime();
                endTime.Set(seekEndTime);

                var param = new NET_DVR_VOD_PARA
                {
                    hWnd = video.DisplayHandle,
                    IDInfo = { Channel = Convert.ToUInt32(DeviceChannelIndex(video.Camera.Slot)) },
                    BeginTime = startTime,
                    EndTime = endTime
                };

                // set individual stream type
                var drawFrame = (byte)0;
                if (video.IsAlternateStream)
                {
                    // if recording is in dual stream , then playback in substream , otherwise get back to main stream.
                    if (IsRecordingInDualStream())
                    {
                        // The value 1 selects the recorded substream and goes into both DrawFrame
                        // and StreamType.
                        drawFrame = (byte)1;
                    }
                    else
                    {
                        video.IsAlternateStream = false;
                    }
                }

                param.DrawFrame = drawFrame;
                param.StreamType = drawFrame;

                // GPU decoding is requested only when the driver-wide HardDecodeGpu flag and the
                // video's UseGpu are both true.
                param.SingleChanDecodeMode = DeviceDriver.HardDecodeGpu ? Convert.ToByte(video.UseGpu) : (byte) 0;

                var size = Marshal.SizeOf(param);
                vodPtr = Marshal.AllocHGlobal(Marshal.SizeOf(param));
                Marshal.StructureToPtr(param, vodPtr, true);

                //start playback of device.
                var data = GetCameraData(video);
                // A negative handle means the SDK refused the playback; the error code then
                // decides between throwing and returning false.
                data.PlaybackHandle = HikvisionInterop.NET_DVR_PlayBackByTime_V40(_userId, vodPtr);
                if (data.PlaybackHandle < 0)
                {
                    if (HikvisionDriver.GetErrorCode() == ErrorCodeHikSdk.VideoConnectionsMaxedOut)
                    {
                        throw new HalException(GetText(TextId.CommonErrorMessageDeviceConnectionLimitReached), ErrorCode.ConnectionsMaxedOut);
                    }

                    if (HikvisionDriver.GetErrorCode() == ErrorCodeHikSdk.NetworkConnectionFailed)
                    {
                        throw new HalException(GetText(TextId.HikvisionCommonTextMessageNetworkFailure), ErrorCode.CouldntConnect);
                    }
                    // Other errors return false so that PlaybackSeek can retry with an earlier
                    // time.
                    return false;
                }

                // set playback speed to normal speed
                if (!HikvisionInterop.NET_DVR_PlayBackControl(data.PlaybackHandle, CommandHikSdk.NetDvrSetSpeed,
                    (uint) (int) SpeedHikSdk.Normal, 0))
                {
                    HandleError();
                    // The playback is stopped and the handle cleared, so a failed attempt leaves
                    // no open handle behind.
                    HikvisionInterop.NET_DVR_StopPlayBack(data.PlaybackHandle);
                    data.PlaybackHandle = -1;
                    return false;
                }

                var seekTime = new DvrTime();
                var deviceTime = GetDeviceDateTime();

                // Two minutes before the device clock; example: a device time of 12:00 gives
                // 11:58.
                var tenMinsAgo = deviceTime.AddMinutes(-2); // seek 2minutes back in live
                // A future request seeks to two minutes before device time. A request within the
                // last two minutes refreshes the channel's record index, seeks to the request if
                // that call succeeds and to two minutes back if not. Older requests are used
                // unchanged.
                if (seekStartTime > deviceTime) // seek to future time
                {
                    seekTime.Set(tenMinsAgo);
                }
                else if (seekStartTime >= tenMinsAgo)
                {
                    var channel = DeviceChannelIndex(video.Camera.Slot);
                    if (HikvisionInterop.NET_DVR_UpdateRecordIndex(_userId, channel))
                    {
                        seekTime.Set(seekStartTime);
                    }
                    else
                    {
                        // assume seeking into live mode
                        seekTime.Set(tenMinsAgo); // seek to 2 minutes ago to watch in live mode
                    }
                }
                else
                {
                    seekTime.Set(seekStartTime);
                }

                size = Marshal.SizeOf(seekTime);
                timePtr = Marshal.AllocHGlobal(Marshal.SizeOf(seekTime));
                Marshal.StructureToPtr(seekTime, timePtr, true);

                // Moves the opened playback to seekTime within the range set above.
                if (!HikvisionInterop.NET_DVR_PlayBackControl_V40(data.PlaybackHandle,
                    CommandHikSdk.NetDvrPlaySetTime, timePtr, size, IntPtr.Zero, 0))
                {
                    HandleError();
                    HikvisionInterop.NET_DVR_StopPlayBack(data.PlaybackHandle);
                    data.PlaybackHandle = -1;
                    return false;
                }

                data.ForwardMultiplier = 1;

                return true;
            }
            finally
            {
                // FreeHGlobal does nothing for IntPtr.Zero, so both frees also run when an early
                // return or throw skipped an allocation.
                Marshal.FreeHGlobal(timePtr);
                Marshal.FreeHGlobal(vodPtr);
            }
        }
        /// <summary>
        /// Example: a request for 10:00 gives a range start of 08:00.
        /// </summary>
        private DateTime GetSeekStartRange_V2(DateTime seekStartTime)
        {
            return seekStartTime.Subtract(TimeSpan.FromHours(2));
        }
        /// <summary>
        /// Ends two hours after the request when the request is more than 24 hours older than
        /// device time, and at device time otherwise. Example: with the device at noon, a request
        /// from 26 hours earlier ends two hours after itself, and one from 20 hours earlier ends at
        /// noon.
        /// </summary>
        private DateTime GetSeekEndTime_V2(DateTime seekStartTime)
        {
            // check if seek time is 24 hours before current time
            var deviceTime = GetDeviceDateTime();
            if (seekStartTime.AddHours(24) < deviceTime)
            {
                return seekStartTime.AddHours(2);
            }
            return deviceTime;
        }
        public Garnofen23Driver(Device device) : base(device)
        { }

        /// <summary>
        /// Only the presence flag is cleared, so _supportsSmoothStream keeps its old value until
        /// the next successful query.
        /// </summary>
        public override void ConnectSync()
        {
            _isSmoothStreamInfoPresent = false;
            base.ConnectSync();
        }

        /// <summary>
        /// Fills a NET_DVR_PREVIEWINFO, starts real play and returns the camera data with its new
        /// live handle, which is negative on failure after HandleError has run. ptr is set to the
        /// unmanaged buffer that holds the structure.
        /// </summary>
        protected override HikvisionDriver.CameraData LiveVideoShowRequestVideoV40(Video video, ref IntPtr ptr)
        {
            #region Device Info

            var info = new NET_DVR_PREVIEWINFO();

            // camera specific 
            // local: channel is the 1 based camera
            // Device: channel is the 1 based server index
            if (video.Camera.IsVirtualStream)
            {
                // Virtual streams use channel 0 rather than a slot-derived channel.
                info.Channel = 0;
            }
            else
            {
                info.Channel = DeviceChannelIndex(video.Camera.Slot);
            }

            // An explicit stream type wins; for None the alternate-stream flag chooses 1 or 0.
            info.StreamType = video.StreamType == StreamType.None 
                ? (video.IsAlternateStream ? 1 : 0) 
                : (int)video.StreamType;
            info.WindowHandle = video.DisplayHandle;

            // stream came from server
            switch (video.Camera.Device.StreamingProtocol)
            {
                case VideoStreamingProtocol.Udp:
                    info.LinkMode = 0x1;   // UDP
                    break;
                case VideoStreamingProtocol.Multicast:
                    info.LinkMode = 0x2;   // Multimedia
                    break;
                case VideoStreamingProtocol.Rtp:
                    info.LinkMode = 0x3;   // RTP
                    break;
                case VideoStreamingProtocol.Rtsp:
                    info.LinkMode = 0x4;   // RTSP
                    break;
                case VideoStreamingProtocol.Http:
                    info.LinkMode = 0x5;   // HTTP
                    break;
                default:
                    info.LinkMode = 0x0;   // TCP 
                    break;
            }

            info.Blocked = 1; // blocking = TRUE (windows Forms)
            info.PassbackRecord = 0;
            info.PreviewMode = 0;
            info.StreamId = new byte[32]; // for flow control
            info.ProtoType = 0;
            info.VideoCodingType = 0;
            info.DisplayBufNum = 1; // for buffer use

            // regular video should use hardware acceleration, transcoded should not because
            //  it will break the resolution change
            if (video is VideoView )
            {
                info.DecodeMode = 0;
            }
            else
            {
                info.DecodeMode = Convert.ToByte(DeviceDriver.HardDecodeGpu);
            }

            // The SDK reads this unmanaged copy, so any change to info made afterwards has to be
            // marshalled into ptr again.
            ptr = Marshal.AllocHGlobal(Marshal.SizeOf(info));
            Marshal.StructureToPtr(info, ptr, false);
            const int sampleRate = 15;
            // The sample rate of 15 is placed in its own unmanaged int and passed as the last
            // argument of NET_DVR_RealPlay_V40.
            var pSampleRate = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(int)));
            Marshal.StructureToPtr(sampleRate, pSampleRate, true);

            #endregion

            var data = GetCameraData(video);

            // Support is queried with the computed stream type, and only until one query succeeds.
            if ((video.StreamType == StreamType.Transcode) && !_isSmoothStreamInfoPresent)
            {
                GetSmoothStreamInfo(video, info.StreamType);
            }

            // Stream type 3 with smooth streaming supported switches LinkMode to 8 and rewrites
            // ptr, because the SDK reads ptr and not info.
            if (_supportsSmoothStream && info.StreamType == 3)
            {
                info.LinkMode = 0x8; //for smoothstreaming configuration
                Marshal.StructureToPtr(info, ptr, true);
            }

            // The diagnostic data callback is attached when diagnostics are enabled or the stream
            // is transcoded; otherwise no callback is passed.
            if (video.EnableRealDataDiagnostic || (video.StreamType == StreamType.Transcode))
            {
                data.LiveHandle = HikvisionInterop.NET_DVR_RealPlay_V40(_userId, ptr, _diagnosticRealDataCallback, pSampleRate);
            }
            else
            {
                data.LiveHandle = HikvisionInterop.NET_DVR_RealPlay_V40(_userId, ptr, null, pSampleRate);
            }

            if (data.LiveHandle < 0)
            {
                HandleError();
            }

            return data;
        }
        /// <summary>
        /// fetches the smooth streaming information 
        /// </summary>
        /// <param name="video"></param>
        ///  <param name="streamType"></param>
        private void GetSmoothStreamInfo(Video video, int streamType)
        {
           
            // Any failure, whether in the HTTP request, the parsing or a missing adaption object,
            // leaves the presence flag false so the next transcode request tries again, and it
            // marks support as off.
            try
            {
                string strurl = "ISAPI/System/Network/adaption?format=json&streamType=" + streamType;
                string streamingResp = SendHttpCommand(video.Camera.Device, strurl, false, "", "GET", 5000);
                JavaScriptSerializer JSS = new JavaScriptSerializer();
                SmoothStreamInfo smoothStreamInfo = JSS.Deserialize<SmoothStreamInfo>(streamingResp);
                _isSmoothStreamInfoPresent = true;
                _supportsSmoothStream = smoothStreamInfo.adaption.enable;
            }
            catch(Exception)
            {
                _supportsSmoothStream = false;
            }
            
        }
        /// <summary>
        /// Restarts playback of the channel for a time range and asks the device to compress it
        /// with the video's transcode settings. It returns false when playback or the speed change
        /// fails and throws HalException for the connection limit or a network failure. It throws a
        /// plain Exception when the old handle will not stop.
        /// </summary>
        public override bool PlayConvert(Video video, DateTime seekStartTime)
        {
            IntPtr timePtr = IntPtr.Zero;
            IntPtr vodPtr = IntPtr.Zero;
            try
            {
                // Start and end come from GetTranscodeSeekStartRange and GetSeekEndTime, not from
                // the _V2 helpers that seeking uses.
                DateTime seekStarttime = GetTranscodeSeekStartRange(seekStartTime);
                var startTime = new DvrTime();
                startTime.Set(seekStarttime);

                var seekEndTime = GetSeekEndTime(seekStartTime);
                var endTime = new DvrTime();
                endTime.Set(seekEndTime);
                
               var param = new NET_DVR_VOD_PARA
                {
                    hWnd = video.DisplayHandle,
                    IDInfo = {Channel = Convert.ToUInt32(DeviceChannelIndex(video.Camera.Slot))},
                    BeginTime = startTime,
                    EndTime = endTime
                };

                // set individual stream type
                var drawFrame = (byte)0;
                if (video.IsAlternateStream)
                {
                    // if recording is in dual stream , then playback in substream , otherwise get back to main stream.
                    if (IsRecordingInDualStream())
                    {
                        drawFrame = (byte) 1;
                    }
                    else
                    {
                        video.IsAlternateStream = false;
                    }                   
                }

                param.DrawFrame = drawFrame;
                param.StreamType = drawFrame;
               
                param.SingleChanDecodeMode = DeviceDriver.HardDecodeGpu ? Convert.ToByte(video.UseGpu) : (byte) 0;

                //To set smooth streaming mode in VOD stream info
                if ((video.StreamType == StreamType.Transcode) && !_isSmoothStreamInfoPresent)
                {
                    GetSmoothStreamInfo(video, (int)video.StreamType);
                }                

                // LinkMode 1 is set only for transcode streams whose device supports smooth
                // streaming.
                if (_supportsSmoothStream && (video.StreamType == StreamType.Transcode))
                {
                    param.LinkMode = 0x01;
                }

                var size = Marshal.SizeOf(param);

                vodPtr = Marshal.AllocHGlobal(Marshal.SizeOf(param));
                Marshal.StructureToPtr(param, vodPtr, true);

                //stop old playback if it is already start
                var data = GetCameraData(video);
                
                //1. stop current play back
                if ((data.PlaybackHandle >= 0)
                    && (!HikvisionInterop.NET_DVR_StopPlayBack(data.PlaybackHandle)))
                {
                    // The old handle must stop before a new one is opened; if it does not, the
                    // method throws here.
                    throw new Exception("SDK call failed");
                }

                //2. restart play back
                data.PlaybackHandle = (HikvisionInterop.NET_DVR_PlayBackByTime_V40(_userId, vodPtr));

                if (data.PlaybackHandle < 0)
                {
                    if (HikvisionDriver.GetErrorCode() == ErrorCodeHikSdk.VideoConnectionsMaxedOut)
                    {
                        throw new HalException(GetText(TextId.CommonErrorMessageDeviceConnectionLimitReached),
                            ErrorCode.ConnectionsMaxedOut);
                    }

                    if (HikvisionDriver.GetErrorCode() == ErrorCodeHikSdk.NetworkConnectionFailed)
                    {
                        throw new HalException(GetText(TextId.HikvisionCommonTextMessageNetworkFailure),
                            ErrorCode.CouldntConnect);
                    }
                    return false;
                }

                //3. set convert parameter. width/height will be decided in mobile driver's SwitchToAnalog
                var compressInfo = new NET_DVR_COMPRESSION_INFO_V30();
                // The transcode resolution, bitrate and frame-rate numbers are each narrowed to a
                // byte.
                compressInfo.SetResolution((byte)video.Transcode.ResolutionNumber);
                compressInfo.SetVideoBitrate((byte)video.Transcode.BitRateNumber);
                compressInfo.SetVideoFrameRate((byte)video.Transcode.FrameRateNumber);

                var compressle = Marshal.SizeOf(compressInfo);
                var compressBuffer = Marshal.AllocHGlobal(Marshal.SizeOf(compressInfo));
                Marshal.StructureToPtr(compressInfo, compressBuffer, true);
                // Starts compression with the marshalled settings; the method's return value
                // depends only on the speed call that follows.
                HikvisionInterop.NET_DVR_PlayBackControl_V40(data.PlaybackHandle,
                    CommandHikSdk.NetDvrCompressionStart, compressBuffer, compressle, 0, 0);

                // set playback speed to normal speed
                if (!HikvisionInterop.NET_DVR_PlayBackControl(data.PlaybackHandle,
                    CommandHikSdk.NetDvrSetSpeed, (uint) (int) SpeedHikSdk.Normal, 0))
                {
                    // Unlike the seek path, the playback handle is left open when setting the
                    // speed fails.
                    HandleError();
                    return false;
                }

                return true;
            }
            finally
            {
                Marshal.FreeHGlobal(timePtr);
                Marshal.FreeHGlobal(vodPtr);
            }
        }

        /// <summary>
        /// Reads the channel's streaming-proxy settings over ISAPI and maps them to a Transcode.
        /// The proxy channel id is the channel index times 100 plus 4, so index 3 gives 304. An
        /// empty response returns a default Transcode.
        /// </summary>
        public override Transcode GetLiveMultiStreamTranscoding(Camera camera)
        {
            var chNo = DeviceChannelIndexGet(camera) * 100 + 4;
            string strurl = "ISAPI/ContentMgmt/StreamingProxy/channels/" + chNo;
            EvsaNia.Vendors.Hikvision.IsApi
                .StreamingChannel streamingchannel = new EvsaNia.Vendors.Hikvision
									.IsApi.StreamingChannel();
            Transcode transcode = new Transcode();
            string streamingResp = SendHttpCommand(camera.Device, strurl, false, "", "GET", 5000);
            if (streamingResp == string.Empty)
            {
                return transcode;
            }
            streamingchannel = (EvsaNia.Vendors.Hikvision.IsApi.StreamingChannel)ConfigUtilities.
                GetDeserializedObjectFromXml(typeof(EvsaNia.Vendors.Hikvision.IsApi.StreamingChannel), streamingResp);
            // The device frame rate is divided by 100, matching the "00" that
            // SetLiveMultiStreamTranscoding appends. Example: 2500 gives "25", and integer
            // division drops any remainder.
            var framRate = Convert.ToInt32(streamingchannel.Video.maxFrameRate);
            transcode.BitRate = streamingchannel.Video.vbrUpperCap;
            transcode.FrameRate = (framRate / 100).ToString();
            // Formatted as width*height, the form that SetLiveMultiStreamTranscoding splits.
            transcode.Resolution = (streamingchannel.Video.videoResolutionWidth + "*" +
                                  streamingchannel.Video.videoResolutionHeight);
            return transcode;
        }

        /// <summary>
        /// Reads the current proxy settings, overwrites resolution, frame rate and bitrate from
        /// transcode, and sends them back with PUT. It returns false only when the read comes back
        /// empty, and true after the PUT whatever the response.
        /// </summary>
        public override bool SetLiveMultiStreamTranscoding(Camera camera, Transcode transcode)
        {
            var chNo = DeviceChannelIndexGet(camera) * 100 + 4;
            string strurl = "ISAPI/ContentMgmt/StreamingProxy/channels/" + chNo;
            EvsaNia.Vendors.Hikvision
                .IsApi.StreamingChannel streamingchannel = new EvsaNia.Vendors.Hikvision.IsApi.StreamingChannel();
            string streamingResp = SendHttpCommand(camera.Device, strurl, false, "", "GET", 5000);
            if (streamingResp == string.Empty)
            {
                return false;
            }
            streamingchannel = (EvsaNia.Vendors.Hikvision.IsApi.StreamingChannel)ConfigUtilities.
                GetDeserializedObjectFromXml(typeof(EvsaNia.Vendors.Hikvision.IsApi.StreamingChannel), streamingResp);
            // "Auto" maps to 0*0 and "Full Frame Rate" maps to 0; both changes are made on the
            // caller's transcode object.
            if (transcode.Resolution == "Auto")
            {
                transcode.Resolution = "0*0";
            }
            if (transcode.FrameRate == "Full Frame Rate")
            {
                transcode.FrameRate = "0";
            }
            // Resolution must contain '*'; example: "1280*720" gives width 1280 and height 720.
            streamingchannel.Video.videoResolutionWidth = transcode.Resolution.Split('*')[0];
            streamingchannel.Video.videoResolutionHeight = transcode.Resolution.Split('*')[1];
            // A nonzero rate gets "00" appended, so "25" is sent as "2500"; zero is sent
            // unchanged.
            streamingchannel.Video.maxFrameRate = (transcode.FrameRate == "0") ? transcode.FrameRate : (transcode.FrameRate + "00");
            streamingchannel.Video.vbrUpperCap = transcode.BitRate;

            string xmlSerializeData = ConfigUtilities.
              GetXmlFromSerializedObject(typeof(EvsaNia.Vendors.Hikvision.IsApi.StreamingChannel), streamingchannel);
            SendHttpCommand(camera.Device, strurl, false, xmlSerializeData, "PUT", 5000);
            return true;
        }
        /// <summary>
        /// Fetches the proxy channel's capability XML. An empty response shows a camera-offline
        /// message box and returns a new, unfilled capabilities object.
        /// </summary>
        public override EvsaNia.Vendors.Hikvision.Capabilities.StreamingChannel GetTranscodingCapabilities(Camera camera)
        {
            var chNo = DeviceChannelIndexGet(camera) * 100 + 4;
            string strurl = "ISAPI/ContentMgmt/StreamingProxy/channels/" + chNo + "/capabilities";
            EvsaNia.Vendors.Hikvision.Capabilities.StreamingChannel streamingChannel = new EvsaNia.Vendors.Hikvision.Capabilities.StreamingChannel();
            string streamingResp = SendHttpCommand(camera.Device, strurl, false, "", "GET", 5000);
            if (streamingResp == string.Empty)
            {
                MessageBox.Show(GetText(TextId.FormCameraIPConfigUi_CameraOfflineMessage));
                return streamingChannel;
            }
            streamingChannel = (EvsaNia.Vendors.Hikvision.Capabilities.StreamingChannel) ConfigUtilities.
                GetDeserializedObjectFromXml(typeof(EvsaNia.Vendors.Hikvision.Capabilities.StreamingChannel), streamingResp);
            return streamingChannel;
        }
    }
}

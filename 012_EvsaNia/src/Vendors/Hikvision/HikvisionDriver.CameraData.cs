/*
 * Handles camera-level work for a device driver: stepping through an event search on the device,
 * checking whether a request is a license-plate or people-density search, running a threaded
 * license-plate search, and holding per-camera state in nested classes. The event search reads one
 * result per call from a search handle that must already be open, and turns matching events into
 * SearchResult entries. CameraData holds one camera's SDK handles, timers and stream callbacks.
 * The SDK's raw-data callback sends it buffers that are routed to packet, video and audio paths,
 * and a stored system header is used both to prefix packets and to create the stream decoder.
 * StreamClose releases those handles and resets them to -1 or null.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Http;

namespace EvsaNia.Vendors.Hikvision
{
	public partial class HikvisionDriver : DeviceDriver
	{
		/// <summary>
		/// Fetches one event from the open search and returns true while polling should go on,
		/// which is on a success or an IsFinding response. It returns false when the search is not
		/// open, has ended or failed, or returns an event with no start time. A successful event is
		/// added to _searchResults only when its channel belongs to a requested camera and its
		/// major and minor types pass IsVcaAlarmTypeMatch.
		/// </summary>
		protected virtual bool FindNextVcaEvent()
      {
         IntPtr buffer = IntPtr.Zero;
         // Is search un-initialized or has it been closed
         if (_searchHandle < 0)
         {
            return false;
         }
         try
         {
            // The buffer holds one NET_DVR_SEARCH_EVENT_RET and is freed in the finally block on
            // every return path, including the early returns inside the switch.
            buffer = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NET_DVR_SEARCH_EVENT_RET)));

            SearchResponse result = (SearchResponse)HikvisionInterop.NET_DVR_FindNextEvent(_searchHandle, buffer);

            // The structure is read before the response code is checked, so for responses other
            // than success its contents are read but never used.
            NET_DVR_SEARCH_EVENT_RET eventInfo = (NET_DVR_SEARCH_EVENT_RET)Marshal.PtrToStructure(buffer, typeof(NET_DVR_SEARCH_EVENT_RET));
            switch (result)
            {
               case SearchResponse.Success:

                  DateTime startTime = eventInfo.StartTime.AsDateTime;
                  // An event whose start time converts to DateTime.MinValue is not skipped. It
                  // returns false, the same result as an ended search.
                  if (startTime == DateTime.MinValue)
                  {
                     return false;
                  }
                  DateTime endTime = eventInfo.EndTime.AsDateTime;
                  // A missing end time gives a one-second span: a start of 10:00:00 gets an end of
                  // 10:00:01.
                  if (endTime == DateTime.MinValue)
                  {
                     endTime = startTime.AddSeconds(1);
                  }

                  int cameraNumber = 0;
                  // found is declared outside the loop and never reset, but the loop breaks as
                  // soon as it becomes true.
                  bool found = false;
                  // Loop through the list of camera numbers looking for a match.
                  for (int cameraIndex = 0; cameraIndex < _searchRequest.CameraNumbers.Count; cameraIndex++)
                  {
                     cameraNumber = _searchRequest.CameraNumbers[cameraIndex];
                     // Get the device channel number of the Search event info and see
                     // if it matches the Device channel of the particular CameraNumber 
                     // we are requesting events for.
                     if (eventInfo.UnionSearchEventRet.RecordedChannel == DeviceChannelIndex(cameraNumber))
                     {
                        found = true;
                     }
                     else
                     {
                        // The flag array is indexed from zero while device channel indexes are
                        // treated as one-based, so device channel 3 is read from Channels[2]; a
                        // value of 1 counts as a match.
                        int deviceChannelIndex = DeviceChannelIndex(cameraNumber);
                        if (eventInfo.Channels[deviceChannelIndex - 1] == 1)
                        {
                           found = true;
                        }
                     }
                     // See if we found a match
                     if (found)
                     {
                        // If the event type does not match this iteration, get out early.
                        if (!IsVcaAlarmTypeMatch(eventInfo.MajorType, eventInfo.MinorType))
                        {
                           break;
                        }
                        // Every result of one search shares the type and description stored in
                        // _searchResulType and _searchResultDescription.
                        SearchResult result1 = new SearchResult(startTime, endTime, this.Device, cameraNumber, _searchResulType, _searchResultDescription, string.Empty, string.Empty, 0L);
                        _searchResults.Add(result1);
                        break; // We found a match, so stop looking through the cameras
                     }
                  }
                  // A success returns true whether or not a result was added, so events that do
                  // not match do not end the search.
                  return true;
               case SearchResponse.IsFinding:
                  // The device has no event ready yet; returning true without touching the results
                  // lets the caller poll again.
                  return true;
               case SearchResponse.FileException:
                  {
                     // A file exception is reported through FireException with the SDK error text
                     // and returns false, but unlike the branches below it does not call
                     // FindClose.
                     string msg = string.Format(CoordinatorText.GetText(TextId.HikvisionSearchExceptionReceivedFileException), GetErrorMessage());
                     FireException(new Exception(msg));
                     return false;
                  }
               case SearchResponse.FileNotFound:

               // FileNotFound falls through into default, so both it and any unknown response
               // close the search and return false.
               default:
                  FindClose();
                  return false;
            }
         }
         finally
         {
            Marshal.FreeHGlobal(buffer);
         }
      }

      #region LicensePlateSearch

		/// <summary>
		/// True only when the first requested camera exists and the request includes the
		/// license-plate event type. Only CameraNumbers[0] is looked up, so the request must hold
		/// at least one camera number.
		/// </summary>
		private bool IsLicensePlateCameraSearch()
		{
			int cameraNumber = _searchRequest.CameraNumbers[0];

			// The first requested camera must exist.
			if (GetCamera(cameraNumber) == null)
			{
				return false;
			}

			if ((_searchRequest.EventTypes.Count > 0) && _searchRequest.ContainsEvent(SearchRequestType.LicensePlate))
			{
				return true;
			}
			return false;
		}

      /// <summary>
      /// The same check as IsLicensePlateCameraSearch, but for the people-density event type.
      /// </summary>
      private bool IsPeopleDensityCameraSearch()
      {
         int cameraNumber = _searchRequest.CameraNumbers[0];

         // The first requested camera must exist.
         if (GetCamera(cameraNumber) == null)
         {
            return false;
         }

         if ((_searchRequest.EventTypes.Count > 0) && _searchRequest.ContainsEvent(SearchRequestType.PeopleDensity))
         {
            return true;
         }
         return false;
      }

		/// <summary>
		/// Thread entry point that takes the SearchRequest as its state object. For each camera it
		/// calls DoLicensePlateSearch again while that call reports more items and fewer than 2000
		/// results have been gathered. Results are reported once at the end, followed by a 100%
		/// progress event. If any call throws, the message goes to the console and the method
		/// returns without firing results or progress.
		/// </summary>
		private void DoLicensePlateSearchThreadProc(object objectState)
		{
			SearchRequest request = objectState as SearchRequest;

			// A single flag serves all cameras. Its value for each loop test comes back from
			// DoLicensePlateSearch through the ref parameter.
			bool hasMoreItems = false;

			// Get a GUID for randomizing the source SearchIndex values used to create
			// the new global search id.  Different source images may have the same search
			// indexes.  That doens't preclude the result from being unique so concat a GUID
			// to the SearchIndex into the key for uniqueness.
			string searchId = Guid.NewGuid().ToString().ToUpper();

         // One list gathers results for every camera, so the 2000 limit is a total across cameras.
         // If the first camera reaches 2000, each later camera still gets one call, because a
         // do-while runs its body before the test.
         List<SearchResult> results = new List<SearchResult>();

         foreach (int cameraNumber in request.CameraNumbers)
			{
				// The index restarts at 0 for each camera and is moved forward by
				// DoLicensePlateSearch through ref.
				int searchIndex = 0;

            do
            {
               try
               {
                  DoLicensePlateSearch(request, cameraNumber, searchId, ref searchIndex, ref hasMoreItems, ref results);
               }
               catch (Exception ex)
               {
                  Console.WriteLine(ex.Message);
                  return;
               }
            } while (hasMoreItems && results.Count < 2000);
         }

         FireSearchResultsRetrieved(_device, results);
         FireSearchProgress(_device, 100);	//Final search progress update w/100% completion.
      }

      /// <summary>
      /// The base version returns 0 and leaves every ref argument as it was. With hasMoreItems
      /// false, the thread procedure then calls it once per camera and reports an empty list. It is
      /// virtual so a derived driver can supply the real search.
      /// </summary>
      public virtual int DoLicensePlateSearch(SearchRequest request, int cameraNumber, string id, ref int searchIndex, ref bool hasMoreItems, ref List<SearchResult> results)
      {
         return 0;
      }

		#endregion

      /// <summary>
      /// Static, so one dictionary holding a TimeSpan per string key is shared by every driver
      /// instance in the process.
      /// </summary>
      protected static Dictionary<string, TimeSpan> _notificationDeviceTimePcTimeDelta = new Dictionary<string, TimeSpan>();

      /// <summary>
      /// The allowed roots for temporary camera files: a folder under the user temp path, a
      /// Temp/Camera folder under the application base directory, and a folder under the common
      /// application data directory. They are computed once, when the class is first used.
      /// </summary>
      private static readonly string[] AllowedTempDirectories = new string[]
      {
         Path.Combine(Path.GetTempPath(), "HikvisionCamera"),
         Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Temp", "Camera"),
         Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TruNav", "Temp", "Camera")
      };

      /// <summary>
      /// Holds a web request with its response and stream, a 3072-byte read buffer and a
      /// StringBuilder. The constructor allocates the buffer and builder and leaves the request and
      /// stream null.
      /// </summary>
      private class RequestState
      {
         private const int BUFFER_SIZE = 3072;
         public StringBuilder requestData;
         public byte[] bufferRead;
         public WebRequest request;
         public WebResponse response;
         public Stream responseStream;

         public RequestState()
         {
            bufferRead = new byte[BUFFER_SIZE];
            requestData = new StringBuilder("");
            request = null;
            responseStream = null;
         }
      }

      /// <summary>
      /// Per-camera settings with defaults of version 5.0 and encoder camera -1, turned into XML
      /// and back through ConfigUtilities.
      /// </summary>
      public class CameraSettings
      {
         public int VersionMajor = 5;
         public int VersionMinor = 0;
         public int EncoderCameraNumber = -1;
         public string ToXml()
         {
            return ConfigUtilities.GetXML(typeof(CameraSettings), this);
         }

         /// <summary>
         /// Any failure is swallowed, including a deserialized object of another type that makes
         /// the cast yield null. The exception comes before the first field is copied, so the
         /// current values stay as they were.
         /// </summary>
         public void LoadFromXml(string xml)
         {
            try
            {
               CameraSettings obj = ConfigUtilities.GetDeserializedObjectFromXml(typeof(CameraSettings), xml) as CameraSettings;
               this.VersionMajor = obj.VersionMajor;
               this.VersionMinor = obj.VersionMinor;
               this.EncoderCameraNumber = obj.EncoderCameraNumber;
            }
            catch (Exception)
            {
            }
         }
      }

      /// <summary>
      /// State for one camera's live, playback, export and streaming work, linked to the owning
      /// driver for events, logging and the login id.
      /// </summary>
      public class CameraData
      {
         /// <summary>
         /// The export timer fires once, one second after it is started, because AutoReset is
         /// false, so each later check must start it again. The zoom timer keeps its default
         /// AutoReset and repeats every 200 ms, and each tick calls the driver's playback zoom
         /// handler and then its live zoom handler. The watermark delegate is stored in a field,
         /// which keeps it reachable as long as this object is.
         /// </summary>
         public CameraData(HikvisionDriver driver)
         {
            this.ExportProgressCheckTimer = new System.Timers.Timer();
            this.ExportProgressCheckTimer.Interval = 1000;
            this.ExportProgressCheckTimer.AutoReset = false;
            this.ExportProgressCheckTimer.Elapsed += _exportProgressCheckTimer_Elapsed;
            this.ExportProgressChanged += driver.ChannelData_ExportProgressChanged;
            this.DigitalZoomTimerElapsed += driver.PlaybackDigitalZoom;
            this.DigitalZoomTimerElapsed += driver.LiveVideoDigitalZoom;
            this.DigitalZoomTimer = new System.Timers.Timer();
            this.DigitalZoomTimer.Interval = 200;
            this.DigitalZoomTimer.Elapsed += DigitalZoomTimer_Elapsed;
            this.WatermarkCallback = new HikvisionInterop.WaterMarkCallback(this.OnWatermarkCallback);
            this._driver = driver;
         }

         /// <summary>
         /// -1 means a handle is not open; HasVideo and StreamClose test these values.
         /// </summary>
         public int LiveHandle = -1;
         public int LiveStreamHandle = -1;
         public int LiveStreamPort = -1;
         public int PlaybackHandle = -1;
         public int PlaybackStreamHandle = -1;

         public DateTime LivePauseTime;

         public System.ComponentModel.BackgroundWorker LiveVidoeShowRetryWorker;

         public int ExportFileHandle = -1;
         public System.Timers.Timer ExportProgressCheckTimer = new System.Timers.Timer();
         public int ExportStreamhandle = -1;
         public float ExportFileProgressEstimated = 0f;
         public int ExportFileProgressActual = 0;
         public System.IO.FileStream ExportFileStream;

         public bool HasVideo
         {
            get
            {
               // True as soon as a live or playback handle is open or local file data is attached.
               return this.LiveHandle != -1 || this.PlaybackHandle != -1 || this.FileData != null;
            }
         }

         /// <summary>
         /// Created signaled, so a wait on it does not block until something resets it.
         /// </summary>
         public System.Threading.ManualResetEvent PlayBackResetEvent = new System.Threading.ManualResetEvent(true);

         public int RetrieveMetadataHandle = -1;

         public bool StreamOpened = false;

         public int StreamPlayPort = -1;
         public int DecoderStreamHandle = -1;
         public int AnalyzerStreamHandle = -1;

         public Video Video = null;

         public byte ProtocolType = 0;

         public float ForwardMultiplier = 1.0f;
         public float RewindMultiplier = 1.0f;

         public PtzCommand PtzCommandPrevious = PtzCommand.None;

         public int PosVideoPort = -1;

         public DateTime? VideoTime = null;

         public int _previousVideoTileWidth;

         public PosMode PosTextMode = PosMode.None;

         public Rectangle DigitalZoomRectangle = new Rectangle();
         public Rectangle DigitalZoomPreviousRectangle = new Rectangle();
         public int DigitalZoomSpeed = 0;
         public System.Timers.Timer DigitalZoomTimer;

         public VideoFile ExportedVideoFile = new VideoFile();

         private HikvisionDriver _driver;

         public bool IsCameraPluggedIntoSwitchPort
         {
            get
            {
               // PoEPortNumber starts at -1, so this stays false until a positive port is
               // assigned.
               return this.PoEPortNumber > 0;
            }
         }

         public int PoEPortNumber = -1;

         public uint DewarpStreamPort;
         public int DewarpParentStreamPort = -1;
         public VideoState DewarpVideoState;

         public HikvisionDriverLocalFileData FileData;

         public bool EncryptedVideo = false;

         public Bitmap Bitmap;

         public BackgroundWorker AudioEnableBackgroundWorker;
         public System.Threading.AutoResetEvent AudioEnableWait;

         public int EncoderCameraNumber = -1;

         public AnalyticsDisplayRule DisplayRule;

         public int ArmingChannelHandle = -1;

         public HikvisionInterop.RealDataCallback RealDataCallback = null;
         public HikvisionInterop.WaterMarkCallback WatermarkCallback = null;
         public StreamPacketDataHandler StreamPacketDataCallback = null;
         public StreamVideoDataHandler StreamVideoDataCallback = null;
         public StreamAudioDataHandler StreamAudioDataCallback = null;
         public CompressedDataHandler StreamMetadataCallback = null;
         /// <summary>
         /// The processing methods check these flags for every buffer, so a stream can be switched
         /// between paths without reopening it.
         /// </summary>
         public bool StreamPacketEnable = false;
         public bool StreamVideoEnable = false;
         public bool StreamAudioEnable = false;
         public bool StreamMetaDataEnable = false;

         public int VideoExportRetryCount;
         public int VideoExportPercentage = 0;                       

         public delegate void VideoHandler(Video video);
         public delegate void StreamPacketDataHandler(Video video, StreamPacketData data);
         public delegate void StreamVideoDataHandler(Video video, StreamVideoData data);
         public delegate void StreamAudioDataHandler(Video video, StreamAudioData data);
         public delegate void CompressedDataHandler(Video video, StreamMetadata data);
         public delegate void WatermarkInfoHandler(Video video, WatermarkInfo watermarkInfo);

         /// <summary>
         /// Runs on a thread-pool thread, since no SynchronizingObject is set on the timer.
         /// </summary>
         private void _exportProgressCheckTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
         {
            this.FireExportProgressChanged(this.Video);
         }

         private void DigitalZoomTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
         {
            this.FireDigitalZoomTimerElapsed(this.Video);
         }

         public event VideoHandler ExportProgressChanged;

         private void FireExportProgressChanged(Video video)
         {
            if (this.ExportProgressChanged != null)
            {
               this.ExportProgressChanged(video);
            }
         }

         public event VideoHandler DigitalZoomTimerElapsed;

         private void FireDigitalZoomTimerElapsed(Video video)
         {
            if (this.DigitalZoomTimerElapsed != null)
            {
               this.DigitalZoomTimerElapsed(video);
            }
         }

         public string GetTempFilePath(string filename)
         {
            return ValidateCameraTempFilePath(filename);
         }

         /// <summary>
         /// Every buffer passes through all four handlers, and each returns early unless
         /// StreamOpened is set and the buffer type and its enable flag fit.
         /// </summary>
         protected void OnRealDataCallback(int handle, uint type, IntPtr buffer, uint size, IntPtr user)
         {
            StreamSystemHeadCollect(type, buffer, size);
            StreamPacketProcess(type, buffer, size);
            StreamVideoProcess(type, buffer, size);
            StreamAudioProcess(type, buffer, size);
         }

         /// <summary>
         /// Reads the WATERMARK_INFO at the native pointer, then the metadata its Watermark field
         /// points to, and raises WatermarkInfoCallback for this camera's Video. Every exception is
         /// swallowed, including the one raised when the event has no subscribers, so nothing
         /// reaches the native caller.
         /// </summary>
         public void OnWatermarkCallback(int nPort, IntPtr pWatermarkInfo, uint nUser)
         {
            try
            {
               WATERMARK_INFO info = (WATERMARK_INFO)Marshal.PtrToStructure(pWatermarkInfo, typeof(WATERMARK_INFO));
               WATERMARK_METADATA metadata = (WATERMARK_METADATA)Marshal.PtrToStructure(info.Watermark, typeof(WATERMARK_METADATA));

               WatermarkInfo watermarkInfo = new WatermarkInfo(metadata.MacAddress, metadata.SerialNumber,
                  metadata.channelNumber, metadata.FrameTime);
               WatermarkInfoCallback(this.Video, watermarkInfo);
            }
            catch
            {
            }
         }

         public event WatermarkInfoHandler WatermarkInfoCallback;

         /// <summary>
         /// Keeps a managed copy of the system header, but only while the stream is open, for
         /// type-1 buffers of exactly 40 bytes, which is also the length later passed to
         /// STD_CreateHandle. A newer header replaces the older one.
         /// </summary>
         private void StreamSystemHeadCollect(uint type, IntPtr buffer, uint size)
         {
            if (!this.StreamOpened)
            {
               return;
            }

            if (type != 1)
            {
               return;
            }

            if (size != 40)
            {
               return;
            }

            this._sysHeadBuffer = new Byte[size];

            Marshal.Copy(buffer, _sysHeadBuffer, 0, (int)size);
         }

         /// <summary>
         /// Forwards type-2 payloads to the packet callback, with the stored system header in front
         /// of them once one has been captured.
         /// </summary>
         private void StreamPacketProcess(uint type, IntPtr buffer, uint size)
         {
            if (!this.StreamOpened)
            {
               return;
            }

            if (type != 2)
            {
               return;
            }

            if (!this.StreamPacketEnable)
            {
               return;
            }

            StreamPacketData streamPacketData = new StreamPacketData();

            // Marks who owns the buffer, so that only the combined buffer from
            // AppendSysHeadToBuffer is freed and never the SDK's own buffer that is passed
            // straight through.
            bool sysHeadAppended = false;
            if (this._sysHeadBuffer != null)
            {
               // The packet is sent with the stored system header in front of it. The combined
               // buffer is allocated with AllocHGlobal here and freed after the callback returns.
               AppendSysHeadToBuffer(out streamPacketData, buffer, size);
               sysHeadAppended = true;
            }
            else
            {
               streamPacketData.Buffer = buffer;
               streamPacketData.BufferLength = size;
            }

            // Every packet is labeled H264, whatever the stream actually holds.
            streamPacketData.FormatType = VideoCodec.H264;
            streamPacketData.IpAddress = this.Video.Camera.Device.Address;
            streamPacketData.Port = (uint)this.Video.Camera.Device.Port;
            streamPacketData.CameraNumber = (uint)this.Video.Camera.Slot;
            streamPacketData.Tag = this.Video.Tag;

            try
            {
               // The callback runs synchronously, so the combined buffer is valid only until it
               // returns; the finally block frees it even if the callback throws.
               this.StreamPacketDataCallback(this.Video, streamPacketData);
            }
            finally
            {
               if (sysHeadAppended)
               {
                  Marshal.FreeHGlobal(streamPacketData.Buffer);
               }
            }
         }

         protected void StreamVideoProcess(uint type, IntPtr buffer, uint size)
         {
            if (!this.StreamOpened)
            {
               return;
            }

            if (type != 2)
            {
               return;
            }

            if (!this.StreamVideoEnable)
            {
               return;
            }

            // Video and audio both feed the same decoder. If both are enabled, only the video path
            // gives each payload packet to STD_InputData.
            StreamFrameDecode(buffer, size);
         }

         protected void StreamAudioProcess(uint type, IntPtr buffer, uint size)
         {
            if (!this.StreamOpened)
            {
               return;
            }

            if (type != 2)
            {
               return;
            }

            // With audio alone enabled, this path feeds the decoder in place of the video path.
            if (!this.StreamAudioEnable || this.StreamVideoEnable)
            {
               return;
            }

            StreamFrameDecode(buffer, size);
         }

         /// <summary>
         /// Builds the decoder on first use from the stored 40-byte header, and drops the payload
         /// while no header has been captured. It then feeds in the payload and reads complete
         /// frames until STD_GetOneFrame stops returning 1. Frame type 0 goes to the audio
         /// callback, type 1 to the video callback, and other types are ignored.
         /// </summary>
         public void StreamFrameDecode(IntPtr buffer, uint size)
         {
            if (this.DecoderStreamHandle == -1)
            {
               if (this._sysHeadBuffer == null)
               {
                  return;
               }

               IntPtr unmanagedPointer = Marshal.AllocHGlobal(this._sysHeadBuffer.Length);
               Marshal.Copy(this._sysHeadBuffer, 0, unmanagedPointer, this._sysHeadBuffer.Length);

               // A result of 0 counts as failure and the payload is dropped; while
               // DecoderStreamHandle stays -1, the next payload tries again.
               if (HikvisionInterop.STD_CreateHandle(unmanagedPointer, 40, 0, ref this.DecoderStreamHandle) == 0)
               {
                  return;
               }

               HikvisionInterop.STD_SetSecretKey(this.DecoderStreamHandle, 1, string.Empty, 128);
            }

            HikvisionInterop.STD_InputData(this.DecoderStreamHandle, buffer, size);

            IntPtr frameInfoPtr = IntPtr.Zero;
            try
            {
               frameInfoPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(STD_FRAME_INFO)));
               while (HikvisionInterop.STD_GetOneFrame(this.DecoderStreamHandle, frameInfoPtr) == 1)
               {
                  STD_FRAME_INFO streamFrame = (STD_FRAME_INFO)Marshal.PtrToStructure(frameInfoPtr, typeof(STD_FRAME_INFO));
                  if (streamFrame.FrameType == 0)
                  {
                     // The frame info fields are shared between media types: for audio they hold
                     // channels, bits per sample and sample rate. The format is always set to
                     // G.711 mu-law.
                     StreamAudioData streamData = default(StreamAudioData);
                     streamData.Buffer = streamFrame.FrameBuffer;
                     streamData.BufferLength = streamFrame.FrameSize;
                     streamData.TimeStamp = SystemTimeToMsSince1970(streamFrame);
                     streamData.TimeZoneOffset = 0.0f;
                     streamData.FormatType = StreamAudioFormat.G711_Mu_Law;
                     streamData.AudioChannels = streamFrame.VideoWidthOrAudioChannels;
                     streamData.BitsPerSample = streamFrame.VideoHeightOrAudioBitsPerSample;
                     streamData.SampleRate = streamFrame.VideoFrameRateOrAudioSamplesRate;
                     streamData.IpAddress = this.Video.Camera.Device.Address;
                     streamData.Port = (uint)this.Video.Camera.Device.Port;
                     streamData.CameraNumber = (uint)this.Video.Camera.Slot;
                     streamData.Tag = this.Video.Tag;
                     this.StreamAudioDataCallback(this.Video, streamData);
                  }
                  else if (streamFrame.FrameType == 1)
                  {
                     // Every video frame is labeled Yuv420 and Iframe. Width, height and frame
                     // rate come from the same shared fields.
                     StreamVideoData streamData = default(StreamVideoData);
                     streamData.Buffer = streamFrame.FrameBuffer;
                     streamData.BufferLength = streamFrame.FrameSize;
                     streamData.TimeStamp = SystemTimeToMsSince1970(streamFrame);
                     streamData.TimeZoneOffset = 0.0f;
                     streamData.ColorSpace = VideoColorSpace.Yuv420;
                     streamData.FrameType = StreamVideoFrame.Iframe;
                     streamData.Width = streamFrame.VideoWidthOrAudioChannels;
                     streamData.Height = streamFrame.VideoHeightOrAudioBitsPerSample;
                     streamData.Fps = streamFrame.VideoFrameRateOrAudioSamplesRate;
                     streamData.EventFlags = VideoIndicator.None;
                     streamData.IpAddress = this.Video.Camera.Device.Address;
                     streamData.Port = (uint)this.Video.Camera.Device.Port;
                     streamData.CameraNumber = (uint)this.Video.Camera.Slot;
                     streamData.Tag = this.Video.Tag;
                     this.StreamVideoDataCallback(this.Video, streamData);
                  }
               }
            }
            finally
            {
               // The frame info buffer is freed even if a data callback throws partway through the
               // loop.
               Marshal.FreeHGlobal(frameInfoPtr);
            }
         }

         /// <summary>
         /// A non-negative live handle selects the live path; otherwise the playback path runs with
         /// whatever PlaybackStreamHandle holds. Failed stop calls are only logged as warnings and
         /// the close carries on, unregistering the data callback and destroying the decoder and
         /// analyzer.
         /// </summary>
         public void StreamClose()
         {
            if (this.LiveStreamHandle >= 0)
            {
               if (!HikvisionInterop.NET_DVR_StopRealPlay(this.LiveStreamHandle))
               {
                  this._driver.FireLogWarning("SDK call failed: NET_DVR_StopRealPlay - Error" + GetErrorMessage());
               }

               HikvisionInterop.NET_DVR_SetRealDataCallBack(this.LiveStreamHandle, null, this._driver._userId);
            }
            else
            {
               HikvisionInterop.NET_DVR_PlayBackControl(this.PlaybackStreamHandle, 2, 0, 0);
               if (!HikvisionInterop.NET_DVR_StopPlayBack(this.PlaybackStreamHandle))
               {
                  this._driver.FireLogWarning("SDK call failed: NET_DVR_StopPlayBack - Error " + GetErrorMessage());
               }

               HikvisionInterop.NET_DVR_SetPlayDataCallBack(this.PlaybackStreamHandle, null, this._driver._userId);
            }

            if (this.DecoderStreamHandle >= 0)
            {
               HikvisionInterop.STD_DestroyHandle(this.DecoderStreamHandle);
            }

            if (this.AnalyzerStreamHandle >= 0)
            {
               HikvisionInterop.HIKANA_Destroy(this.AnalyzerStreamHandle);
            }

            // After the reset, StreamFrameDecode builds a new decoder from the stored header the
            // next time it is fed data.
            this.LiveStreamHandle = -1;
            this.PlaybackStreamHandle = -1;
            this.DecoderStreamHandle = -1;
            this.AnalyzerStreamHandle = -1;
            this.StreamPacketDataCallback = null;
            this.StreamVideoDataCallback = null;
            this.StreamAudioDataCallback = null;
            this.StreamMetadataCallback = null;
         }

         #region Local Data File Support

         private bool _isReversedPlay;

         public bool IsReversePlay
         {
            get
            {
               return this._isReversedPlay;
            }
            set
            {
               this._isReversedPlay = value;
            }
         }

         #endregion Local Data File Support

         /// <summary>
         /// Null until StreamSystemHeadCollect captures a header. It is read both when prefixing
         /// packets and when creating the decoder.
         /// </summary>
         private byte[] _sysHeadBuffer = null;

         /// <summary>
         /// Joins header and payload in a managed array, then copies the result into newly
         /// allocated unmanaged memory that the caller must free with FreeHGlobal. A 40-byte header
         /// and a 1000-byte packet give a 1040-byte buffer with the payload at offset 40. With no
         /// header, it returns an empty StreamPacketData.
         /// </summary>
         private void AppendSysHeadToBuffer(out StreamPacketData packetData, IntPtr buffer, uint size)
         {
            packetData = new StreamPacketData();

            if (this._sysHeadBuffer == null)
            {
               return;
            }

            Byte[] bufferTemp = new Byte[size];
            Marshal.Copy(buffer, bufferTemp, 0, (int)size);

            Byte[] result = new Byte[this._sysHeadBuffer.Length + size];

            System.Buffer.BlockCopy(this._sysHeadBuffer, 0, result, 0, this._sysHeadBuffer.Length);
            System.Buffer.BlockCopy(bufferTemp, 0, result, this._sysHeadBuffer.Length, (int)size);

            packetData.Buffer = Marshal.AllocHGlobal(result.Length);
            Marshal.Copy(result, 0, packetData.Buffer, result.Length);
            packetData.BufferLength = (uint)result.Length;
         }

         /// <summary>
         /// Turns the frame's date fields into milliseconds since 1970-01-01, milliseconds
         /// included: 1970-01-01 00:00:01 with 250 ms gives 1250. A zero month or day makes the
         /// DateTime constructor throw ArgumentOutOfRangeException.
         /// </summary>
         private long SystemTimeToMsSince1970(STD_FRAME_INFO frameInfo)
         {
            DateTime systemTime = new DateTime((int)frameInfo.SystemTime.Year, (int)frameInfo.SystemTime.Month, (int)frameInfo.SystemTime.Day,
               (int)frameInfo.SystemTime.Hour, (int)frameInfo.SystemTime.Minute, (int)frameInfo.SystemTime.Second);

            // Both times are DateTimeKind.Unspecified, so no time-zone conversion happens.
            // Device-local time is treated as if it were PRIDEVIO epoch time.
            DateTime time1970 = new DateTime(1970, 1, 1);

            TimeSpan span = systemTime - time1970;
            span = span.Add(TimeSpan.FromMilliseconds(frameInfo.SystemTime.Milliseconds));

            return (long)span.TotalMilliseconds;
         }

         /// <summary>
         /// Same conversion for packet info but to whole seconds only, since no millisecond field
         /// is added: 1970-01-01 00:00:01 gives 1000.
         /// </summary>
         private long SystemTimeToMsSince1970(PACKET_INFO_EX packetInfo)
         {
            DateTime systemTime = new DateTime(packetInfo.Year, packetInfo.Month, packetInfo.Day, packetInfo.Hour, packetInfo.Minute, packetInfo.Second);
            DateTime time1970 = new DateTime(1970, 1, 1);
            TimeSpan span = systemTime - time1970;

            return (long)span.TotalMilliseconds;
         }
      }
   }
}

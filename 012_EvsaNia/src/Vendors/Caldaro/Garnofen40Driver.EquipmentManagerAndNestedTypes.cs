/*
 * Reads disk, firmware and uptime diagnostics from an equipment manager controller, and declares
 * the nested types the driver uses for exports, bulk settings and per-camera state. The controller
 * returns text blocks, and values are pulled from them by key; indexed keys such as "name[i]" are
 * read once per index. ConcatenateGroupValues and GetValueAsString join those per-index values
 * into one "; "-separated string. CameraData keeps a camera's stream, zoom and display state and
 * owns a timeline. The timeline's marker callbacks raise the camera's start and end recording
 * events, and handlers for those events are added and removed without locks using
 * compare-exchange.
 */
using System;
using System.Xml.Xsl;
using System.Threading;
using System.Collections.Generic;
using System.Management;
using System.ComponentModel;
using System.Xml.Linq;
using System.Text;
using System.Web.Script.Serialization;


namespace EvsaNia.Vendors.Caldaro
{
  public partial class Garnofen40Driver : DeviceDriver
  {
    //*** Methods **********************************************************
    #region Methods

    #region Instance Methods
    private void GetDiskInfo(VWVIDEOEQUIPMENTMANAGERCONTROLLERLib.VWVideoEquipmentManagerCtrlClass equipmentManager, DeviceDiagnostics diagnostics)
    {
      // Every exception is swallowed, so diagnostics keeps whatever was assigned before the
      // failure; if a physical disk read throws, the logical disk fields set above stay filled and
      // Disks keeps its previous value.
      try
      {
        string diskInfos = equipmentManager.GetDiskInfos();
        // A null or empty response leaves every disk field on diagnostics untouched.
        if (string.IsNullOrEmpty(diskInfos))
          return;

        // The count sets how many indexed keys each list reads: a count of 2 reads ldVolumeName[0]
        // and ldVolumeName[1].
        diagnostics.LogicalDiskCount = equipmentManager.ExtractInteger("logicalDiskCount", diskInfos);
        if (diagnostics.LogicalDiskCount.HasValue)
        {
          diagnostics.LogicalDiskVolumeNames = this.ConcatenateGroupValues<string>(equipmentManager, diskInfos, "ldVolumeName", diagnostics.LogicalDiskCount.Value);
          diagnostics.LogicalDiskDeviceNames = this.ConcatenateGroupValues<string>(equipmentManager, diskInfos, "ldDeviceName", diagnostics.LogicalDiskCount.Value);
          diagnostics.LogicalDiskNumbers = this.ConcatenateGroupValues<int>(equipmentManager, diskInfos, "ldDiskNumber", diagnostics.LogicalDiskCount.Value);
          diagnostics.LogicalDiskSerialNumbers = this.ConcatenateGroupValues<string>(equipmentManager, diskInfos, "ldSerialNumber", diagnostics.LogicalDiskCount.Value);
          // Sizes and free space get the unit after each value, giving text such as "500 MB; 250
          // MB".
          diagnostics.LogicalDiskSizes = this.ConcatenateGroupValues<int>(equipmentManager, diskInfos, "ldTotalSpace", diagnostics.LogicalDiskCount.Value, "MB");
          diagnostics.LogicalDiskFreeSpaces = this.ConcatenateGroupValues<int>(equipmentManager, diskInfos, "ldFreeSpace", diagnostics.LogicalDiskCount.Value, "MB");
        }

        List<DeviceDiagnostics.Disk> disks = new List<DeviceDiagnostics.Disk>();
        // With a count of zero or less the loop is skipped, so Disks becomes an empty list and
        // PhysicalDiskPartitions an empty string.
        int physicalDiskCount = equipmentManager.ExtractInteger("physicalDiskCount", diskInfos);
        for (int disk = 0; disk < physicalDiskCount; ++disk)
        {
          DeviceDiagnostics.Disk physicalDisk = new DeviceDiagnostics.Disk();
          int diskSize = equipmentManager.ExtractInteger(string.Format("pdDiskSize[{0}]", disk), diskInfos);
          // The raw size is divided by one million and rounded to two decimals, so a reading of
          // 1953125 becomes 1.95.
          physicalDisk.CapacityTb = (float)Math.Round(((float)diskSize / 1000000f), 2);
          physicalDisk.Health = ToDiskStatus(equipmentManager.ExtractString(string.Format("pdStatus[{0}]", disk), diskInfos));
          physicalDisk.Name = equipmentManager.ExtractString(string.Format("pdModelName[{0}]", disk), diskInfos);
          physicalDisk.Type = equipmentManager.ExtractString(string.Format("pdInterfaceType[{0}]", disk), diskInfos);
          disks.Add(physicalDisk);
        }
        // Disks is replaced only after every physical disk has been read, so a failure partway
        // through the loop leaves the earlier list in place.
        diagnostics.Disks = disks;
        diagnostics.PhysicalDiskPartitions = this.ConcatenateGroupValues<int>(equipmentManager, diskInfos, "pdPartitionCount", physicalDiskCount);
      }
      catch
      {

      }
    }

    /// <summary>
    /// Turns a revision such as "4.2.1 Changelist 9876" into "4.2.1 9876" by cutting out the word
    /// and trimming both parts. If the word is absent or starts the string, the text is returned
    /// unchanged. Any exception gives an empty string.
    /// </summary>
    private string GetFirmwareVersion(VWVIDEOEQUIPMENTMANAGERCONTROLLERLib.VWVideoEquipmentManagerCtrlClass equipmentManager, string source)
    {
      try
      {
        string firmwareVersion = equipmentManager.ExtractString("szSoftwareRevision", source);
        string changelist = "Changelist";
        int changelistIndex = firmwareVersion.IndexOf(changelist);
        // The test is greater than zero, so a string that begins with "Changelist" is not split.
        if (changelistIndex > 0)
        {
          string versionNumber = firmwareVersion.Substring(0, changelistIndex);
          int changelistValueIndex = changelistIndex + changelist.Length;
          string changelistValue = firmwareVersion.Substring(changelistValueIndex, firmwareVersion.Length - changelistValueIndex);
          firmwareVersion = string.Format("{0} {1}", versionNumber.Trim(), changelistValue.Trim());
        }

        return firmwareVersion;
      }
      catch
      {
      }
      return string.Empty;
    }

    /// <summary>
    /// Asks the controller for a separate uptime block and reads its "uptime" number as seconds. A
    /// failed call, or a value that TimeSpan.FromSeconds rejects, gives a zero duration.
    /// </summary>
    private TimeSpan GetPowerOnDuration(VWVIDEOEQUIPMENTMANAGERCONTROLLERLib.VWVideoEquipmentManagerCtrlClass equipmentManager)
    {
      try
      {
        string uptime = equipmentManager.GetUptime();
        double duration = equipmentManager.ExtractNumber("uptime", uptime);
        return TimeSpan.FromSeconds(duration);
      }
      catch
      {
      }
      return new TimeSpan();
    }

    /// <summary>
    /// Every value is written with a leading "; ", and the first two characters are removed at the
    /// end. With count 3 and unit "MB", keys key[0] to key[2] give "a MB; b MB; c MB"; with count 0
    /// the result is empty.
    /// </summary>
    private string ConcatenateGroupValues<T>(VWVIDEOEQUIPMENTMANAGERCONTROLLERLib.VWVideoEquipmentManagerCtrlClass equipmentManager, string source, string key, int count, string unitOfMeasure = null)
    {
      StringBuilder builder = new StringBuilder();
      string format = string.IsNullOrEmpty(unitOfMeasure) ? "; {0}" : "; {0} " + unitOfMeasure;
      for(int index = 0; index < count; ++index)
      {
        builder.AppendFormat(format, this.GetValueAsString<T>(equipmentManager, source, string.Format("{0}[{1}]", key, index)));
      }

      // The length check keeps Remove from running on an empty builder when count is zero or less.
      if (builder.Length >= 2)
        return builder.Remove(0, 2).ToString();

      return builder.ToString();
    }

    /// <summary>
    /// Chooses the extraction by T: int values go through ExtractInteger and are formatted with
    /// ToString, strings go through ExtractString, and any other type yields an empty string for
    /// that slot.
    /// </summary>
    private string GetValueAsString<T>(VWVIDEOEQUIPMENTMANAGERCONTROLLERLib.VWVideoEquipmentManagerCtrlClass equipmentManager, string source, string key)
    {
      Type type = typeof(T);
      if (type == typeof(int))
        return equipmentManager.ExtractInteger(key, source).ToString();
      else if (type == typeof(string))
        return equipmentManager.ExtractString(key, source);

      return string.Empty;
    }

    #endregion

    #endregion

    //*** Nested Types *****************************************************

    private struct ExportClip
    {
      //*** Fields ********************************************************

      public Video Video;
      public VideoFile VideoFile;
      public string ClipInfo;
      public long ExpectedClipSize;

      //*** Constructors **************************************************

      public ExportClip(Video video, VideoFile videoFile)
      {
        // A struct constructor must assign every field, so ClipInfo starts empty and
        // ExpectedClipSize starts at zero until the export fills them in.
        this.Video = video;
        this.ClipInfo = string.Empty;
        this.ExpectedClipSize = 0;
        this.VideoFile = videoFile;
      }
    }

    /// <summary>
    /// Pairs a camera with a new VideoFile that holds the requested path and time range;
    /// ExportWorker stays null until a worker is attached.
    /// </summary>
    private struct ExportInfo
    {
      //*** Fields ********************************************************

      public Garnofen40Driver.CameraData CameraData;
      public VideoFile VideoFile;
      public BackgroundWorker ExportWorker;

      //*** Constructors **************************************************

      public ExportInfo(CameraData cd, string filePath, DateTime startTime, DateTime endTime)
      {
        this.CameraData = cd;
        this.VideoFile = new VideoFile();
        this.VideoFile.EndTime = endTime;
        this.VideoFile.StartTime = startTime;
        this.VideoFile.Filepath = filePath;
        this.ExportWorker = null;
      }
    }

    /// <summary>
    /// Nullable fields start null and string fields start empty, so a value that was never set can
    /// be told apart from false or zero.
    /// </summary>
    public class BulkSettings
    {
      //*** Fields ************************************************************

      #region Fields

      public bool? EnableAutoDelete = null;
      public int? RetentionPeriod = null;
      public bool? IpFragementaiton = null;
      public int? TunnelPort = null;
      public string NtpServer = string.Empty;
      public string Dns1 = string.Empty;
      public string Dns2 = string.Empty;
      public string Netmask = string.Empty;
      public string Gateway = string.Empty;
      public string PreEvent = string.Empty;
      public string PostEvent = string.Empty;

      #endregion
    }
    
    public sealed class CameraData
    {
      //*** Fields ********************************************************

      public Camera Camera;
      public string SourceName = string.Empty;
      public string VideoUrl = string.Empty;
      public Video Video;
      public int PtzIndex = -1;
      public Garnofen40CameraMetadata Metadata;
      public Garnofen40StateDevice ConfigurationData;
      public CalroVan.VWTimeLineClass Timeline;
      public Garnofen40DriverVideoDisplayContainer CaldaroDisplay;
      public VWMobCamControllerLib.VWMobCamCtrlClass PtzController;
      public int DigitalZoomLeft = 0;
      public int DigitalZoomTop = 0;
      public int DigitalZoomRight = 100;
      public int DigitalZoomBottom = 100;
      public bool UseAlternateStream = false;
      public bool UseHighBandwidth = false;
      /// <summary>
      /// Initialized to the local time at the moment the object is constructed.
      /// </summary>
      public DateTime CurrentStreamTime = DateTime.Now;
      public string TimeZone = string.Empty;
      public string RoiString = string.Empty;
      public string Netmask = string.Empty;
      public string Gateway = string.Empty;
      public Dc105RoiSenario Roi;
      public int DefaultLiveStream = 0;
      public bool RequiresReboot = false;
      public VideoFileTag Tag;
      /// <summary>
      /// Backing delegates for the two events; the timeline callbacks below invoke them directly.
      /// </summary>
      private ChannelDataHandler _onEndRecording;
      private ChannelDataHandler _onStartRecording;

      /// <summary>
      /// Occurs when the end recording event is reached.
      /// </summary>
      public event ChannelDataHandler EndRecordingReached
      {
        // Takes a snapshot of the current handler list, builds the combined list, and publishes it
        // only if the field still holds that snapshot; otherwise it retries, so two adds running
        // at the same time don't lose either handler.
        add
        {
          ChannelDataHandler oldHandler;
          ChannelDataHandler newHandler;
          do
          {
            oldHandler = _onEndRecording;
            newHandler = (ChannelDataHandler)Delegate.Combine(oldHandler, value);
          }
          while (Interlocked.CompareExchange(ref _onEndRecording, newHandler, oldHandler) != oldHandler);
        }
        // Same retry loop as add; removing a handler that isn't subscribed produces an unchanged
        // list, which is still written back.
        remove
        {
          ChannelDataHandler oldHandler;
          ChannelDataHandler newHandler;
          do
          {
            oldHandler = _onEndRecording;
            newHandler = (ChannelDataHandler)Delegate.Remove(oldHandler, value);
          }
          while (Interlocked.CompareExchange(ref _onEndRecording, newHandler, oldHandler) != oldHandler);
        }
      }

      /// <summary>
      /// Occurs when the start recording event is reached.
      /// </summary>
      public event ChannelDataHandler StartRecordingReached
      {
        // Same lock-free pattern as EndRecordingReached, applied to the start recording handlers.
        add
        {
          ChannelDataHandler oldHandler;
          ChannelDataHandler newHandler;
          do
          {
            oldHandler = _onStartRecording;
            newHandler = (ChannelDataHandler)Delegate.Combine(oldHandler, value);
          }
          while (Interlocked.CompareExchange(ref _onStartRecording, newHandler, oldHandler) != oldHandler);
        }
        remove
        {
          ChannelDataHandler oldHandler;
          ChannelDataHandler newHandler;
          do
          {
            oldHandler = _onStartRecording;
            newHandler = (ChannelDataHandler)Delegate.Remove(oldHandler, value);
          }
          while (Interlocked.CompareExchange(ref _onStartRecording, newHandler, oldHandler) != oldHandler);
        }
      }

      //*** Properties ****************************************************

      /// <summary>
      /// Used to determine if the driver knows about a video file.
      /// </summary>
      public bool HasVideo
      {
        get { return this.Video != null; }
      }

      //*** Constructors **************************************************

      public CameraData()
      {
        // Metadata and Roi are always non-null after construction, while Camera, Video, Timeline,
        // the controllers and the display stay null until assigned.
        this.Metadata = new Garnofen40CameraMetadata();
        this.Roi = new Dc105RoiSenario();
      }

      //*** Delegates *****************************************************
      public delegate void ChannelDataHandler(CameraData cd);

      //*** Methods *******************************************************
      #region Methods

      /// <summary>
      /// Replaces the timeline with a new one that reports its markers to this camera's recording
      /// events and runs in the local time zone.
      /// </summary>
      public void CreateNewTimeline()
      {
        // The time zone is set after the new timeline is assigned, because SetupTimelineTimeZone
        // returns early when Timeline is null.
        this.Timeline = new CalroVan.VWTimeLineClass();
        this.Timeline.RightMarkerReached += this.Timeline_RightMarkerReached;
        this.Timeline.LeftMarkerReached += this.Timeline_LeftMarkerReached;
        this.SetupTimelineTimeZone();
      }

      /// <summary>
      /// Raises EndRecordingReached when the right marker is reached while the left marker still
      /// sits at the timeline's minimum start. The marker argument is not used, and exceptions from
      /// handlers are swallowed.
      /// </summary>
      private void Timeline_RightMarkerReached(string RightMarker)
      {
        if (this.Timeline == null)
          return;

        try
        {
          if (this.Timeline.GetLeftMarker() == this.Timeline.GetMinStart())
          {
            if (_onEndRecording != null)
              _onEndRecording(this);
          }
        }
        catch
        {
        }
      }

      private void Timeline_LeftMarkerReached(string LeftMarker)
      {
        if (this.Timeline == null)
          return;

        try
        {
          //If the left marker is back to the start time, then we've reached the beginning of recording
          string minStart = this.Timeline.GetMinStart();
          // The comparison is ordinal and ignores case. If no start handler is subscribed, the
          // left marker is set back to the minimum start instead.
          if (LeftMarker.Equals(minStart, StringComparison.OrdinalIgnoreCase))
          {
            if (_onStartRecording != null)
              _onStartRecording(this);
            else
              this.Timeline.SetLeftMarker(minStart);
          }
        }
        catch
        {
        }
      }

      private void SetupTimelineTimeZone()
      {
        if (this.Timeline == null)
          return;


        // The timeline's zone comes from the gap between the local clock and DateTime.UtcNow,
        // truncated to whole hours. A 5.5 hour gap gives "Etc/GMT5". A negative gap gives a name
        // like "Etc/GMT-3", with no explicit plus sign for positive gaps.
        TimeSpan delta = DateTime.Now - DateTime.UtcNow;
        int hoursDelta = (int)delta.TotalHours;
        this.Timeline.TimeZone = "Etc/GMT" + hoursDelta.ToString();
      }

      #endregion
    }

    /// <summary>
    /// Holds four stream source slots, primary and alternate each with a low variant, along with
    /// live stream, ROI, time zone and on-screen display flags. The source slots stay null until
    /// assigned.
    /// </summary>
    public sealed class Garnofen40CameraMetadata
    {
      //*** Fields ********************************************************

      #region Fields

      public Garnofen40Source Primary;
      public Garnofen40Source PrimaryLow;
      public Garnofen40Source Alternate;
      public Garnofen40Source AlternateLow;
      public bool IsDiscovery = false;
      public bool DisplayRoiOnOsd = false;
      public int LiveStream = 0;
      public string Roi = string.Empty;
      public string TimeZone = string.Empty;

      #endregion
    }

    public sealed class Garnofen40Source
    {
      //*** Fields ********************************************************

      #region Fields

      public List<int> SourceFps;
      public string SourceName = string.Empty;
      public string CameraTitle = string.Empty;

      #endregion

      //*** Constructors **************************************************

      public Garnofen40Source()
      {
        // SourceFps is always created here, so callers can add frame rates without checking for
        // null.
        this.SourceFps = new List<int>();
      }
    }
  }
}

/*
 * Queries and changes analytics features of networked cameras through ISAPI HTTP requests, and
 * turns the XML or JSON replies into capability flags, counting results, heat-map and intersection
 * data and face-library records. Requests go out through SendHttpCommand, SendHttpStreamCommand or
 * GetImageFromCmd. Replies are parsed with DTD processing prohibited or handed to a deserializer,
 * and most failures become false, null, zero counts or an empty object. GetTimeIntervalParameters
 * and FormatIsapiDateTime turn a report type and a selected date into the start and end times of
 * the heat-map and intersection searches. The UI-form methods store the form they create in a
 * shared field, subscribe to its events and fill it once; the handlers later reread report type,
 * date and mode from that field, so the form must exist before they fire.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Newtonsoft.Json;
using EvsaNia.Vendors.Hikvision.FaceDetection;
using System.Xml.Serialization;


namespace EvsaNia.Vendors.Hikvision
{
    public partial class HikvisionNetraDriver : Hikvision.HikvisionDriver
    {       
        /// <summary>
        /// Maps a report type and a chosen day to an inclusive window that ends one second before
        /// the next period starts. Daily, Weekly and Monthly are handled explicitly, and any other
        /// value falls through to the whole calendar year of the date. Every branch discards the
        /// time of day in selectedDate.
        /// </summary>
        private void GetTimeIntervalParameters(ObjectCountingType type, DateTime selectedDate,
            out DateTime intervalStart, out DateTime intervalEnd)
        {
            if (type == ObjectCountingType.Daily)
            {
                intervalStart = new DateTime(selectedDate.Year, selectedDate.Month, selectedDate.Day);
                // The end is the last whole second of the day, 23:59:59, so windows for adjacent
                // days never overlap.
                intervalEnd = intervalStart.AddDays(1).AddSeconds(-1);
            }
            else if (type == ObjectCountingType.Weekly)
            {
                // Calculate the start of the week (assuming Monday start)
                int diff = (7 + (selectedDate.DayOfWeek - DayOfWeek.Monday)) % 7;                                
                // diff counts the days back to Monday: Wednesday gives (7 + 3 - 1) % 7 = 2, Sunday
                // gives (7 + 0 - 1) % 7 = 6 and Monday gives 0. The window therefore always runs
                // from Monday 00:00:00 to Sunday 23:59:59.
                intervalStart = selectedDate.AddDays(-diff).Date;
                intervalEnd = intervalStart.AddDays(7).AddSeconds(-1);
            }
            else if (type == ObjectCountingType.Monthly)
            {
                intervalStart = new DateTime(selectedDate.Year, selectedDate.Month, 1);
                // AddMonths(1) fits each month's length: the window ends at 23:59:59 on the
                // month's own last day, whether that month has 28, 29, 30 or 31 days.
                intervalEnd = intervalStart.AddMonths(1).AddSeconds(-1);
            }
            else
            {
                // Reached for the yearly type and for any other enum value.
                intervalStart = new DateTime(selectedDate.Year, 1, 1);
                intervalEnd = intervalStart.AddYears(1).AddSeconds(-1);
            }
        }

        /// <summary>
        /// The "s" pattern gives yyyy-MM-ddTHH:mm:ss with no offset and no fraction, whatever the
        /// culture. It supplies the start and end text of the heat-map and intersection searches.
        /// </summary>
        private string FormatIsapiDateTime(DateTime dateTime)
        {
            return dateTime.ToString("s");
        }

        /// <summary>
        /// Reads the channel's current counts; the channel number in the path is the zero-based
        /// slot plus one. An empty reply or any exception, including a failed deserialization,
        /// returns a zero count, so a failure and genuine zero counts look the same to callers.
        /// </summary>
        public override ObjectCountInfo ObjectCountCurrentGet(Camera camera)
        {
            ObjectCountInfo countInfo = new ObjectCountInfo(0,0);
            try 
            {
                string cmd = string.Format("ISAPI/System/Video/inputs/channels/{1}/counting/initCount", camera.Device.Address, camera.Slot + 1);
                string response = SendHttpCommand(camera.Device, cmd, false, "", "GET");
                if(response == string.Empty)
                {
                    return new ObjectCountInfo(0, 0);
                }
                // ConfigUtilities maps the XML onto the object; if it throws, the catch returns
                // the zero count set up before the try.
                countInfo = (ObjectCountInfo)ConfigUtilities.GetDeserializedObjectFromXml(typeof(ObjectCountInfo), response);
                return countInfo;
            }
            catch
            {
                return countInfo;
            }
        }

        /// <summary>
        /// Toggles the counting overlay: it reads the channel's whole counting configuration, flips
        /// OverlayConfiguration/enabled and writes the whole document back with PUT to the same
        /// path, so every other setting is resent as it was read. A missing element or non-boolean
        /// text throws, the exception is swallowed and nothing is sent.
        /// </summary>
        public override void ObjectCountingOverylayChange(Video video)
        {
            try
            {
                // Overlay Information
                string cmd = string.Format("ISAPI/System/Video/inputs/channels/{0}/counting", video.Camera.Slot + 1);
                string response = SendHttpCommand(video.Camera.Device, cmd, false, "", "GET");
                if (response == string.Empty)
                {
                    return;
                }
                XDocument xDoc; 
                // With DTDs prohibited, a reply that carries a document type declaration throws
                // while loading, and the empty catch absorbs it.
                XmlReaderSettings settings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit};
                using (XmlReader reader = XmlReader.Create(new StringReader(response), settings))
                {
                    xDoc = XDocument.Load(reader);
                }

                // Only the first OverlayConfiguration element is read and changed: true becomes
                // "false" and false becomes "true".
                xDoc.Descendants("OverlayConfiguration").FirstOrDefault().Element("enabled").Value = (Convert.ToBoolean(xDoc.Descendants("OverlayConfiguration").FirstOrDefault().Element("enabled").Value)) ? "false" : "true" ;
                string rsolution7 = xDoc.ToString();
                SendHttpCommand(video.Camera.Device, cmd, false, rsolution7, "PUT"); 
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Returns the first OverlayConfiguration/enabled value of the channel's counting
        /// configuration. An empty reply, a parse error, a missing element or non-boolean text each
        /// gives false.
        /// </summary>
        public override bool IsObjectCountingOverlayEnable(Video video) 
        {
            try 
            {
                string cmd1 = string.Format("ISAPI/System/Video/inputs/channels/{0}/counting", video.Camera.Slot + 1);
                string response1 = SendHttpCommand(video.Camera.Device, cmd1, false, "", "GET"); 
                if(response1 == string.Empty) 
                {
                    return false;
                }
                XDocument xDoc1;
                XmlReaderSettings settings1 = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit};
                using (XmlReader reader1 = XmlReader.Create(new StringReader(response1), settings1))
                {
                    xDoc1 = XDocument.Load(reader1);
                }
                return Convert.ToBoolean(xDoc1.Descendants("OverlayConfiguration").FirstOrDefault().Element("enabled").Value);
            }
            catch
            {
                return false;
            }
        }             

        /// <summary>
        /// Copies the resolution, constant bit rate and maximum frame rate of the camera's stream
        /// configuration onto the camera. Each field is set only when its element exists, so an
        /// absent element leaves the earlier value in place. Errors are silent, and because fields
        /// are assigned one after another, a failure partway leaves the camera partly updated.
        /// </summary>
        public void GetTvCameraRecordSettings(Camera camera)
        {
            try
            {
                string cmd = "ISAPI/Streaming/channels/{0}";
                int cameraIndex = camera.Slot + 1;
                if (camera.Capabilities.SupportsFisheye)
                {
                    // Fisheye cameras are addressed by a stream id of channel times 100 plus one:
                    // slot 0 becomes channel 1 and stream 101, and slot 2 becomes stream 301.
                    cameraIndex = (cameraIndex * 100) + 1;
                }
                string cmd1 = string.Format(cmd, cameraIndex);
                string response = SendHttpCommand(camera.Device, cmd1, false, "", "GET"); 
                if(response == string.Empty) 
                {
                    return ;
                }
                XDocument xDoc1;
                XmlReaderSettings settings1 = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit};
                using (XmlReader reader1 = XmlReader.Create(new StringReader(response), settings1))
                {
                    xDoc1 = XDocument.Load(reader1);
                }
                // Every lookup uses the first Video element. If there is none, FirstOrDefault
                // returns null, the next member access throws and the catch ends the method before
                // any field is set.
                XElement rWidth = xDoc1.Descendants("Video").FirstOrDefault().Element("videoResolutionWidth");
                XElement rHeight = xDoc1.Descendants("Video").FirstOrDefault().Element("videoResolutionHeight");

                if (rWidth != null)
                {
                    camera.ResolutionWidth = Convert.ToInt32(rWidth.Value);
                }

                if (rHeight != null)
                {
                    camera.ResolutionHeight = Convert.ToInt32(rHeight.Value);
                }
                XElement rBitRateKbps = xDoc1.Descendants("Video").FirstOrDefault().Element("constantBitRate");
                if (rBitRateKbps != null)
                {
                    camera.BitRateKbps = Convert.ToInt32(rBitRateKbps.Value);
                }

                XElement frameRate = xDoc1.Descendants("Video").FirstOrDefault().Element("maxFrameRate");
                if (frameRate != null)
                {
                    // The device value is stored as a numerator over a fixed denominator of 100,
                    // so a maxFrameRate of 2500 is kept as 2500/100, a ratio of 25.
                    float framerate = Convert.ToSingle(frameRate.Value);
                    camera.FrameRateNumerator = framerate ;
                    camera.FrameRateDenominator = 100;                    
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Looks for objElement only as a direct child of the document's root element, because
        /// Descendants().FirstOrDefault() returns the root itself. A missing element, unparseable
        /// XML or text that Convert.ToBoolean rejects each gives false.
        /// </summary>
        protected bool IsDeviceSupportObjElement(string sysCapabilities, string objElement)
        {
            try
            {
                XDocument xDoc;
                XmlReaderSettings settings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit};
                using (XmlReader reader = XmlReader.Create(new StringReader(sysCapabilities), settings))
                {
                    xDoc = XDocument.Load(reader);
                }

                var element = xDoc.Descendants().FirstOrDefault().Element(objElement);

                if (element == null)
                {
                    return false;
                }

                return Convert.ToBoolean(element.Value);            
            }
            catch 
            {
                return false;
            }
        }

        /// <summary>
        /// Reads only the first SysCap element in the document: the loop returns on its first pass,
        /// so later SysCap elements are never examined, and a document with no SysCap gives false.
        /// </summary>
        private bool IsDeviceSupportIntrusion(string sysCapabilities)
        {
            try
            {
                XDocument xDoc;
                XmlReaderSettings settings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit};
                using (XmlReader reader = XmlReader.Create(new StringReader(sysCapabilities), settings))
                {
                    xDoc = XDocument.Load(reader);
                }

                foreach(var sysCap in xDoc.Descendants("SysCap"))
                {
                    var element = sysCap.Element("isSupportIntrusion");

                    if (element == null)
                    {
                        return false;
                    }

                    return Convert.ToBoolean(element.Value);              
                }
                return false;
            }
            catch 
            {
                return false;
            }            
        }
        /// <summary>
        /// Sends the fisheye capability request only for serial numbers that start with TVF or
        /// TVPA; any other device is reported as having no fisheye view and is not contacted.
        /// </summary>
        public override bool IsPanoramicAsDeviceHasFisheyeView(Device device)
        {
        	bool isPanoramicAsDeviceHasFisheyeView = false;
        	if(device.SerialNumber.StartsWith("TVF") || device.SerialNumber.StartsWith("TVPA"))
        	{
                string cmd = "ISAPI/System/fisheye/capabilities";
                string response = SendHttpCommand(this.Device, cmd, false, "", "GET"); 
                isPanoramicAsDeviceHasFisheyeView = IsDeviceContainedFisheyeView(response);       		
        	}
        	return isPanoramicAsDeviceHasFisheyeView;
        }
        /// <summary>
        /// Reads streamingMode as a direct child of the root and returns true only for mode1, mode3
        /// or mode6. Any other mode, a missing element or unparseable text gives false, and the
        /// comparisons are exact and case-sensitive.
        /// </summary>
        protected bool IsDeviceContainedFisheyeView(string fisheyeCapabilities)
        {
            try
            {
                XDocument xDoc;
                XmlReaderSettings settings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit};
                using (XmlReader reader = XmlReader.Create(new StringReader(fisheyeCapabilities), settings))
                {
                    xDoc = XDocument.Load(reader);
                }

                var element = xDoc.Descendants().FirstOrDefault().Element("streamingMode");

                if (element == null)
                {
                    return false;
                }
                string streamingMode = element.Value;
		        if (streamingMode == "mode1") {
                    return true;
		        }else if (streamingMode == "mode3") {
                    return true;
		        }else if (streamingMode == "mode6") {
                    return true;
		        }
            }
            catch 
            {
               return false;
            }
            return false;
        }
        
        /// <summary>
        /// Looks for isSupportHttps under the first NetworkCap of the first SysCap. Both loops
        /// return on their first pass, so if that NetworkCap lacks the element the result is false
        /// even when a later one has it.
        /// </summary>
        private bool IsDeviceSupportHttps(string sysCapabilities)
        {
            try
            {
                XDocument xDoc;
                XmlReaderSettings settings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit};
                using (XmlReader reader = XmlReader.Create(new StringReader(sysCapabilities), settings))
                {
                    xDoc = XDocument.Load(reader);
                }

                foreach (var sysCap in xDoc.Descendants("SysCap"))
                {
                    foreach(var networkCap in sysCap.Descendants("NetworkCap"))
                    {
                        var element = networkCap.Element("isSupportHttps");

                        if (element == null)
                        {
                            return false;
                        }

                        return Convert.ToBoolean(element.Value);
                    }
                }                
            }
            catch 
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Requests the ITC capability document with false as the third SendHttpCommand argument
        /// and reads isSupportlicencePlateAuditData as a direct child of the root. It has no catch,
        /// so malformed XML or non-boolean text throws out to whoever called
        /// UpdateDeviceCapabilities.
        /// </summary>
        private bool IsDeviceSupportANPR()
        {
             string cmd = "ISAPI/ITC/capability";
             string response = SendHttpCommand(this.Device, cmd, false, "", "GET"); 
             if(string.IsNullOrEmpty(response))
             {
                 return false;
             }
             XDocument xDoc;
             XmlReaderSettings settings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit};
             using (XmlReader reader = XmlReader.Create(new StringReader(response), settings))
             {
                 xDoc = XDocument.Load(reader);
             }
             var element = xDoc.Descendants().FirstOrDefault().Element("isSupportlicencePlateAuditData");
 
             if (element == null)
             {
                 return false;
             }
             return Convert.ToBoolean(element.Value);   
        }
        /// <summary>
        /// Refreshes the device's capability flags in a fixed order. Flags set unconditionally or
        /// by serial prefix come first, then the flags parsed from the system capability document.
        /// The ANPR query runs last, whatever the earlier request returned.
        /// </summary>
        public void UpdateDeviceCapabilities()
        {
            // Set on every call, whatever the device reports.
            this.Device.Capabilities.SearchForVcaAlarms = true;


            // GARNOFEN10 serials get a single playback stream before any request is made, so this
            // holds even when the device does not answer.
            if (this.Device.SerialNumber.StartsWith("GARNOFEN10"))
            {
                this.Device.Capabilities.PlaybackStreams = 1;
            }

            string cmd = "ISAPI/System/capabilities";
            // UsesPasswordEncryption tests Model, while the fallback below tests SerialNumber, so
            // the two checks can disagree for the same device.
            bool isHttps = UsesPasswordEncryption(this.Device);
            string response = SendHttpCommand(this.Device, cmd, isHttps, "", "GET");

            // When the device returns no capability document, only the GARNOFEN21 and GARNOFEN70 series get
            // defaults, and any other model keeps its previous flags apart from those set above.
            if (string.IsNullOrEmpty(response))
            {
                if (this.Device.SerialNumber.StartsWith("GARNOFEN21"))
                {
                    this.Device.Capabilities.SearchForOhAlarms = true;
                    this.Device.Capabilities.SupportHttps = true;
                }
                else if (this.Device.SerialNumber.StartsWith("GARNOFEN70"))
                {
                    this.Device.Capabilities.SupportHttps = true;
                }
            }
            else
            {
                // IsDeviceSupportIntrusion, IsDeviceSupportObjElement and IsDeviceSupportHttps
                // each reparse the same text and turn their own errors into false, so one missing
                // section does not stop the other flags from being set.
                this.Device.Capabilities.SearchForOhAlarms = IsDeviceSupportIntrusion(response);
                this.Device.Capabilities.SupportPeopleCounting = IsDeviceSupportObjElement(response, "isSupportPeopleCounting");
                this.Device.Capabilities.SupportHttps = IsDeviceSupportHttps(response);
                this.Device.Capabilities.SearchForFace = IsDeviceSupportFaceDetectionFallback();
            }
            // This comand have to get through http onlys

            this.Device.Capabilities.SupportAutoNumberPlateRecognition = IsDeviceSupportANPR();
        }
        
        /// <summary>
        /// True when Model contains GARNOFEN21 or GARNOFEN70 anywhere, not only as a prefix.
        /// UpdateDeviceCapabilities passes the result as the third SendHttpCommand argument of the
        /// capability request.
        /// </summary>
        public bool UsesPasswordEncryption(Device device)
        {
            if (device.Model.Contains("GARNOFEN21") || device.Model.Contains("GARNOFEN70"))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Creates a heat-map form, stores it in formCameraHeatMapStatistics, subscribes both
        /// handlers and loads data once from the form's initial settings. The helpers and handlers
        /// act through that field, so a later call switches them to the newer form. TimeHeatMap
        /// selects the time-series table; otherwise the picture info and the snapshot image are
        /// loaded.
        /// </summary>
        public override Form HeatMapStatisticsGetUiForm(Camera camera)
        {
            formCameraHeatMapStatistics = new HikVisionNetraCameraHeatMap(camera);
            formCameraHeatMapStatistics.HeatMapDataRetrieve += FormCameraHeatMapStatistics_HeatMapDataRetrieve;
            formCameraHeatMapStatistics.HeatMapDataExport += FormCameraHeatMapStatistics_HeatMapDataExport;

            if(formCameraHeatMapStatistics.TimeHeatMap)
            {
                var matchList = CameraTimeHeatMapDataRetrieve(camera, formCameraHeatMapStatistics.ReportType, formCameraHeatMapStatistics.SelectedDate, formCameraHeatMapStatistics.ByPeopleCount);
                // Null comes back only when the device is not a TvCamera, and the form then opens
                // without rows.
                if (matchList != null)
                {
                    formCameraHeatMapStatistics.ShowData(matchList.matchList);
                }
            }
            else
            {
                var heatMapPicinfo = CameraHeatMapPicInfoRetrieve(camera, formCameraHeatMapStatistics.ReportType, formCameraHeatMapStatistics.ByPeopleCount, formCameraHeatMapStatistics.SelectedDate);

                if (heatMapPicinfo != null)
                {
                    formCameraHeatMapStatistics.PopulateData(heatMapPicinfo);
                }

                // The snapshot is fetched even when picture info is missing; it writes the form's
                // CameraHeatMapImage itself rather than returning the image.
                CameraSnapshotHeatMapDataRetrieve(camera, formCameraHeatMapStatistics.ReportType, formCameraHeatMapStatistics.SelectedDate);
            }

            return formCameraHeatMapStatistics;
        }

        /// <summary>
        /// Builds the heat-map picture request for the report window and appends the duration
        /// statistical model when the camera has SupportIntersectionAnalysis. For devices that are
        /// not TvCamera it does nothing and the form's image stays as it was.
        /// </summary>
        private void CameraSnapshotHeatMapDataRetrieve(Camera camera, ObjectCountingType type, DateTime selectedDate)
        {
            if (camera.Device.Type != DeviceType.TvCamera)
            {
                return;
            }

            string cmd = "ISAPI/System/Video/inputs/channels/{0}/heatMap/picture?starttime={1}&endtime={2}";
           
            GetTimeIntervalParameters(type, selectedDate, out var intervalStart, out var intervalEnd);
            string cmd2 =  string.Format(cmd, camera.Slot + 1, FormatIsapiDateTime(intervalStart), FormatIsapiDateTime(intervalEnd));

            if (camera.Capabilities.SupportIntersectionAnalysis)
            {
                string cmd1 = "&statisticalModel=duration";
                cmd2 += cmd1;
            }
            formCameraHeatMapStatistics.CameraHeatMapImage = GetImageFromCmd(camera.Device, cmd2);
        }

        /// <summary>
        /// Posts a HeatMapDataDescription for one time span and deserializes the reply. reportType
        /// is the lowercased enum name, so Weekly becomes weekly, and statisticalModel is PDC when
        /// counting people and duration otherwise. An empty reply returns a result set up by
        /// InitCountingStatisticsResult with the type and date; only devices that are not TvCamera
        /// get null.
        /// </summary>
        private CountingStatisticsResult CameraTimeHeatMapDataRetrieve(Camera camera, ObjectCountingType type, 
            DateTime selectedDate, bool isPeopleCount)
        {
            if (camera.Device.Type != DeviceType.TvCamera)
            {
                return null;
            }
            string cmd1 = string.Format("ISAPI/System/Video/inputs/channels/{0}/heatMap/search", camera.Slot + 1);

         string cmdData = "<HeatMapDataDescription><reportType>{0}</reportType>" +
         "<timeSpanList><timeSpan><startTime>{1}</startTime><endTime>{2}</endTime>" +
         "</timeSpan></timeSpanList><statisticalModel>{3}</statisticalModel></HeatMapDataDescription>";             
            string statisticalModel = "duration";
            
            if (isPeopleCount)
            {
                statisticalModel = "PDC";
            }
            
            GetTimeIntervalParameters(type, selectedDate, out var intervalStart, out var intervalEnd);

            string data =
                string.Format(cmdData, type.ToString().ToLower(), FormatIsapiDateTime(intervalStart), FormatIsapiDateTime(intervalEnd), statisticalModel);

            string response = SendHttpCommand(camera.Device, cmd1, false, data, "POST"); 
            CountingStatisticsResult countingResult = new CountingStatisticsResult();

            if (string.IsNullOrEmpty(response))
            {
                countingResult.InitCountingStatisticsResult(type, selectedDate);
            }
            else
            {
                // Deserialization errors are not caught here. They reach the caller, and in the
                // export handler they end up in FireException.
                countingResult =
                    (CountingStatisticsResult) ConfigUtilities.GetDeserializedObjectFromXml(
                        typeof(CountingStatisticsResult), response);
            }

            return countingResult;
        }

        /// <summary>
        /// Posts the same request body as the time heat-map search, but to pictureInfo. An empty
        /// reply returns a new, empty HeatMapPicInfo, so the callers' null checks only catch
        /// devices that are not TvCamera.
        /// </summary>
        private HeatMapPicInfo CameraHeatMapPicInfoRetrieve(Camera camera, ObjectCountingType type, bool isPeopleCount, 
            DateTime selectedDate)
        {
            if (camera.Device.Type != DeviceType.TvCamera)
            {
                return null;
            }
            string cmd1 = string.Format("ISAPI/System/Video/inputs/channels/{0}/heatMap/pictureInfo", camera.Slot + 1);

            string cmdData = "<HeatMapDataDescription><reportType>{0}</reportType>" +
            "<timeSpanList><timeSpan><startTime>{1}</startTime><endTime>{2}</endTime>" +
            "</timeSpan></timeSpanList><statisticalModel>{3}</statisticalModel></HeatMapDataDescription>"; 
            string statisticalModel = "duration";
            
            if (isPeopleCount)
            {
                statisticalModel = "PDC";
            }
            
            GetTimeIntervalParameters(type, selectedDate, out var intervalStart, out var intervalEnd);

            string data =
                string.Format(cmdData, type.ToString().ToLower(), FormatIsapiDateTime(intervalStart), FormatIsapiDateTime(intervalEnd), statisticalModel);

            string response = SendHttpCommand(camera.Device, cmd1, false, data, "POST"); 
            HeatMapPicInfo result = new HeatMapPicInfo();

            if (!string.IsNullOrEmpty(response))
            {
                result = (HeatMapPicInfo) ConfigUtilities.GetDeserializedObjectFromXml(
                    typeof(HeatMapPicInfo), response);
            }

            return result;
        }

        /// <summary>
        /// Export handler: fetches the time heat-map data with the form's current ReportType,
        /// SelectedDate and ByPeopleCount rather than the event arguments, then writes it to CSV.
        /// Any exception from the request, the parsing or the export goes to FireException instead
        /// of reaching the form.
        /// </summary>
        private void FormCameraHeatMapStatistics_HeatMapDataExport(Camera camera,
            ObjectCountingType type, DateTime selectedDate, bool timeHeat)
        {
            try
            {
                var matchList = CameraTimeHeatMapDataRetrieve(camera, formCameraHeatMapStatistics.ReportType, formCameraHeatMapStatistics.SelectedDate, formCameraHeatMapStatistics.ByPeopleCount);

                if (matchList != null)
                {
                    formCameraHeatMapStatistics.ExportDataToCsv(matchList.matchList);
                    // Completion is reported only after data was exported; for a device that is
                    // not a TvCamera there is neither a completion nor an error.
                    FireCommandCompleted(this, Command.ExportCsv);
                }
            }
            catch (Exception ex)
            {
                FireException(ex);
            }
        }

        /// <summary>
        /// Reload handler: timeHeat chooses between the table and the picture view, while the
        /// report settings again come from the form's current properties. Exceptions are not caught
        /// here.
        /// </summary>
        private void FormCameraHeatMapStatistics_HeatMapDataRetrieve(Camera camera, 
            ObjectCountingType type, DateTime selectedDate, bool timeHeat)
        {
            if (timeHeat)
            {
                var matchList = CameraTimeHeatMapDataRetrieve(camera, formCameraHeatMapStatistics.ReportType, formCameraHeatMapStatistics.SelectedDate, formCameraHeatMapStatistics.ByPeopleCount);

                if (matchList != null)
                {
                    formCameraHeatMapStatistics.ShowData(matchList.matchList);
                }     
            }
            else
            {
                var heatMapPicinfo = CameraHeatMapPicInfoRetrieve(camera, formCameraHeatMapStatistics.ReportType, formCameraHeatMapStatistics.ByPeopleCount, formCameraHeatMapStatistics.SelectedDate);

                if (heatMapPicinfo != null)
                {
                    formCameraHeatMapStatistics.PopulateData(heatMapPicinfo);
                }

                CameraSnapshotHeatMapDataRetrieve(camera, formCameraHeatMapStatistics.ReportType, formCameraHeatMapStatistics.SelectedDate);
            }
        }

        /// <summary>
        /// Creates the intersection form, stores it in formCameraIntersectionAnalysis, subscribes
        /// the reload handler and fills it once with search results, entrance parameters when
        /// available and a snapshot image. ShowData receives the search result as it is, which is
        /// null for devices that are not TvCamera.
        /// </summary>
        public override Form IntersectionAnalysisGetUiForm(Camera camera)
        {
            formCameraIntersectionAnalysis = new HikVisionNetraCameraIntersectionAnalysis(camera);
            formCameraIntersectionAnalysis.IntersectionDataRetrieve += FormIntersectionAnalysis_IntersectionAnalysisDataRetrieve;

            var intersectionData = CameraIntersectionAnalysisDataRetrieve(camera, formCameraIntersectionAnalysis.ReportType, formCameraIntersectionAnalysis.SelectedDate, formCameraIntersectionAnalysis.FlowType);
            var intersectionParams = IntersectionParametersGet(camera);
            
            if (intersectionParams != null)
            {
                // Parameters are replaced only when the device returned some, otherwise the form
                // keeps its own.
                formCameraIntersectionAnalysis.IntersectionParameters = intersectionParams;
            }
            formCameraIntersectionAnalysis.ShowData(intersectionData);
            CameraSnapshotIntersectionAnalysisRetrieve(camera, formCameraIntersectionAnalysis.ReportType, formCameraIntersectionAnalysis.SelectedDate);

            return formCameraIntersectionAnalysis;
        }     

        /// <summary>
        /// Rereads report type, date and flow from the form rather than from the event arguments,
        /// and redraws only when a result comes back.
        /// </summary>
        private void FormIntersectionAnalysis_IntersectionAnalysisDataRetrieve(Camera camera, ObjectCountingType type, DateTime selectedDate, Hikvision.FlowInType flowType)
        {
            var intersectionData = CameraIntersectionAnalysisDataRetrieve(camera, formCameraIntersectionAnalysis.ReportType, formCameraIntersectionAnalysis.SelectedDate, formCameraIntersectionAnalysis.FlowType);
            
            if (intersectionData != null)
            {
                formCameraIntersectionAnalysis.ShowData(intersectionData);
            }
        }

        /// <summary>
        /// Fetches a stream picture for the channel and stores it as the intersection form's
        /// CameraHeatMapImage; devices that are not TvCamera are skipped.
        /// </summary>
        private void CameraSnapshotIntersectionAnalysisRetrieve(Camera camera, ObjectCountingType type, DateTime selectedDate)
        {
            if (camera.Device.Type != DeviceType.TvCamera)
            {
                return;
            }
            string cmd = "ISAPI/Streaming/channels/{0}/picture?";
            GetTimeIntervalParameters(type, selectedDate, out var intervalStart, out var intervalEnd);
            string cmd2 = string.Format(cmd, camera.Slot + 1, FormatIsapiDateTime(intervalStart), FormatIsapiDateTime(intervalEnd));
            
            if (camera.Capabilities.SupportIntersectionAnalysis)
            {
                string cmd1 = "&statisticalModel=duration";
                cmd2 += cmd1;
            }
            formCameraIntersectionAnalysis.CameraHeatMapImage = GetImageFromCmd(camera.Device, cmd2);
        }

        /// <summary>
        /// Reads the channel's intersection configuration as JSON and maps it with
        /// JavaScriptSerializer. Devices that are not TvCamera and any request or parsing error
        /// give null.
        /// </summary>
        private IntersectionParametersData IntersectionParametersGet(Camera camera)
        {
            try
            {
                if (camera.Device.Type != DeviceType.TvCamera)
                {
                    return null;
                }

                string cmd1 = string.Format("ISAPI/Intelligent/channels/{0}/intersectionAnalysis?format=json", camera.Slot + 1);
                string response1 = SendHttpCommand(camera.Device, cmd1, false, "", "GET"); 
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                return serializer.Deserialize<IntersectionParametersData>(response1);
            }

            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Posts a JSON search for one time window and entrance and deserializes the JSON reply.
        /// Devices that are not TvCamera get null, an empty reply gives a new empty
        /// IntersectionResult, and parsing errors are not caught here.
        /// </summary>
        private IntersectionResult CameraIntersectionAnalysisDataRetrieve(Camera camera, ObjectCountingType type, 
            DateTime selectedDate, FlowInType flow)
        {
            if (camera.Device.Type != DeviceType.TvCamera)
            {
                return null;
            }
            string cmd1 = string.Format("ISAPI/Intelligent/channels/{0}/intersectionAnalysis/search?format=json", camera.Slot + 1);

            // The outer braces come in as arguments {0} and {5} because a literal brace inside a
            // composite format string would be read as the start of a placeholder. A weekly search
            // formats as {"searchID":"", ...
            // ,"reportType":"weekly","startTime":"...","endTime":"...","entranceID":"<flow
            // name>"}, asking for up to 100 results from position 0.
            string cmdData1 = "{0}\"searchID\":\"\",\"searchResultPosition\":0,\"maxResultNumber\":100,\"maxResults\":100," +
                              "\"reportType\":\"{1}\",\"startTime\":\"{2}\"," +
                              "\"endTime\":\"{3}\",\"entranceID\":\"{4}\"{5}";

            GetTimeIntervalParameters(type, selectedDate, out var intervalStart, out var intervalEnd);

            // The times already include a time of day, so the template adds no time suffix.
            string data =
                string.Format(cmdData1, "{", type.ToString().ToLower(), FormatIsapiDateTime(intervalStart), FormatIsapiDateTime(intervalEnd), flow.ToString(), "}");

            string response = SendHttpCommand(camera.Device, cmd1, false, data, "POST"); 
            IntersectionResult intersectionResult = new IntersectionResult();

            if (!string.IsNullOrEmpty(response))
            {
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                intersectionResult = serializer.Deserialize<IntersectionResult>(response);
            }

            return intersectionResult;
        }

        /// <summary>
        /// GETs the channel's licence-plate audit data through SendHttpStreamCommand, passing
        /// filePath along; the only test of success is that the call returned a non-empty string.
        /// </summary>
        public override bool LoadCameraAnprPlateList(Camera camera, string filePath)
        {
            int channelIndex = DeviceChannelIndex(camera.Slot);
            string cmd = string.Format("ISAPI/Traffic/channels/{0}/licensePlateAuditData", channelIndex);
            if (String.IsNullOrEmpty(SendHttpStreamCommand(camera.Device, cmd, filePath, "GET")))
            {
                return false;
            }
            return true;
        }  
        /// <summary>
        /// Device-wide variant that GETs the plate list instead of one channel's audit data; the
        /// same non-empty-string test decides the result.
        /// </summary>
        public override bool LoadDeviceAnprPlateList(Device device, string filePath)
        {            
            string cmd = string.Format("ISAPI/Traffic/platelist");
            if (String.IsNullOrEmpty(SendHttpStreamCommand(device, cmd, filePath, "GET")))
            {
                return false;
            }
            return true;
        }     

        /// <summary>
        /// Uses the same channel path as LoadCameraAnprPlateList but sends it with PUT, passing
        /// filePath to SendHttpStreamCommand; returns true only for a non-empty returned string.
        /// </summary>
        public override bool ImportCameraAnprPlateList(Camera camera, string filePath)
        {
            int channelIndex = DeviceChannelIndex(camera.Slot);
            string cmd = string.Format("ISAPI/Traffic/channels/{0}/licensePlateAuditData", channelIndex);
            if (String.IsNullOrEmpty(SendHttpStreamCommand(camera.Device, cmd, filePath, "PUT")))
            {
                return false;
            }
            return true;
        }  

        /// <summary>
        /// PUT counterpart of LoadDeviceAnprPlateList for the device-wide plate list.
        /// </summary>
        public override bool ImportDeviceAnprPlateList(Device device, string filePath)
        {            
            string cmd = string.Format("ISAPI/Traffic/platelist");
            if (String.IsNullOrEmpty(SendHttpStreamCommand(device, cmd, filePath, "PUT")))
            {
                return false;
            }
            return true;
        }

        // Face Detection Implementation Methods
        public override FacePictureLibrary DeviceFacePictureLibraryRetrieve(Device device)
        {
            // Lists the device's face libraries by letting XmlSerializer map the reply onto
            // FacePictureLibrary. An empty reply gives null without a log entry, while request or
            // deserialization errors are logged as warnings and also give null.
            string cmd = "ISAPI/Intelligent/FDLib";
            
            try
            {
                string response = SendHttpCommand(device, cmd, false, "", "GET");
                
                if (string.IsNullOrEmpty(response))
                    return null;
                
                var serializer = new XmlSerializer(typeof(FacePictureLibrary));
                using (var reader = new StringReader(response))
                {
                    return (FacePictureLibrary)serializer.Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                FireLogWarning(string.Format("Error retrieving face picture library: {0}", ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Searches one face library for its pictures in a single request of up to 50 results, with
        /// a fresh GUID as searchID so each call starts a new search. fdID is XML-escaped before it
        /// goes into the body.
        /// </summary>
        public override FDSearchResult DeviceFacePictureRetrieve(Device device, string fdID)
        {
            string cmd = "ISAPI/Intelligent/FDLib/FDSearch?format=json";
            if (device.Type == DeviceType.TvCamera)
            {
                cmd = "ISAPI/Intelligent/FDLib/FDSearch";
            }
            try
            {
                // TvCamera devices use the path without format=json and start at result position
                // 1; other devices start at 0.
                var position= device.Type == DeviceType.TvCamera ? 1 : 0;
                string data = string.Format(@"<?xml version=""1.0"" encoding=""UTF-8""?>
                <FDSearchDescription>
                <searchID>{0}</searchID>
                <FDID>{1}</FDID>
                <maxResults>50</maxResults>
	            <searchResultPosition>{2}</searchResultPosition>
                </FDSearchDescription>", Guid.NewGuid(), System.Security.SecurityElement.Escape(fdID), position);
                
                string response = SendHttpCommand(device, cmd, false, data, "POST");
                
                if (string.IsNullOrEmpty(response))
                    return null;
                
                var serializer = new XmlSerializer(typeof(FDSearchResult));
                using (var reader = new StringReader(response))
                {
                    return (FDSearchResult)serializer.Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                FireLogWarning(string.Format("Error retrieving face pictures for library {0}: {1}", fdID, ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Searches captured faces between two times for up to 100 results from position 1, with
        /// face match information requested. An empty reply is logged as a warning before null is
        /// returned, while request and parsing errors are logged and also give null.
        /// </summary>
        public override FCSearchResult DeviceFaceCaptureSearch(Device device, DateTime startTime, DateTime endTime, string matchLevel = "matched")
        {
            string cmd = "ISAPI/Intelligent/FDLib/FCSearch";
            
            try
            {
                // Times are converted to PRIDEVIO first and then formatted with a literal Z suffix,
                // so local DateTime values match the label they are sent with.
                string data = string.Format(@"<?xml version=""1.0"" encoding=""UTF-8""?>
<FCSearchDescription>
<searchID>{0}</searchID>
<snapStartTime>{1}</snapStartTime>
<snapEndTime>{2}</snapEndTime>
<maxResults>100</maxResults>
<searchResultPosition>1</searchResultPosition>
<faceMatchInfoEnable>true</faceMatchInfoEnable>
</FCSearchDescription>", 
                    Guid.NewGuid(), 
                    startTime.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ"), 
                    endTime.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ"));
                
                string response = SendHttpCommand(device, cmd, false, data, "POST");
                
                if (string.IsNullOrEmpty(response))
                {
                    FireLogWarning("FCSearch: Empty response from device");
                    return null;
                }
                
                var serializer = new XmlSerializer(typeof(FCSearchResult));
                using (var reader = new StringReader(response))
                {
                    return (FCSearchResult)serializer.Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                FireLogWarning(string.Format("Error performing face capture search: {0}", ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Creates a library named libraryName with an empty id and returns the device's raw reply
        /// text; an exception from the request gives an empty string. The name is XML-escaped, so
        /// characters such as &amp; or &lt; cannot break the body.
        /// </summary>
        public override string DeviceFacePictureLibraryAdd(Device device, string libraryName, string faceLibType = "blackList")
        {
            string cmd = "ISAPI/Intelligent/FDLib";
            
            try
            {
                string data = string.Format(@"<?xml version=""1.0"" encoding=""UTF-8""?>
				<CreateFDLibList>
				<CreateFDLib>
				<id></id>
				<name>{0}</name>
				</CreateFDLib>
				</CreateFDLibList>", System.Security.SecurityElement.Escape(libraryName));
                
                return SendHttpCommand(device, cmd, false, data, "POST");
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Renames a library with a PUT of one FDLibBaseCfg entry that carries the escaped FDID and
        /// name and a fixed thresholdValue. It returns true only for a non-empty reply, and request
        /// exceptions are not caught here.
        /// </summary>
        public override bool DeviceFacePictureLibraryUpdate(Device device, string fdId, string libraryName, string faceLibType = "blackList")
        {
            string cmd = "ISAPI/Intelligent/FDLib";
            string data = string.Format(@"<?xml version=""1.0"" encoding=""UTF-8""?>
                <FDLibBaseCfgList>
                <FDLibBaseCfg>
                <id>1</id>
	            <FDID>{0}</FDID>
	            <name>{1}</name>
                <thresholdValue>60</thresholdValue>
                <customInfo/>
                </FDLibBaseCfg>
                </FDLibBaseCfgList>", System.Security.SecurityElement.Escape(fdId), System.Security.SecurityElement.Escape(libraryName));
            
            if (string.IsNullOrEmpty(SendHttpCommand(device, cmd, false, data, "PUT")))
            {
                return false;
            }
            return true;
        }

    }
}

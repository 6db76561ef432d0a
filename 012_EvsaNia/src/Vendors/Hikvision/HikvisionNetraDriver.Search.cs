/*
 * Runs recording, event, smart and license-plate searches against a Hikvision device, collects the
 * hits as SearchResult objects, and fetches snapshot images over HTTP. SDK searches follow an
 * open-then-poll pattern: FindFile or FindFileByEvent copies a condition struct into unmanaged
 * memory and opens a search whose handle is kept in _searchHandle. FindNextFile or
 * FindNextFileByEvent is then called repeatedly, adding to _searchResults until it returns false.
 * The shared fields _searchRequest, _searchResulType and _searchResultDescription carry the
 * request, the wanted result type and the current label between these calls, and MapResultType
 * also writes the label as a side effect. Smart search runs its own handle loop to the end and
 * reports through FireSearchResultsRetrieved, while license-plate search pages through the ISAPI
 * search endpoint in blocks of 50 using XML built by BuildSearchString.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using EvsaNia.Vendors.Hikvision.IsApi;
using static System.Environment;

#endregion

namespace EvsaNia.Vendors.Hikvision {
    public partial class HikvisionNetraDriver : HikvisionDriver {

        /// <summary>
        /// Fetches the picture at pictureUrl, sending the device's user name and password as
        /// network credentials, and decodes it into an Image. A non-success HTTP status makes
        /// GetResponse throw a WebException, so no image is returned in that case; the using blocks
        /// dispose the response and its stream on every path.
        /// </summary>
        public System.Drawing.Image DownloadImage(Device device, string pictureUrl)
        {
            var request = (HttpWebRequest)WebRequest.Create(pictureUrl);
            request.Credentials = new NetworkCredential(device.UserName, device.Password);
            using (var response = (HttpWebResponse)request.GetResponse())
            {
                using (var stream = response.GetResponseStream())
                {
                    // GDI+ may keep reading the stream after FromStream, so the image is read
                    // from an in-memory copy that stays open after this block exits.
                    var memoryStream = new MemoryStream();
                    stream.CopyTo(memoryStream);
                    // Rewind after the copy; without it FromStream would start reading at the end
                    // of the buffer and find no image data.
                    memoryStream.Position = 0;
                    return Image.FromStream(memoryStream);
                }
            }
        }

		/// <summary>
		/// Opens an SDK recording-file search for one camera over the request's date range, closing
		/// any search still open first. searchCommand is passed straight through as the file type.
		/// On success _searchHandle holds the new handle for FindNextFile; on failure it stays
		/// negative and only a warning is logged, so the next FindNextFile returns false at once.
		/// </summary>
		public override void FindFile(int camera, uint searchCommand)
        {
            // A non-negative handle means an earlier search was never closed; closing it here
            // means that handle is not overwritten while still open.
            if (_searchHandle > -1)
            {
                FindClose();
            }

            IntPtr ptrFindCondition = IntPtr.Zero;
            try
            {
                // DateTime.MaxValue marks that the device clock has not been read yet, so
                // GetDeviceDateTime is called at most once even when both ends of the range are
                // open.
                var serverTime = DateTime.MaxValue;
                var dFrom = new DvrTime();

                // Special case, just search last 5 years if search date is empty.
                if (_searchRequest.FromDate == DateTime.MinValue)
                {
                    //CE358893 - just search 10 days if we are using cached data.
                    serverTime = GetDeviceDateTime();
                    // An empty FromDate becomes a window ending at the device clock: 10 days back
                    // when cached data is used, otherwise 5 years back. For a device reporting
                    // noon today, a cached search starts at noon ten days earlier.
                    if (_searchRequest.UseCachedData)
                        dFrom.Set(serverTime.AddDays(-10));
                    else
                        dFrom.Set(serverTime.AddYears(-5));
                }
                else
                {
                    dFrom.Set(_searchRequest.FromDate);
                }

                var dTo = new DvrTime();

                // An open ToDate (DateTime.MaxValue) becomes the device's current time, reusing
                // the clock reading taken for FromDate when one was taken.
                if (_searchRequest.ToDate == DateTime.MaxValue)
                {
                    if (serverTime == DateTime.MaxValue)
                    {
                        serverTime = GetDeviceDateTime();
                    }

                    dTo.Set(serverTime);
                }
                else
                {
                    dTo.Set(_searchRequest.ToDate);
                }

                // The condition turns card-number search off with an empty 32-byte card number,
                // passes Locked as 255, and asks for the Network thin-record stream only when
                // searchThinRecord is exactly 1; any other value leaves StreamType at 0.
                var struFindCond = new NET_DVR_FILECOND_V40
                {
                    Channel = DeviceChannelIndex(camera),
                    FileType = searchCommand,
                    StartTime = dFrom,
                    EndTime = dTo,
                    UseCardNumber = 0,
                    Locked = 255,
                    CardNumber = new byte[32],
                    StreamType = _searchRequest.searchThinRecord == 1 ? (byte)NetraThinRecordType.Network : (byte)0
                };

                // The SDK takes a pointer, so the struct is copied into unmanaged memory; the
                // buffer is released in finally right after the call returns, and FreeHGlobal does
                // nothing for IntPtr.Zero, so the finally also covers an exception thrown before
                // allocation.
                ptrFindCondition = Marshal.AllocHGlobal(Marshal.SizeOf(struFindCond));
                Marshal.StructureToPtr(struFindCond, ptrFindCondition, false);
                // A negative return marks failure; that negative value is exactly what
                // FindNextFile checks before polling.
                _searchHandle = HikvisionInterop.NET_DVR_FindFile_V40(_userId, ptrFindCondition);

                // Only a warning is logged on failure; the open is not retried and no exception
                // reaches the caller.
                if (_searchHandle < 0)
                {
                    var msg = string.Format(
                        CoordinatorText.GetText(TextId.HikvisionSearchExceptionReceivedFileException),
                        GetErrorMessage());
                    FireLogWarning("SDK FindFile() call failed. " + GetErrorMessage());
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptrFindCondition);
            }
        }

		/// <summary>
		/// Reads one entry from the search opened by FindFile and returns whether polling should
		/// continue. True means a file was read (and perhaps added to _searchResults) or the SDK is
		/// still searching; false means there is no open search, or the SDK reported some other
		/// status, in which case the search is closed. camera is only stored on each result and
		/// does not filter anything.
		/// </summary>
		public override bool FindNextFile(int camera)
        {
            IntPtr ptrFindData = IntPtr.Zero;

            // With no open search it returns false without calling the SDK, which is the path
            // taken after a failed FindFile.
            if (_searchHandle < 0)
            {
                return false;
            }

            try
            {
                // A fresh buffer of the result struct's size is allocated on every poll and freed
                // in finally, so the SDK writes into memory that lives only for this one call.
                var findDataSize = Marshal.SizeOf(typeof(NET_DVR_FINDDATA_V30));
                ptrFindData = Marshal.AllocHGlobal(findDataSize);

                var result = (SearchResponse)(int)HikvisionInterop.NET_DVR_FindNextFile_V30(_searchHandle, ptrFindData);
                // The buffer is converted whatever the response is, but its fields are only used
                // in the Success branch.
                var findData =
                    (NET_DVR_FINDDATA_V30)Marshal.PtrToStructure(ptrFindData, typeof(NET_DVR_FINDDATA_V30));

                switch (result)
                {
                    case SearchResponse.Success:

                        var fileName = new string(findData.FileName);
                        var fileSize = findData.FileSize;
                        // The device's date parts are used as they come; a zero or out-of-range
                        // part makes the DateTime constructor throw ArgumentOutOfRangeException.
                        var startTime = new DateTime(findData.StartTime.Year, findData.StartTime.Month,
                            findData.StartTime.Day, findData.StartTime.Hour, findData.StartTime.Minute,
                            findData.StartTime.Second);
                        var endTime = new DateTime(findData.StopTime.Year, findData.StopTime.Month,
                            findData.StopTime.Day, findData.StopTime.Hour, findData.StopTime.Minute,
                            findData.StopTime.Second);

                        // For command-triggered and manual recordings MapResultType also
                        // overwrites _searchResultDescription; for other codes the description
                        // left by earlier files or by the caller stays in place.
                        var searchResultType = MapResultType(findData.FileType);

                        // The filter reads only the first requested event type, so EventTypes must
                        // hold at least one entry. With All, the wanted type is set to this file's
                        // type so the equality test below passes. With Other, a NormalVideo file
                        // gets the schedule text and the wanted type, so it passes too. Any other
                        // case keeps the file only when its mapped type equals the preset
                        // _searchResulType.
                        if (_searchRequest.EventTypes[0] == SearchRequestType.All)
                        {
                            _searchResulType = searchResultType;
                        }
                        else if ((_searchRequest.EventTypes[0] == SearchRequestType.Other &&
                                  searchResultType == SearchResultType.NormalVideo) == true)
                        {
                            _searchResultDescription = CoordinatorText.GetText(TextId.HikvisionCommonSearchSchedule);
                            searchResultType = _searchResulType;
                        }

                        // Example: with Motion wanted, a file with type code 4 maps to Motion and
                        // is kept, while code 2 maps to Text and is dropped, yet the method still
                        // returns true so polling carries on.
                        if (searchResultType == _searchResulType)
                        {
                            // Set Bitwise flag to signify a locked file.

                            var resultType = findData.FileLocked == Convert.ToByte(FileIsLocked.locked)
                                ? _searchResulType | SearchResultType.Locked
                                : _searchResulType & ~SearchResultType.Locked;

                            // The stored type is _searchResulType with the Locked bit ORed in for
                            // a locked file and masked out otherwise, so a Locked bit already set
                            // on _searchResulType never marks an unlocked file.
                            var result1 = new SearchResult(startTime, endTime, Device, camera, resultType,
                                _searchResultDescription, fileName, "", fileSize);
                            _searchResults.Add(result1);
                        }

                        return true;

                    // IsFinding means the device has no entry ready yet; returning true makes the
                    // caller poll again without adding anything.
                    case SearchResponse.IsFinding:
                        return true;

                    // Any other status ends the search: the handle is closed, so a later FindFile
                    // does not find it still open, and false stops the caller's loop.
                    default:
                        FindClose();
                        return false;
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptrFindData);
            }
        }

		/// <summary>
		/// Maps the device's numeric file type to a SearchResultType: 1 and 4 give Motion, 2 Text,
		/// 3 Alarms, 13 and 19 Vca, 5, 6 and 8 Other, and every other code NormalVideo. For 5, 6
		/// and 8 it also writes the matching text into _searchResultDescription, which the result
		/// built next picks up.
		/// </summary>
		public override SearchResultType MapResultType(int ftype)
        {
            switch (ftype)
            {
                case 1:
                case 4:
                    return SearchResultType.Motion;

                case 2:
                    return SearchResultType.Text;

                case 3:
                    return SearchResultType.Alarms;

                case 13:
                case 19:
                    return SearchResultType.Vca;

                case 5:
                    _searchResultDescription = CoordinatorText.GetText(TextId.HikvisionCommonSearchCommandTrigger);
                    return SearchResultType.Other;

                case 6:
                case 8:
                    _searchResultDescription = CoordinatorText.GetText(TextId.HikvisionCommonSearchManuallyRecord);
                    return SearchResultType.Other;

                default:
                    return SearchResultType.NormalVideo;
            }
        }

		/// <summary>
		/// Runs a smart search for one camera to the end and reports the collected results. It
		/// opens a search with a region mask built from the request, polls
		/// FindNextSmartSearchResult until it returns false, then stops the search and fires
		/// FireSearchResultsRetrieved with the whole _searchResults list. A cancellation seen
		/// before the open or between polls returns without firing results; a failed open throws.
		/// </summary>
		private void SearchCameraSmart(int cameraNumber, SearchRequest searchRequest, BackgroundWorker worker)
        {
            if (worker.CancellationPending)
            {
                return;
            }

            var smartSearchParam = new NET_DVR_SMART_SEARCH_PARAM();
            // The device clock is read up front even when both dates are given; an empty FromDate
            // becomes 10 years before it and an open ToDate becomes it.
            var serverTime = GetDeviceDateTime();

            smartSearchParam.StartTime = new DvrTime();
            smartSearchParam.EndTime = new DvrTime();

            // Special case, just search last 10 years if search date is empty.
            if (_searchRequest.FromDate == DateTime.MinValue)
            {
                smartSearchParam.StartTime.Set(serverTime.AddYears(-10));
            }
            else
            {
                smartSearchParam.StartTime.Set(searchRequest.FromDate);
            }

            if (_searchRequest.ToDate == DateTime.MaxValue)
            {
                smartSearchParam.EndTime.Set(serverTime);
            }
            else
            {
                smartSearchParam.EndTime.Set(searchRequest.ToDate);
            }

            // Sensitivity is fixed at 3 and the region mask comes from GetMotionScope, which needs
            // RegionOfInterest to hold at least 22 × 18 = 396 bytes.
            smartSearchParam.ChannelNumber = (byte)DeviceChannelIndex(cameraNumber);
            smartSearchParam.MotionScope = GetMotionScope(searchRequest.RegionOfInterest);
            smartSearchParam.Sensitivity = 3;
            var ptrFindCondition = IntPtr.Zero;
            int searchHandle;

            try
            {
                // As in FindFile, the parameter struct lives in unmanaged memory only for the open
                // call and is freed in finally whether or not the open succeeds.
                ptrFindCondition = Marshal.AllocHGlobal(Marshal.SizeOf(smartSearchParam));
                Marshal.StructureToPtr(smartSearchParam, ptrFindCondition, false);
                searchHandle = HikvisionInterop.NET_DVR_SmartSearch(UserId, ptrFindCondition);
                // The handle is kept in a local rather than _searchHandle, so a smart search
                // leaves any open FindFile or FindFileByEvent search untouched.
                if (searchHandle < 0)
                {
                    throw new Exception("Smart search failed");
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptrFindCondition);
            }

            // Each poll may add one result; cancellation is checked between polls, and the handle
            // is stopped on that path as well before returning.
            while (FindNextSmartSearchResult(searchHandle, cameraNumber))
            {
                if (worker.CancellationPending)
                {
                    HikvisionInterop.NET_DVR_StopSearch(searchHandle);
                    return;
                }
            }

            // Results are reported only after the device returns a status other than Success or
            // IsFinding, once per call of this method.
            HikvisionInterop.NET_DVR_StopSearch(searchHandle);
            FireSearchResultsRetrieved(Device, _searchResults);
        }

		/// <summary>
		/// Polls one smart search result: Success adds a SmartSearch result for cameraNumber with
		/// the device's start and end times and returns true, IsFinding returns true without
		/// adding, and any other status returns false. It never stops the search; the caller owns
		/// the handle and calls NET_DVR_StopSearch.
		/// </summary>
		private bool FindNextSmartSearchResult(int searchHandle, int cameraNumber)
        {
            var ptrFindData = IntPtr.Zero;

            try
            {
                var findDataSize = Marshal.SizeOf(typeof(NET_DVR_SMART_SEARCH_RET));
                ptrFindData = Marshal.AllocHGlobal(findDataSize);

                var result = (SearchResponse)(int)HikvisionInterop.NET_DVR_SearchNextInfo(searchHandle, ptrFindData);

                switch (result)
                {
                    case SearchResponse.Success:

                        // Unlike FindNextFile, the buffer is converted only once the SDK reports
                        // Success.
                        var findData =
                            (NET_DVR_SMART_SEARCH_RET)Marshal.PtrToStructure(ptrFindData,
                                typeof(NET_DVR_SMART_SEARCH_RET));
                        var searchResult = new SearchResult
                        {
                            CameraNumber = cameraNumber,
                            StartTime = new DateTime(findData.StartTime.Year, findData.StartTime.Month,
                                findData.StartTime.Day, findData.StartTime.Hour, findData.StartTime.Minute,
                                findData.StartTime.Second),
                            EndTime = new DateTime(findData.EndTime.Year, findData.EndTime.Month,
                                findData.EndTime.Day, findData.EndTime.Hour, findData.EndTime.Minute,
                                findData.EndTime.Second),
                            Type = SearchResultType.SmartSearch,
                            Device = Device
                        };
                        // Smart-search hits set only camera, times, type and device; name, text
                        // and description are not set here.
                        _searchResults.Add(searchResult);
                        return true;

                    case SearchResponse.IsFinding:
                        return true;

                    default:
                        return false;
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptrFindData);
            }
        }

		/// <summary>
		/// Copies a 22-column by 18-row grid of bytes, stored row after row in regionOfInterest,
		/// into a zero-filled 6144-byte buffer whose rows start 96 bytes apart. Example: row 2,
		/// column 5 is read from 2 × 22 + 5 = 49 and written to 2 × 96 + 5 = 197. Bytes past column
		/// 22 of each row and all rows past 18 stay zero; a regionOfInterest shorter than 396 bytes
		/// makes the copy throw IndexOutOfRangeException.
		/// </summary>
		private byte[] GetMotionScope(byte[] regionOfInterest)
        {
            const int SMART_SEARCH_WIDTH = 22;
            const int SMART_SEARCH_HEIGHT = 18;
            const int SMART_SEARCH_ROW_BYTES = 96;

            var motionScope = new byte[6144];

            for (var y = 0; y < SMART_SEARCH_HEIGHT; y++)
            {
                for (var x = 0; x < SMART_SEARCH_WIDTH; x++)
                {
                    motionScope[(y * SMART_SEARCH_ROW_BYTES) + x] = regionOfInterest[y * SMART_SEARCH_WIDTH + x];
                }
            }

            return motionScope;
        }

		/// <summary>
		/// Opens an SDK event search for one major event type, closing any open search first, and
		/// stores the handle in _searchHandle for FindNextFileByEvent. The time window follows
		/// FindFile, except that an empty FromDate always means 10 years before the device clock.
		/// Alarm, Text, Motion and OhAlarm each fill a type-specific block in the condition's
		/// union; other major types are sent without one. Failure leaves the handle negative and
		/// logs a warning.
		/// </summary>
		protected void FindFileByEvent(int mainEventType)
        {
            if (_searchHandle > -1)
            {
                FindClose();
            }

            IntPtr ptrFindCondition = IntPtr.Zero;
            try
            {
                // Same sentinel as in FindFile: the device clock is read at most once, and only
                // when one end of the range is open.
                var serverTime = DateTime.MaxValue;
                var dFrom = new DvrTime();

                // Special case, just search last 10 years if search date is empty.
                if (_searchRequest.FromDate == DateTime.MinValue)
                {
                    serverTime = GetDeviceDateTime();
                    dFrom.Set(serverTime.AddYears(-10));
                }
                else
                {
                    dFrom.Set(_searchRequest.FromDate);
                }

                var dTo = new DvrTime();

                if (_searchRequest.ToDate == DateTime.MaxValue)
                {
                    if (serverTime == DateTime.MaxValue)
                    {
                        serverTime = GetDeviceDateTime();
                    }

                    dTo.Set(serverTime);
                }
                else
                {
                    dTo.Set(_searchRequest.ToDate);
                }

                // The minor type starts as all-info and EventValue as 0; only the OhAlarm branch
                // below replaces them.
                var struSearchCond = new NET_DVR_SEARCH_EVENT_PARAM();
                struSearchCond.MajorType = (ushort)mainEventType;
                struSearchCond.MinorType = searchinfotype.SEARCH_INFO_TYPE_ALL;
                struSearchCond.StartTime = dFrom;
                struSearchCond.EndTime = dTo;
                struSearchCond.EventValue = 0;
                struSearchCond.InitSearchEventParam();

                //Set the union search parameters
                switch ((ulong)struSearchCond.MajorType)
                {
                    case (int)EventChannelSearchForType.Alarm:
                        // Every alarm input from the first up to _maxInputAlarms is flagged with 1
                        // in the 160-byte list and the rest stay 0; a _maxInputAlarms above 160
                        // throws IndexOutOfRangeException.
                        var struAlarm = new NET_DVR_SEARCH_ALARM_PARAM();
                        struAlarm.AlarmInNumber = new byte[160];
                        for (int loop = 0; loop < _maxInputAlarms; loop++)
                        {
                            struAlarm.AlarmInNumber[loop] = 0x01;
                        }
                        
                        struSearchCond.UnionSearchEventParam.SetAlarmSearchParam(struAlarm);
                        break;

                    case (int)EventChannelSearchForType.Text:
                        // Text search matches TextToFind with MatchCase set to 1 and flags the
                        // channel of each requested camera.
                        var struText = new NET_DVR_SEARCH_TEXTIN_PARAM();
                        struText.Type = (byte)HikvisionTextType.Original;
                        struText.Protocol = (byte)HikvisionTextProtocol.TcpIp;
                        struText.TextCond.MatchCase = 1;
                        struText.TextCond.KeyWords = _searchRequest.TextToFind;
                        struText.ChannelNumber = new byte[64];
                        // Channel indexes are 1-based, so channel n sets byte n - 1; a camera on
                        // channel 3 sets index 2. A channel of 0 or above 64 falls outside the
                        // 64-byte array and throws.
                        for (int loop = 0; loop < _searchRequest.CameraNumbers.Count; loop++)
                        {
                            int camera = _searchRequest.CameraNumbers[loop];
                            int channel = DeviceChannelIndex(camera);
                            struText.ChannelNumber[channel - 1] = 0x01;
                        }

                        struSearchCond.UnionSearchEventParam.SetTextSearchParam(struText);
                        break;

                    case (int)EventChannelSearchForType.Motion:
                        // Motion search flags the requested channels in the same 1-based way as
                        // the text branch, in its own 64-byte array.
                        var struMotion = new NET_DVR_SEARCH_MOTION_PARAM();
                        struMotion.MotDectectChanNum = new byte[64];
                        for (int loop = 0; loop < _searchRequest.CameraNumbers.Count; loop++)
                        {
                            int camera = _searchRequest.CameraNumbers[loop];
                            int channel = DeviceChannelIndex(camera);
                            struMotion.MotDectectChanNum[channel - 1] = 0x01;
                        }

                        struSearchCond.UnionSearchEventParam.SetMotionSearchParam(struMotion);
                        break;

                    case (int)EventChannelSearchForType.OhAlarm:
                        // For OhAlarm the minor type comes from the request's flags, and
                        // EventValue switches the search to by-value matching on the panel list
                        // below.
                        struSearchCond.MinorType = GetHikvisionOhAlarmMinorType(_searchRequest.OhAlarm);
                        struSearchCond.EventValue = (int)searcheventdata.SEARCH_EVENE_BYVALUE;
                        var struSearch = new Search_OHParam_ByValue();
                        struSearch.PanelNum = new byte[128];
                        // Entries 0 to 2 get panel numbers 1, 2 and 3; the remaining 125 entries
                        // are set to 0xFF.
                        for (int loop = 0; loop < 128; loop++)
                        {
                            // it is noted that the panel number starts from 1
                            if (loop < 3)
                            {
                                struSearch.PanelNum[loop] = (byte)(loop + 1);
                            }
                            else
                            {
                                struSearch.PanelNum[loop] = 0xFF;
                            }
                        }

                        struSearchCond.UnionSearchEventParam.SetOhAlarmSearchParam(struSearch);
                        break;
                }

                var findConditionSize = Marshal.SizeOf(struSearchCond);

                ptrFindCondition = Marshal.AllocHGlobal(findConditionSize);

                // The condition is copied out only after the switch, so the union block set above
                // is included; the buffer is freed in finally once the open call returns.
                Marshal.StructureToPtr(struSearchCond, ptrFindCondition, false);

                _searchHandle = HikvisionInterop.NET_DVR_FindFileByEvent(_userId, ptrFindCondition);

                // Here the warning carries the localized message with the SDK error text; no
                // exception is raised.
                if (_searchHandle < 0)
                {
                    var msg = string.Format(
                        CoordinatorText.GetText(TextId.HikvisionSearchExceptionReceivedFileException),
                        GetErrorMessage());
                    FireLogWarning(msg);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptrFindCondition);
            }
        }

		/// <summary>
		/// Polls one event from the search opened by FindFileByEvent and turns it into zero or more
		/// SearchResults. Returns true after a handled event or while the SDK is still searching.
		/// Returns false when no search is open, when an event has no start time, or on
		/// FileException, which is raised through FireException; in those cases the handle is left
		/// as it is. Any other status closes the search before returning false.
		/// </summary>
		protected bool FindNextFileByEvent()
        {
            IntPtr ptrFindData = IntPtr.Zero;

            if (_searchHandle < 0)
            {
                return false;
            }

            try
            {
                var findDataSize = Marshal.SizeOf(typeof(NET_DVR_SEARCH_EVENT_RET));
                ptrFindData = Marshal.AllocHGlobal(findDataSize);

                var result = (SearchResponse)HikvisionInterop.NET_DVR_FindNextEvent(_searchHandle, ptrFindData);
                var findData =
                    (NET_DVR_SEARCH_EVENT_RET)Marshal.PtrToStructure(ptrFindData,
                        typeof(NET_DVR_SEARCH_EVENT_RET));

                switch (result)
                {
                    case SearchResponse.Success:

                        // A start time of DateTime.MinValue ends polling without adding a result
                        // and without closing the handle.
                        var startTime = findData.StartTime.AsDateTime;
                        if (startTime == DateTime.MinValue)
                        {
                            return false;
                        }

                        // Example: an alarm starting at 10:00:00 with no end time gets 10:00:01
                        // below, and then 10:01:01 after the Alarms extension.
                        var endTime = findData.EndTime.AsDateTime;
                        if (endTime == DateTime.MinValue)
                        {
                            // Alarm events do not have endtimes for some reason
                            endTime = startTime.AddSeconds(1);
                        }

                        if (_searchResulType == SearchResultType.Alarms)
                        {
                            // Lengthen alarms by a minute. Keeps search window tidy.
                            endTime = endTime.AddMinutes(1);
                        }
                        
                        // camera and hasVideo are reset for each requested camera in every branch;
                        // Channels[channel - 1] is the device's flag for that 1-based channel, and
                        // only the value 1 counts as video.
                        int camera = 0;
                        bool hasVideo = false;
                        int channel;

                        switch (findData.MajorType)
                        {
                            // Motion and text events yield one result per requested camera whose
                            // channel flag is set, all sharing the same times, type and current
                            // description; an event on no requested channel adds nothing.
                            case (int)EventChannelSearchForType.Motion:
                            case (int)EventChannelSearchForType.Text:

                                foreach (var cam in _searchRequest.CameraNumbers)
                                {
                                    camera = cam;
                                    hasVideo = false;
                                    channel = DeviceChannelIndex(camera);

                                    if (findData.Channels[channel - 1] == 0x01)
                                    {
                                        hasVideo = true;
                                    }

                                    if (hasVideo)
                                    {
                                        var result1 = new SearchResult(startTime, endTime, Device, camera,
                                            _searchResulType,
                                            _searchResultDescription, string.Empty, string.Empty, 0);
                                        _searchResults.Add(result1);
                                    }
                                }

                                break;

                            case (int)EventChannelSearchForType.Alarm:
                                // The device numbers alarm inputs from 0, so 1 is added for the
                                // label: input 0 is shown as input 1.
                                var alarm = findData.UnionSearchEventRet.AlarmResults.AlarmInputNumber + 1;
                                _searchResultDescription = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsGroupBoxAlarmInputs) + " " + alarm;
                                var addedOne = false;
                                foreach (var cam in _searchRequest.CameraNumbers)
                                {
                                    camera = cam;
                                    hasVideo = false;
                                    channel = DeviceChannelIndex(camera);

                                    if (findData.Channels[channel - 1] == 0x01)
                                    {
                                        hasVideo = true;
                                    }

                                    if (hasVideo)
                                    {
                                        var result1 = new SearchResult(startTime, endTime, Device, camera,
                                            _searchResulType,
                                            _searchResultDescription, string.Empty, string.Empty, 0);
                                        _searchResults.Add(result1);
                                        addedOne = true;
                                    }
                                }

                                // When no requested camera has the alarm's channel flag, one
                                // result with camera -1 is added so the alarm still appears in the
                                // list.
                                if (addedOne == false)
                                {
                                    var result2 = new SearchResult(startTime, endTime, Device, -1, _searchResulType,
                                        _searchResultDescription, string.Empty, string.Empty, 0);
                                    _searchResults.Add(result2);
                                }

                                break;

                            case (int)EventChannelSearchForType.OhAlarm:
                                // An empty description means this event kind was not in the
                                // request, so it is skipped; otherwise results are added per
                                // camera with the same -1 fallback as alarms.
                                _searchResultDescription = MatchRequestAlarmOhType(findData.MinorType);
                                if (string.IsNullOrEmpty(_searchResultDescription) == false)
                                {
                                    addedOne = false;
                                    foreach (var cam in _searchRequest.CameraNumbers)
                                    {
                                        camera = cam;
                                        hasVideo = false;
                                        channel = DeviceChannelIndex(camera);

                                        if (findData.Channels[channel - 1] == 0x01)
                                        {
                                            hasVideo = true;
                                        }

                                        if (hasVideo)
                                        {
                                            var result1 = new SearchResult(startTime, endTime, Device, camera,
                                                _searchResulType, _searchResultDescription, string.Empty,
                                                string.Empty, 0);
                                            _searchResults.Add(result1);
                                            addedOne = true;
                                        }
                                    }

                                    if (addedOne == false)
                                    {
                                        var result2 = new SearchResult(startTime, endTime, Device, -1, _searchResulType,
                                            _searchResultDescription, string.Empty, string.Empty, 0);
                                        _searchResults.Add(result2);
                                    }
                                }

                                break;
                        }

                        return true;

                    case SearchResponse.IsFinding:
                        return true;

                    // A file exception is reported through FireException and stops polling, and
                    // the search handle stays open on this path.
                    case SearchResponse.FileException:
                        var msg = string.Format(
                            CoordinatorText.GetText(TextId.HikvisionSearchExceptionReceivedFileException),
                            GetErrorMessage());
                        FireException(new Exception(msg));
                        return false;

                    default:
                        FindClose();
                        return false;
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptrFindData);
            }
        }

		/// <summary>
		/// Converts the request's OH alarm flags to one SDK minor type. All returns the all-info
		/// value. Every other candidate is tested with (ohminor | candidate) == candidate, which
		/// holds only when ohminor sets no bit outside that candidate; the first candidate in the
		/// chain that passes decides, and a value that passes none yields 65535.
		/// </summary>
		protected ushort GetHikvisionOhAlarmMinorType(OhAlarmSearchType ohminor)
        {
            if (ohminor == OhAlarmSearchType.All)
            {
                return searchinfotype.SEARCH_INFO_TYPE_ALL;
            }

            ushort minorType = 0;
            if ((ohminor | OhAlarmSearchType.Intrusion_BA) == OhAlarmSearchType.Intrusion_BA)
            {
                minorType = (ushort)OH_EVENT_TYPE.OH_EVENT_BA;
            }
            else if ((ohminor | OhAlarmSearchType.Intrusion_EA) == OhAlarmSearchType.Intrusion_EA)
            {
                minorType = (ushort)OH_EVENT_TYPE.OH_EVENT_EA;
            }
            else if ((ohminor | OhAlarmSearchType.Intrusion_FA) == OhAlarmSearchType.Intrusion_FA)
            {
                minorType = (ushort)OH_EVENT_TYPE.OH_EVENT_FA;
            }
            else if ((ohminor | OhAlarmSearchType.Intrusion_GA) == OhAlarmSearchType.Intrusion_GA)
            {
                minorType = (ushort)OH_EVENT_TYPE.OH_EVENT_GA;
            }
            else if ((ohminor | OhAlarmSearchType.Intrusion_HA) == OhAlarmSearchType.Intrusion_HA)
            {
                minorType = (ushort)OH_EVENT_TYPE.OH_EVENT_HA;
            }
            else if ((ohminor | OhAlarmSearchType.Intrusion_JA) == OhAlarmSearchType.Intrusion_JA)
            {
                minorType = (ushort)OH_EVENT_TYPE.OH_EVENT_JA;
            }
            else if ((ohminor | OhAlarmSearchType.Intrusion_KA) == OhAlarmSearchType.Intrusion_KA)
            {
                minorType = (ushort)OH_EVENT_TYPE.OH_EVENT_KA;
            }
            else if ((ohminor | OhAlarmSearchType.Intrusion_MA) == OhAlarmSearchType.Intrusion_MA)
            {
                minorType = (ushort)OH_EVENT_TYPE.OH_EVENT_MA;
            }
            else if ((ohminor | OhAlarmSearchType.Intrusion_PA) == OhAlarmSearchType.Intrusion_PA)
            {
                minorType = (ushort)OH_EVENT_TYPE.OH_EVENT_PA;
            }
            else if ((ohminor | OhAlarmSearchType.Intrusion_QA) == OhAlarmSearchType.Intrusion_QA)
            {
                minorType = (ushort)OH_EVENT_TYPE.OH_EVENT_QA;
            }
            else if ((ohminor | OhAlarmSearchType.Intrusion_TA) == OhAlarmSearchType.Intrusion_TA)
            {
                minorType = (ushort)OH_EVENT_TYPE.OH_EVENT_TA;
            }
            else if ((ohminor | OhAlarmSearchType.Intrusion_UA) == OhAlarmSearchType.Intrusion_UA)
            {
                minorType = (ushort)OH_EVENT_TYPE.OH_EVENT_UA;
            }
            else if ((ohminor | OhAlarmSearchType.Intrusion_WA) == OhAlarmSearchType.Intrusion_WA)
            {
                minorType = (ushort)OH_EVENT_TYPE.OH_EVENT_WA;
            }
            else if ((ohminor | OhAlarmSearchType.Intrusion_ZA) == OhAlarmSearchType.Intrusion_ZA)
            {
                minorType = (ushort)OH_EVENT_TYPE.OH_EVENT_ZA;
            }
            else if ((ohminor | OhAlarmSearchType.Arming) == OhAlarmSearchType.Arming)
            {
                minorType = (ushort)OH_EVENT_TYPE.OH_EVENT_C;
            }
            else if ((ohminor | OhAlarmSearchType.Disarming) == OhAlarmSearchType.Disarming)
            {
                minorType = (ushort)OH_EVENT_TYPE.OH_EVENT_O;
            }
            else if ((ohminor | OhAlarmSearchType.Heartbeat) == OhAlarmSearchType.Heartbeat)
            {
                minorType = (ushort)OH_EVENT_TYPE.OH_EVENT_HEARTBEAT;
            }
            else
            {
                minorType = (ushort)65535;
            }

            return minorType;
        }

		/// <summary>
		/// Returns the display text for an OH event minor type, or an empty string when that kind
		/// was not requested. Each listed type maps to a localized text and its request flag; any
		/// other type uses the enum's ToString text and the All flag, so it is shown only when the
		/// request contains every bit of All.
		/// </summary>
		protected string MatchRequestAlarmOhType(ushort minorType)
        {
            var result = string.Empty;
            var s = OhAlarmSearchType.None;

            switch ((OH_EVENT_TYPE)minorType)
            {
                case OH_EVENT_TYPE.OH_EVENT_C:
                    result = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHArming);
                    s |= OhAlarmSearchType.Arming;
                    break;
                case OH_EVENT_TYPE.OH_EVENT_O:
                    result = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHDisarming);
                    s |= OhAlarmSearchType.Disarming;
                    break;
                case OH_EVENT_TYPE.OH_EVENT_HEARTBEAT:
                    result = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHHeartbeat);
                    s |= OhAlarmSearchType.Heartbeat;
                    break;
                case OH_EVENT_TYPE.OH_EVENT_BA:
                    result = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionBA);
                    s |= OhAlarmSearchType.Intrusion_BA;
                    break;
                case OH_EVENT_TYPE.OH_EVENT_EA:
                    result = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionEA);
                    s |= OhAlarmSearchType.Intrusion_EA;
                    break;
                case OH_EVENT_TYPE.OH_EVENT_FA:
                    result = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionFA);
                    s |= OhAlarmSearchType.Intrusion_FA;
                    break;
                case OH_EVENT_TYPE.OH_EVENT_GA:
                    result = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionGA);
                    s |= OhAlarmSearchType.Intrusion_GA;
                    break;
                case OH_EVENT_TYPE.OH_EVENT_HA:
                    result = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionHA);
                    s |= OhAlarmSearchType.Intrusion_HA;
                    break;
                case OH_EVENT_TYPE.OH_EVENT_JA:
                    result = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionJA);
                    s |= OhAlarmSearchType.Intrusion_JA;
                    break;
                case OH_EVENT_TYPE.OH_EVENT_KA:
                    result = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionKA);
                    s |= OhAlarmSearchType.Intrusion_KA;
                    break;
                case OH_EVENT_TYPE.OH_EVENT_MA:
                    result = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionMA);
                    s |= OhAlarmSearchType.Intrusion_MA;
                    break;
                case OH_EVENT_TYPE.OH_EVENT_PA:
                    result = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionPA);
                    s |= OhAlarmSearchType.Intrusion_PA;
                    break;
                case OH_EVENT_TYPE.OH_EVENT_QA:
                    s |= OhAlarmSearchType.Intrusion_QA;
                    result = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionQA);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_TA:
                    s |= OhAlarmSearchType.Intrusion_TA;
                    result = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionTA);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_UA:
                    s |= OhAlarmSearchType.Intrusion_UA;
                    result = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionUA);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_WA:
                    s |= OhAlarmSearchType.Intrusion_WA;
                    result = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionWA);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_ZA:
                    s |= OhAlarmSearchType.Intrusion_ZA;
                    result = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionZA);
                    break;
                default:
                    s |= OhAlarmSearchType.All;
                    // For a value not defined in OH_EVENT_TYPE, ToString yields the number itself,
                    // so the label is the numeric code.
                    result = string.Format("{0}", ((OH_EVENT_TYPE)minorType).ToString());
                    break;
            }

            // The request must contain all bits of the matched flag; a partial overlap returns an
            // empty string, which FindNextFileByEvent treats as not requested.
            if ((_searchRequest.OhAlarm & s) == s)
            {
                return result;
            }

            return string.Empty;
        }

        /// <summary>
        ///     Single step for retrieving license plate info from a camera, for network based cameras.
        /// </summary>
        public override int DoLicensePlateSearch(SearchRequest request, int cameraNumber, string id, ref int searchIndex,
            ref bool hasMoreItems, ref List<SearchResult> results)
        {
            // Fetches one page of plate matches per call, adds them to results, raises searchIndex
            // for the next page and sets hasMoreItems from the reply status. It returns the
            // device's numOfMatches, or 0 when that does not parse or when there is no camera, no
            // response, no parsed reply or no match list; in those early returns results,
            // searchIndex and hasMoreItems are left as they were.
            var camera = GetCamera(cameraNumber);

            if (camera == null)
            {
                return 0;
            }

            string contentToSend;

            // For Tvr17 and Tvr18, a slot at or above DigitalChannelIndexBase is renumbered to
            // follow the _defaultCameras channels: slot DigitalChannelIndexBase + 2 becomes
            // _defaultCameras + 2.
            if (camera.Device.Type == DeviceType.Tvr17 || camera.Device.Type == DeviceType.Tvr18)
            {
                var channelIndex = DeviceChannelIndex(camera.Slot);

                if (camera.Slot >= DigitalChannelIndexBase)
                {
                    channelIndex = _defaultCameras + (camera.Slot - DigitalChannelIndexBase);
                }

                contentToSend = BuildSearchString(request, channelIndex, id, searchIndex);
            }
            else
            {
                // Other device types use the people-density request when PeopleDensity is among
                // the event types, and the plain plate request otherwise, including when no event
                // types are given.
                if (request.EventTypes.Count > 0)
                {
                    if (request.EventTypes.Contains(SearchRequestType.PeopleDensity))
                    {
                        contentToSend = BuildSearchStringPeopleDensity(request, DeviceChannelIndexGet(camera), id,
                            searchIndex);
                    }
                    else
                    {
                        contentToSend = BuildSearchString(request, DeviceChannelIndexGet(camera), id, searchIndex);
                    }
                }
                else
                {
                    contentToSend = BuildSearchString(request, DeviceChannelIndexGet(camera), id, searchIndex);
                }
            }

            // Do the search.
            var uri = "ISAPI/ContentMgmt/search";
            var timeout = 60000;
            // The search XML is POSTed to the ISAPI content search endpoint; a null or empty reply
            // is treated as no results.
            var responseContent = SendHttpCommand(_device, uri, false, contentToSend, "POST", timeout);

            if (string.IsNullOrEmpty(responseContent))
            {
                return 0;
            }

            // Parse the reply
            var result = (CMSearchResult)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CMSearchResult), responseContent);

            if (result == null)
            {
                return 0;
            }

            if (result.matchList == null)
            {
                return 0;
            }

            // Each match reads only the first element of its segment, metadata and time-span
            // arrays, so an empty array there throws IndexOutOfRangeException. The plate text is
            // taken from the playback URI and reused as the description.
            foreach (var match in result.matchList)
            {
                var searchResult = new SearchResult();
                searchResult.CameraNumber = cameraNumber;
                searchResult.Device = camera.Device;
                searchResult.Name = match.mediaSegmentDescriptor[0].playbackURI;
                searchResult.Type = GetTypeFromString(match.metadataMatches[0].metadataDescriptor);
                var licensePlate = GetLicensePlateFromUrl(match.mediaSegmentDescriptor[0].playbackURI);
                searchResult.Text = licensePlate;
                searchResult.Description = searchResult.Text;
                var startTime = DateTime.MinValue;
                var endTime = DateTime.MinValue;
                // If a time cannot be parsed, it stays DateTime.MinValue. Parsed times are
                // converted to PRIDEVIO.
                DateTime.TryParse(match.timeSpan[0].startTime, CultureInfo.InvariantCulture,
                    DateTimeStyles.AdjustToUniversal, out startTime);
                DateTime.TryParse(match.timeSpan[0].endTime, CultureInfo.InvariantCulture,
                    DateTimeStyles.AdjustToUniversal, out endTime);
                searchResult.StartTime = startTime;
                searchResult.EndTime = endTime;
                results.Add(searchResult);
            }

            // The status is compared with MORE ignoring case; searchIndex goes up by one so the
            // next call asks BuildSearchString for the next block of 50.
            hasMoreItems = result.responseStatusStrg.Equals("MORE", StringComparison.CurrentCultureIgnoreCase);
            var available = 0;
            int.TryParse(result.numOfMatches, out available);
            searchIndex = searchIndex + 1;
            return available;
        }

        /// <summary>
        ///     Builds search string to send.
        /// </summary>
        private string BuildSearchString(SearchRequest request, int channelIndex, string id, int searchIndex)
        {
            // make search description
            var contentToSend = new CMSearchDescription();

            // id
            contentToSend.searchID = id;

            // track list
            contentToSend.trackList = new CMSearchDescriptionTrackList[1];
            contentToSend.trackList[0] = new CMSearchDescriptionTrackList();
            // Track IDs come from the channel index: 0 gives 101, any other index n gives n × 100
            // + 3, so channel 2 becomes 203.
            contentToSend.trackList[0].trackID =
                channelIndex == 0 ? "101" : string.Format("{0}", (channelIndex * 100) + 3);

            // time span
            contentToSend.timeSpanList = new CMSearchDescriptionTimeSpanListTimeSpan[1];
            contentToSend.timeSpanList[0] = new CMSearchDescriptionTimeSpanListTimeSpan();
            // Dates are written in the sortable yyyy-MM-ddTHH:mm:ss form with a literal Z
            // appended; no time-zone conversion happens here, so the request's values are sent as
            // if already UTC.
            contentToSend.timeSpanList[0].startTime = string.Format("{0}Z", request.FromDate.ToString("s"));
            contentToSend.timeSpanList[0].endTime = string.Format("{0}Z", request.ToDate.ToString("s"));
            contentToSend.contentTypeList = new CMSearchDescriptionContentTypeList[1];
            contentToSend.contentTypeList[0] = new CMSearchDescriptionContentTypeList();
            contentToSend.contentTypeList[0].contentType = "metadata";
            /*
             * In ISAPI, each search request can yield a maximum of 50 results. We will send a maximumResults
             * with the value 50 and we will use searchResultPosition to remain in sync with the other drivers
             * so we know when to stop.
             */

            contentToSend.maxResults = "50";
            
            // The start position is 50 times the page index: page 0 starts at 0 and page 3 at 150,
            // matching the maxResults of 50.
            contentToSend.searchResultPostion = (50 * searchIndex).ToString();
            contentToSend.metadataList = new CMSearchDescriptionMetadataList[1];
            contentToSend.metadataList[0] = new CMSearchDescriptionMetadataList();
            // Only vehicle-detection metadata is searched, filtered by the request's plate mask,
            // with country sent as the string 255.
            contentToSend.metadataList[0].metadataDescriptor = "//recordType.meta.std-cgi.com/vehicleDetection";
            contentToSend.metadataList[0].SearchProperity =
                new CMSearchDescriptionMetadataListSearchProperity[1];
            contentToSend.metadataList[0].SearchProperity[0] =
                new CMSearchDescriptionMetadataListSearchProperity();
            contentToSend.metadataList[0].SearchProperity[0].plateSearchMask = request.LicensePlateText;
            contentToSend.metadataList[0].SearchProperity[0].country = "255";

            // The description object is serialized to XML text, which DoLicensePlateSearch sends
            // as the request body.
            return ConfigUtilities.GetXmlFromSerializedObject(typeof(CMSearchDescription), contentToSend);
        }
    }
}

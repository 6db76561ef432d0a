/*
 * Holds one recording clip's header: session, start and end times, an index, and one-byte camera,
 * alarm, video-loss and event bitmaps. FillClipHeader parses a header record at a given offset,
 * and ExtractCameraEventsInfo picks a single search result type for one camera from those bitmaps.
 */
using System;
using System.Collections.Generic;
using System.Collections;
namespace EvsaNia.Vendors.GE
{
    public class LegacyMv3MiniHeader
    {
        public Dictionary<int, bool> inputsEnabled  = new Dictionary<int, bool>();
        public DateTime _sessionTime;
        public DateTime _startTime;
        public DateTime _endTime;
        public uint _index;
        public Device _device;
        public byte _cameraMap;
        public byte _alarmMap;
        public byte _videolossMap;
        public byte _eventMap;
        public bool _protectedFlag;

        public LegacyMv3MiniHeader(DateTime sessionTime, DateTime startTime, DateTime endTime, uint index, Device device, byte cameraMap, byte alarmMap, byte videolossMap, byte eventMap)
        {
            _sessionTime = sessionTime;
            _startTime = startTime;
            _endTime = endTime;
            _index = index;
            _device = device;
            _cameraMap = cameraMap;
            _alarmMap = alarmMap;
            _videolossMap = videolossMap;
            _eventMap = eventMap;
        }

        private LegacyMv3MiniHeader FillClipHeader(byte[] Arr, int Offset)
        {
            try
            {
                // Record layout from Offset: session time at 0, start at 4, end at 8, index at 12,
                // then the map bytes at 27 to 30.
                DateTime sessionTime = Utilities.DateAddCustom(Utilities.ConvertBytesToLong(Arr, Offset + 0, 4));
                DateTime startTime = Utilities.DateAddCustom(Utilities.ConvertBytesToLong(Arr, Offset + 4, 4));
                DateTime endTime = Utilities.DateAddCustom(Utilities.ConvertBytesToLong(Arr, Offset + 8, 4));
                uint index = (uint)Utilities.ConvertBytesToInt(Arr, Offset + 12, 4);
                byte cameraMap = Arr[Offset + 27];
                byte alarmMap = Arr[Offset + 28];
                byte eventMap;
                byte videolossMap = Arr[Offset + 29];
                eventMap = Arr[Offset + 30];

                return new LegacyMv3MiniHeader(sessionTime, startTime, endTime, index, _device, cameraMap, alarmMap, videolossMap,
                    eventMap);
            }
            catch (Exception ex)
            {
                // Any parse failure is rethrown with this message, for example when fewer than 31
                // bytes remain after Offset.
                throw new Exception("Error in Fill Mini Header", ex);
            }
        }

        private SearchResult ExtractCameraEventsInfo(LegacyMv3MiniHeader miniHeader, int cameraNumber)
        {
            SearchResultType eventType = SearchResultType.NormalVideo;

            // A one-byte BitArray has 8 bits with bit 0 as the lowest, so cameraNumber must be 0
            // to 7; an alarm map of 0x05 flags cameras 0 and 2.
            var camMap = new BitArray(new []{miniHeader._alarmMap});
            //imp. Order of flags is important here. A later flag overwrites all the former ones.
            if (camMap[cameraNumber])
            {
                eventType = SearchResultType.Alarms;
            }

            camMap = new BitArray(new []{miniHeader._eventMap});
            if (camMap[cameraNumber])
            {
                eventType = SearchResultType.Event;
            }

            camMap = new BitArray(new[] { miniHeader._videolossMap});
            if (camMap[cameraNumber])
            {
                eventType = SearchResultType.VideoLoss;
            }
            // Checked last, so a protected clip reports Protected whatever its maps say; an alarm
            // map of 0x04 and an event map of 0x04 give Event for camera 2.
            if (miniHeader._protectedFlag)
            {
                eventType = SearchResultType.Protected;
            }
            return new SearchResult(miniHeader._startTime, miniHeader._endTime, _device, cameraNumber, eventType, "", "", "",
                2048L);
        }
    }
}

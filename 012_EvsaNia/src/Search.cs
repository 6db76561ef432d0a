/*
 * Defines the criteria of a search and the records it returns. SearchRequest keeps event types in
 * a list that IncludeEvent treats as a set, and it accumulates alarm kinds into VcaAlarm and
 * OhAlarm by bitwise OR. SearchResult is a plain record of one match, with constructors that fill
 * the time span, device, camera and descriptive fields.
 */
using System;
using System.Collections.Generic;

namespace EvsaNia
{
    public class SearchRequest
    {
        public DateTime FromDate;
        public DateTime ToDate;
        public string TextToFind;
        public string LicensePlateText;
        public string LicensePlateType;
        public byte[] RegionOfInterest;
        public byte searchThinRecord;
        public VcaAlarmType VcaAlarm;
        public bool UseCachedData;
        public OhAlarmSearchType OhAlarm;
        /// <summary>
        /// These three start as new, empty objects, so a fresh request holds no null here, though
        /// the public fields can be reassigned.
        /// </summary>
        public List<int> CameraNumbers = new List<int>();
        public List<SearchRequestType> EventTypes = new List<SearchRequestType>();
        public GpsRegion GpsRegion = new GpsRegion();

        /// <summary>
        /// Scans the list linearly and treats a null list as containing nothing, so it returns
        /// false rather than throwing.
        /// </summary>
        public bool ContainsEvent(SearchRequestType type)
        {
            if (this.EventTypes == null)
            {
                return false;
            }

            foreach (SearchRequestType eventType in this.EventTypes)
            {
                if (eventType == type)
                {
                    return true;
                }
            }

            return false;
        }

        public void IncludeEvent(SearchRequestType type)
        {
            // Checking first keeps each type in the list at most once; including the same type
            // twice leaves a single entry.
            if (this.ContainsEvent(type))
            {
                return;
            }

            // Recreates the list if a caller set EventTypes to null, so the Add below cannot
            // throw.
            if (this.EventTypes == null)
            {
                this.EventTypes = new List<SearchRequestType>();
            }

            this.EventTypes.Add(type);
        }

        public void IncludeVcaAlarmType(VcaAlarmType type)
        {
            // Combines the new bits with those already set, e.g. a current value of 1 combined
            // with 4 gives 5. Adding the same type again changes nothing, and no method here
            // clears a bit.
            this.VcaAlarm |= type;
        }
        
        public void IncludeOhAlarmType(OhAlarmSearchType type)
        {
            this.OhAlarm |= type;
        }
    }

    public class SearchResult
    {
        /// <summary>
        /// Id starts at -1 and no constructor sets it, so every new result holds -1 until a caller
        /// assigns one.
        /// </summary>
        private int _id = -1;
        private DateTime _startTime;
        private DateTime _endTime;
        private Device _device;
        private int _cameraNumber;
        private SearchResultType _type;
        /// <summary>
        /// Name and Text default to empty strings but Description defaults to null, so a result
        /// made with the parameterless constructor has a null Description.
        /// </summary>
        private string _name = string.Empty;
        private string _description;
        private string _text = string.Empty;
        private long _size;
        private object _tag;
        private TimeSpan _preDuration;
        private TimeSpan _postDuration;
        private SearchResultPriority _priority;

        public SearchResult()
        {
        }

        /// <summary>
        /// Delegates to the nine-argument constructor with an empty description, name and text and
        /// a size of 0. PreDuration and PostDuration stay TimeSpan.Zero, and Priority keeps its
        /// default value.
        /// </summary>
        public SearchResult(DateTime startTime, DateTime endTime, Device device, int cameraNumber, SearchResultType flags)
            : this(startTime, endTime, device, cameraNumber, flags, "", "", "", 0)
        {
        }

        public SearchResult(DateTime startTime, DateTime endTime, Device device, int cameraNumber, SearchResultType flags, string description, string name, string text, long size)
        {
            _startTime = startTime;
            _device = device;
            _cameraNumber = cameraNumber;
            _endTime = endTime;
            _type = flags;
            _name = name;
            _description = description;
            _text = text;
            _size = size;
        }

        /// <summary>
        /// Sets the same fields as the nine-argument constructor without calling it, then also sets
        /// the durations and priority; a new field must be assigned in both constructors.
        /// </summary>
        public SearchResult(DateTime startTime, DateTime endTime, Device device, int cameraNumber, SearchResultType flags, string description, string name, string text, long size, TimeSpan preDuration, TimeSpan postDuration, SearchResultPriority priority)
        {
            _startTime = startTime;
            _device = device;
            _cameraNumber = cameraNumber;
            _endTime = endTime;
            _type = flags;
            _name = name;
            _description = description;
            _text = text;
            _size = size;
            _preDuration = preDuration;
            _postDuration = postDuration;
            _priority = priority;
        }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public DateTime StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        public DateTime EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        public Device Device
        {
            get { return _device; }
            set { _device = value; }
        }

        public int CameraNumber
        {
            get { return _cameraNumber; }
            set { _cameraNumber = value; }
        }

        public SearchResultType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public long Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        public TimeSpan PreDuration
        {
            get { return _preDuration; }
            set { _preDuration = value; }
        }

        public TimeSpan PostDuration
        {
            get { return _postDuration; }
            set { _postDuration = value; }
        }

        public SearchResultPriority Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }
    }
}

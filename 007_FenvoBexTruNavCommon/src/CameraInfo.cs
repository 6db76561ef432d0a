using System;
using System.Collections.Generic;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// What the product keeps about a camera beside the camera itself: it travels on the camera's
    /// Tag. Settings is stored as XML in the camera row (CameraInfo column).
    /// </summary>
    public class CameraInfo
    {
        public CameraSettings Settings { get; set; }
        public bool IsLicensed { get; set; }
        /// <summary>The camera is assigned to the event monitor (a user setting).</summary>
        public bool IsHotTile { get; set; }
        /// <summary>Set by the permission editor: any permission is set on this camera.</summary>
        public bool HasPermissions { get; set; }

        // Camera analysis (client): the results per day, the days still to request and the request in flight.
        public Dictionary<DateTime, List<SearchResult>> CameraAnalysisData { get; } = new Dictionary<DateTime, List<SearchResult>>();
        public List<DateTime> CameraAnalysisDaysRange { get; } = new List<DateTime>();
        public DateTime CameraAnalysisRequestedDay { get; set; }
        public DateTime CameraAnalysisRequesteTimeStamp { get; set; }
    }
}

using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.Hikvision.FaceDetection
{
    /// <summary>
    /// The face picture libraries a recorder holds (its FDLibBaseCfgList reply).
    /// </summary>
    [XmlRoot("FDLibBaseCfgList")]
    public class FacePictureLibrary
    {
        [XmlElement("FDLibBaseCfg")]
        public List<FacePictureLibraryEntry> Libraries { get; set; }
    }

    public class FacePictureLibraryEntry
    {
        public string FDID { get; set; }
        public string name { get; set; }
        public string faceLibType { get; set; }
    }

    /// <summary>
    /// The pictures found in one face library.
    /// </summary>
    [XmlRoot("FDSearchResult")]
    public class FDSearchResult
    {
    }

    /// <summary>
    /// The faces captured by the cameras in a time span.
    /// </summary>
    [XmlRoot("FCSearchResult")]
    public class FCSearchResult
    {
        public FCMatchList MatchList { get; set; }
    }

    public class FCMatchList
    {
        [XmlElement("MatchElement")]
        public List<FCMatchElement> MatchElements { get; set; }
    }

    public class FCMatchElement
    {
        [XmlElement("channelID")]
        public int ChannelID { get; set; }
        [XmlElement("snapTime")]
        public string SnapTime { get; set; }
        [XmlElement("name")]
        public string Name { get; set; }
        [XmlElement("snapPicURL")]
        public string SnapPicURL { get; set; }
        [XmlElement("facePicURL")]
        public string FacePicURL { get; set; }

        /// <summary>
        /// The capture time as a local time; DateTime.MinValue when the device sent none.
        /// </summary>
        public DateTime GetSnapTime()
        {
            DateTime time;
            return DateTime.TryParse(SnapTime, out time) ? time : DateTime.MinValue;
        }
    }
}

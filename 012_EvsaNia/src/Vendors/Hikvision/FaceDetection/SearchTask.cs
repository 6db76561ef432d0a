/*
 * Plain data shapes for face search: MatchElement and ModelingStatus hold values read or written
 * by XmlSerializer, whose attributes rename or wrap some elements. FaceSearchPictureRequest and
 * FaceSearchResult carry a picture search's inputs and its per-camera, per-frame outputs; no type
 * holds logic.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.Hikvision.FaceDetection {
    public class MatchElement {
        public string FDID { get; set; }
        public string name { get; set; }
        public string picURL { get; set; }
        public string PID { get; set; }
        public string bornTime { get; set; }
        public string sex { get; set; }
        public string certificateType { get; set; }
        public string certificateNumber { get; set; }
        /// <summary>
        /// XmlSerializer reads a PersonInfoExtendList wrapper element holding one PersonInfoExtend
        /// element per list entry.
        /// </summary>
        [XmlArray("PersonInfoExtendList")]
        [XmlArrayItem("PersonInfoExtend")]
        public List<PersonInfoExtend> PersonInfoExtendList { get; set; }
        public string phoneNumber { get; set; }
        public double Similarity { get; set; }
        public string modelStatus { get; set; }
        public ModelingStatus ModelingStatus { get; set; }
        /// <summary>
        /// Binds the lower-case faceScore element; its text must parse as an integer or
        /// deserialization fails.
        /// </summary>
        [XmlElement(ElementName = "faceScore")]
        public int FaceScore { get; set; }
    }

    public class ModelingStatus {
        public string FDID { get; set; }

        public string PID { get; set; }
        /// <summary>
        /// Binds the lower-case status element to Status.
        /// </summary>
        [XmlElement(ElementName = "status")]
        public string Status { get; set; }
    }

    public class FaceSearchPictureRequest {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }

        public byte[] PictureData { get; set; }

        public List<int> Cameras { get; set; }

        public FaceSearchContent Content { get; set; }
    }

    public class FaceSearchResult {
        public int CameraId { get; set; }
        public string CameraName { get; set; }
        public DateTime FrameTime { get; set; }
        public byte[] FaceImage { get; set; }
        /// <summary>
        /// Integer, unlike the double MatchElement.Similarity, so moving a value between them needs
        /// an explicit cast or rounding.
        /// </summary>
        public int SimilarityScore { get; set; }
        public bool IsMatched { get; set; }
    }
}

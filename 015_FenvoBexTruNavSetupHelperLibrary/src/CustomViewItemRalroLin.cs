/*
 * Holds what one tile of a custom view shows: either one camera on a device or a camera sequence,
 * each with a stream quality string. The object converts to and from XML with XmlSerializer. Each
 * value constructor fills only its own ids and sets the type tag to match. The parameterless
 * constructor is what XmlSerializer uses to build instances. It leaves every id at zero, the
 * quality null and the type at its zero value.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Setup.HelperLibrary
{
    [Serializable]
    public class CustomViewItemRalroLin
    {
        #region Private Variables
        private int _deviceId;
        private int _cameraId;
        private int _cameraSequenceId;
        private string _streamQuality;

        private CustomViewItemType _customViewItemType;
        #endregion

        #region Constructors

        public CustomViewItemRalroLin()
        {
            
        }

        /// <summary>
        /// Sequence form: deviceId and cameraId stay zero, so zero ids alone don't tell the kinds
        /// apart; CustomViewItemType does.
        /// </summary>
        public CustomViewItemRalroLin(int cameraSequenceId, string streamQuality)
        {
            this._cameraSequenceId = cameraSequenceId;
            this._streamQuality = streamQuality;
            this._customViewItemType = CustomViewItemType.CameraSequence;
        }

        /// <summary>
        /// Single-camera form: _cameraSequenceId stays zero.
        /// </summary>
        public CustomViewItemRalroLin(int deviceId, int cameraId, string streamQuality)
        {
            this._deviceId = deviceId;
            this._cameraId = cameraId;
            this._streamQuality = streamQuality;
            this._customViewItemType = CustomViewItemType.Camera;
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// The explicit element names fix the XML tags, so stored XML keeps working if a property
        /// is renamed.
        /// </summary>
        [XmlElement(ElementName = "CameraId")]
        public int CameraId
        {
            get { return _cameraId; }
            set { _cameraId = value; }
        }

        [XmlElement(ElementName = "CameraSequenceId")]
        public int CameraSequenceId
        {
            get { return _cameraSequenceId; }
            set { _cameraSequenceId = value; }
        }

        [XmlElement(ElementName = "CustomViewItemType")]
        public CustomViewItemType CustomViewItemType
        {
            get { return _customViewItemType; }
            set { _customViewItemType = value; }
        }

        [XmlElement(ElementName = "DeviceId")]
        public int DeviceId
        {
            get { return _deviceId; }
            set { _deviceId = value; }
        }

        [XmlElement(ElementName = "StreamQuality")]
        public string StreamQuality
        {
            get { return _streamQuality; }
            set { _streamQuality = value; }
        }

        #endregion

        #region Public Method
        /// <summary>
        /// StringWriter reports UTF-16, so the XML declaration in the returned text says utf-16
        /// whatever encoding the string is later saved in.
        /// </summary>
        public string SerializeToXml()
        {
            var serializer = new XmlSerializer(typeof(CustomViewItemRalroLin));
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, this);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Null or empty input gives a blank item instead of throwing; malformed XML still throws
        /// InvalidOperationException from the serializer.
        /// </summary>
        public static CustomViewItemRalroLin DeserializeFromXml(string viewXml)
        {
            if (string.IsNullOrEmpty(viewXml))
                return new CustomViewItemRalroLin();

            var serializer = new XmlSerializer(typeof(CustomViewItemRalroLin));
            using (StringReader reader = new StringReader(viewXml))
            {
                return (CustomViewItemRalroLin)serializer.Deserialize(reader);
            }
        }
        #endregion
    }
}

/*
 * Holds a viewer layout mode plus a map from integer keys to per-item view settings, and
 * round-trips the whole object to XML text with XmlSerializer. SerializeToXml and
 * DeserializeFromXml are a matching pair: both use this root type and the element names set on the
 * properties, so XML written by one is read back by the other.
 */
namespace FenvoBex.TruNav.Setup.HelperLibrary
{
    using System;
    using System.Xml.Serialization;
    using System.IO;

    [Serializable]
    public class CustomViewSettingsRalroLin
    {
        private ViewerPanelLayoutModeEnum _layoutMode;

        [System.Xml.Serialization.XmlElement(ElementName = "LayoutMode")]
        public ViewerPanelLayoutModeEnum LayoutMode
        {
            get
            {
                return this._layoutMode;
            }
            set
            {
                this._layoutMode = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "TileCameraAssignments")]
        public SerializableDictionary<int, CustomViewItemRalroLin> TileCameraAssignments
        {
            get
            {
                return this._tileCameraAssignments;
            }
            set
            {
                this._tileCameraAssignments = value;
            }
        }
        /// <summary>
        /// Initialized here so that a new instance, including the one DeserializeFromXml returns
        /// for empty input, starts with an empty map instead of null.
        /// </summary>
        private SerializableDictionary<int, CustomViewItemRalroLin> _tileCameraAssignments = new SerializableDictionary<int, CustomViewItemRalroLin>();
        #region Xml Serialization

        public string SerializeToXml()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(CustomViewSettingsRalroLin));
            using (StringWriter textWriter = new StringWriter())
            {
                serializer.Serialize(textWriter, this);
                return textWriter.ToString();
            }
        }
        public static CustomViewSettingsRalroLin DeserializeFromXml(String viewXml)
        {
            // Null or empty input returns defaults, meaning the enum's zero value and an empty
            // map, instead of letting the serializer fail on empty text.
            if (String.IsNullOrEmpty(viewXml))
            {
                return new CustomViewSettingsRalroLin();
            }
            XmlSerializer serializer = new XmlSerializer(typeof(CustomViewSettingsRalroLin));
            using (StringReader textReader = new StringReader(viewXml))
            {
                return (CustomViewSettingsRalroLin)serializer.Deserialize(textReader);
            }
        }
        #endregion
    }
}

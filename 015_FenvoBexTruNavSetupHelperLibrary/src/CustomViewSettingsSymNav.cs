/*
 * Stores a viewer layout mode and a map from int keys to CustomViewItemSymNav entries, and
 * converts the whole set to and from XML with XmlSerializer. SerializableDictionary is used for
 * the map so that XmlSerializer can write it.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Setup.HelperLibrary
{
    [Serializable]
    public class CustomViewSettingsSymNav
    {
        #region private variables
        private ViewerPanelLayoutModeEnum _layoutMode;
        /// <summary>
        /// Created empty at construction, so a new instance, or one returned for blank input, can
        /// be filled without a null check.
        /// </summary>
        private SerializableDictionary<int, CustomViewItemSymNav> _tileCameraAssignments = new SerializableDictionary<int, CustomViewItemSymNav>();
        #endregion

        #region Public Properties
        [XmlElement(ElementName = "LayoutMode")]
        public ViewerPanelLayoutModeEnum LayoutMode
        {
            get { return _layoutMode; }
            set { _layoutMode = value; }
        }

        [XmlElement(ElementName = "TileCameraAssignments")]
        public SerializableDictionary<int, CustomViewItemSymNav> TileCameraAssignments
        {
            get { return _tileCameraAssignments; }
            set { _tileCameraAssignments = value; }
        }
        #endregion

        #region Public Methods
        public string SerializeToXml()
        {
            var serializer = new XmlSerializer(typeof(CustomViewSettingsSymNav));
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, this);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Null or empty text returns a default layout mode and no assignments rather than
        /// throwing.
        /// </summary>
        public static CustomViewSettingsSymNav DeserializeFromXml(string viewXml)
        {
            if (string.IsNullOrEmpty(viewXml))
                return new CustomViewSettingsSymNav();

            var serializer = new XmlSerializer(typeof(CustomViewSettingsSymNav));
            using (StringReader reader = new StringReader(viewXml))
            {
                return (CustomViewSettingsSymNav)serializer.Deserialize(reader);
            }
        }
        #endregion
    }
}

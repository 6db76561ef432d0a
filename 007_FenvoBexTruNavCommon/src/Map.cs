/*
 * Represents one map: a title, an image, its folder and two marker sets, standard markers and
 * people-count markers. Marker XML is parsed into those sets. Coordinates read from documents
 * older than version 1 are rescaled from a 332-pixel reference width to the actual image width.
 * ToXml writes both sets back and caches the text in MarkerData. ImportFrom copies another map
 * into this one and then raises Changed. Import errors are logged and shown in a message box;
 * marker parse errors are only logged.
 */
using System.Xml;
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FenvoBex.TruNav.Common
{
    public class Map
    {
        public delegate void MapHandler(Map map);

        /// <summary>
        /// -1 means no id yet. DoImportMap lets such a map take any source id, but refuses a
        /// different id once one is set.
        /// </summary>
        public int Id = -1;
        /// <summary>
        /// Set only from a parsed version attribute. While it stays below 1, including the starting
        /// 0 when the attribute is absent, loaded coordinates are rescaled.
        /// </summary>
        public float Version;
        public MapFolder Parent;

        private bool _isPeopleCountMap;
        private Image _image;
        private string _markerData;
        private byte[] _imageData;
        private Markers _markers = new Markers();
        private MarkersPeopleCount _pcMarkers = new MarkersPeopleCount();
        private string _title;
        private int _peopleCountViewId;

        public Image Image
        {
            get { return _image; }
            set { _image = value; }
        }

        public string MarkerData
        {
            get { return _markerData; }
            set { _markerData = value; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public byte[] ImageData
        {
            get { return _imageData; }
            set { _imageData = value; }
        }

        public Markers Markers
        {
            get
            {
                return _markers;
            }
        }

        public MarkersPeopleCount PcMarkers
        {
            get
            {
                return _pcMarkers;
            }
        }

        public bool IsPeopleCountMap
        {
            get { return _isPeopleCountMap; }
            set { _isPeopleCountMap = value; }
        }

        public int PeopleCountViewId
        {
            get { return _peopleCountViewId; }
            set { _peopleCountViewId = value; }
        }

        public Map()
        {
        }

        public Map(Map map)
        {
            ImportFrom(map);
        }

        /// <summary>
        /// A null source is ignored. Failures are caught here, logged with the source title and
        /// shown in a message box, so callers never see the exception. Fields assigned before the
        /// failure stay changed.
        /// </summary>
        public void ImportFrom(Map map)
        {
            if (null == map) { return; }
            try
            {
                DoImportMap(map);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(ExceptionMessages.MapImportError, map.Title), ex);
                var errorTitle = CoordinatorText.GetText(TextId.Error);
                MessageBox.Show(ex.ToString(), errorTitle);
            }
        }

        /// <summary>
        /// The Image reference is shared, not copied, and Version, ImageData and HasPermissions are
        /// not taken over. MarkerData comes from the source's ToXml, which also refreshes the
        /// source's own cached text.
        /// </summary>
        private void DoImportMap(Map map)
        {
            // Example: a new Map with Id -1 accepts a source with Id 7, while a Map with Id 3
            // throws for Id 7 before any field is touched.
            if (Id >= 0 && Id != map.Id)
            {
                throw new ArgumentException(ExceptionMessages.MapIdMismatch);
            }
            Id = map.Id;
            Parent = map.Parent;
            Title = map.Title;
            Image = map.Image;

            PeopleCountViewId = map.PeopleCountViewId;
            IsPeopleCountMap = map.IsPeopleCountMap;

            Markers.ImportFrom(map.Markers);
            PcMarkers.ImportFrom(map.PcMarkers);
            MarkerData = map.ToXml();
            FireChanged();
        }

        /// <summary>
        /// Only the folder id is kept; the new parent object has no title or parent of its own.
        /// </summary>
        public Map(MapFolder mapFolder)
        {
            Parent = new MapFolder();
            Parent.Id = mapFolder.Id;
        }

        public bool HasPermissions { get; set; }

        /// <summary>
        /// Null or empty text leaves the markers untouched. Any parse failure is logged together
        /// with the full XML text and then swallowed.
        /// </summary>
        public void CreateMarkersFromXml(string mapXml)
        {
            try
            {
                if (string.IsNullOrEmpty(mapXml)) { return; }
                DoCreateMarkersFromXml(mapXml);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(ExceptionMessages.MapMarkerDeserializeError, mapXml), ex);
            }
        }

        private void DoCreateMarkersFromXml(string mapXml)
        {
            // With no resolver and DTDs prohibited, a document that contains a DOCTYPE throws, and
            // the caller logs it.
            XmlDocument xmlDocument = new XmlDocument() { XmlResolver = null };

            using (StringReader stringReader = new StringReader(mapXml))
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;

                using (XmlReader xmlReader = XmlReader.Create(stringReader, settings))
                {
                    xmlDocument.Load(xmlReader);
                }
            }

            // The first node is taken as the map element and its first child as the standard
            // marker list, which is the layout ToXml produces.
            XmlNode parentNode = xmlDocument.FirstChild;
            if (parentNode == null) { return; }

            if (parentNode.Attributes.GetNamedItem("version") != null)
            {
                // Parsed with the invariant culture, so "1.5" reads as 1.5 whatever decimal
                // separator the machine uses.
                Version = (float)Convert.ToDouble(parentNode.Attributes["version"].Value, CultureInfo.InvariantCulture);
            }
            XmlNode markersNode = parentNode.FirstChild;
            if (markersNode == null) { return; }
            Markers.FromXml(markersNode);
            FixMarkerCoordinates();
        }
                
        private void FixMarkerCoordinates()
        {
            if (Version >= 1) { return; }

            // If the image is not loaded yet, it is decoded from ImageData and kept. If that
            // fails, the coordinates stay as they were read.
            if (null == Image)
            {
                Image image = CoordinatorDataStore.ImageFromBytes(Title, ImageData);
                if (null == image) { return; }
                Image = image;
            }

            // Example: a 664-pixel-wide image gives a factor of 2, so each rounded center is
            // passed with scale 0.5; a 332-pixel image gives scale 1.
            float factor = (float)Image.Width / 332f;
            foreach (Marker marker in Markers)
            {
                Point center = Point.Round(marker.NormalizedCenter);
                marker.SetCenter(center, 1 / factor);
            }
        }

        /// <summary>
        /// Handles empty text and errors the same way as CreateMarkersFromXml. It parses the text
        /// again and sets Version on its own.
        /// </summary>
        public void CreatePcMarkersFromXml(string mapXml)
        {
            try
            {
                if (string.IsNullOrEmpty(mapXml)) { return; }
                DoCreatePcMarkersFromXml(mapXml);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format(ExceptionMessages.MapMarkerDeserializeError, mapXml), ex);
            }
        }

        private void DoCreatePcMarkersFromXml(string mapXml)
        {
            XmlDocument xmlDocument = new XmlDocument() { XmlResolver = null };

            using (StringReader stringReader = new StringReader(mapXml))
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;

                using (XmlReader xmlReader = XmlReader.Create(stringReader, settings))
                {
                    xmlDocument.Load(xmlReader);
                }
            }

            XmlNode parentNode = xmlDocument.FirstChild;
            if (parentNode == null) { return; }

            if (parentNode.Attributes.GetNamedItem("version") != null)
            {
                Version = (float)Convert.ToDouble(parentNode.Attributes["version"].Value, CultureInfo.InvariantCulture);
            }
            XmlNode markersNode = parentNode.FirstChild;
            if (markersNode == null) { return; }

            // The people-count list is the sibling after the standard markers, matching the order
            // ToXml appends them. A document with only one list leaves PcMarkers as they were.
            XmlNode markerpeoplecountsNode = markersNode.NextSibling;
            if (markerpeoplecountsNode == null) { return; }

            PcMarkers.FromXml(markerpeoplecountsNode);
            FixPcMarkerCoordinates();
        }

        private void FixPcMarkerCoordinates()
        {
            if (Version >= 1) { return; }

            if (null == Image)
            {
                Image image = CoordinatorDataStore.ImageFromBytes(Title, ImageData);
                if (null == image) { return; }
                Image = image;
            }

            float factor = (float)Image.Width / 332f;
            foreach (MarkerPeopleCountGroup markerPc in PcMarkers)
            {
                Point center = Point.Round(markerPc.NormalizedCenter);
                markerPc.SetCenter(center, 1 / factor);
            }
        }

        /// <summary>
        /// The version attribute is written as 1, so reloaded coordinates are not rescaled again.
        /// </summary>
        public string ToXml()
        {
            // Also overwrites the cached MarkerData, so reading MarkerData afterwards returns this
            // same text.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<map version=\"1\" >");
            stringBuilder.Append(Markers.ToXml());
            stringBuilder.Append(PcMarkers.ToXml());
            stringBuilder.Append("</map>");

            _markerData = stringBuilder.ToString();
            return _markerData;
        }

        /// <summary>
        /// Copies the image into a new Bitmap and converts a clone of it to bytes with
        /// ImageConverter. A null image or any failure returns null instead of throwing.
        /// </summary>
        public static byte[] ImageToByteArray(Image image)
        {
            try
            {
                ImageConverter converter = new ImageConverter();                
                Bitmap cloneBitmap = new Bitmap(image);
                byte[] cloneImageData = (byte[])converter.ConvertTo(cloneBitmap.Clone(), typeof(byte[]));
                return cloneImageData;
            }
            catch
            {
                return null;
            }
        }

        public event MapHandler Changed;

        private void FireChanged()
        {
            if (null == Changed) { return; }
            Changed(this);
        }
    }
}

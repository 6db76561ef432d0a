using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// This is an ordered list of map markers that can be saved to and rebuilt from a single
    /// Markers XML element.
    /// </summary>
    public class Markers : List<Marker>
    {
        /// <summary>
        ///     Does not hold the capsule on/off switch for visibility. Controlling visibility of markers from code is not yet
        ///     supported.
        ///     This is retained for copying a <see cref="Markers" /> set.
        /// </summary>
        private bool _visible = true;

        /// <summary>
        ///     Determines the user's level of control within the context of the map control.
        ///     When true user controls user assignments of the map editor are ignored, except for annotations.
        /// </summary>
        private bool _isReadOnly;

        /// <summary>
        ///     Does not hold the capsule on/off switch for highlighting. Controlling highlights of markers from code is
        ///     not yet supported.
        ///     This is retained for copying a <see cref="Markers" /> set.
        /// </summary>
        private bool _highlighted = true;


        public Markers()
        {
        }

        /// <summary>
        ///     Gets or sets the visibility of all markers in this collection.
        /// </summary>
        private bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                foreach (var marker in this)
                    marker.Visible = value;
            }
        }

        /// <summary>
        ///     Gets or sets the read only state of all markers in this collection.
        /// </summary>
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                _isReadOnly = value;
                foreach (var marker in this)
                    marker.IsReadOnly = value;
            }
        }

        /// <summary>
        ///     Gets or sets the highlighting of all markers in this collection.
        /// </summary>
        public bool Highlighted
        {
            get { return _highlighted; }
            set
            {
                _highlighted = value;
                foreach (var marker in this)
                    marker.Highlighted = value;
            }
        }

        /// <summary>
        ///     When we copy we mean copying the Markers container not the Marker elements. Also note, that the markers in the copy
        ///     will belong in the new box of marker instances.
        ///     The copy process only update the tags. The images on the map are presumably are clones of the original markers.
        /// </summary>
        /// <param name="markers">The set of markers associated with the images to be changed on the map.</param>
        public void ImportFrom(Markers markers)
        {
            if (markers == null)
                return;
            if (markers.Count == 0)
            {
                // The loop runs over a copy, so disposing markers does not touch the list being
                // enumerated. Clear then drops the disposed references.
                foreach (var marker in ToArray())
                    marker.Dispose();
                Clear();
                return;
            }
            //find out if anything is changed
            var xmlThis = ToXml();
            var xmlMarkers = markers.ToXml();
            // Identical XML means there is nothing to rebuild, so existing marker instances and
            // their tags are kept.
            if (xmlThis.Equals(xmlMarkers))
                return;

            //overwrite everything
            var xmlDoc = new XmlDocument() {XmlResolver = null};
            var stringReader = new System.IO.StringReader(xmlMarkers);
            var settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            using (var reader = XmlReader.Create(stringReader, settings))
            {
                xmlDoc.Load(reader);
            }

            var xmlMarkersNode = xmlDoc.FirstChild;
            if (xmlMarkersNode == null)
                return;
            FromXml(xmlMarkersNode);
            Visible = markers.Visible;
            IsReadOnly = markers.IsReadOnly;
            // Tags are copied by position. This relies on FromXml having rebuilt the markers in
            // the same order as the source.
            for (var i = 0; i < markers.Count; i++)
            {
                this[i].Tag = markers[i].Tag;
            }
        }

        #region XML

        /// <summary>
        ///     Updates the misc parameters from the XML string attribute, and rebuilds the collection of markers from the node's
        ///     marker children elements.
        /// </summary>
        /// <param name="nodeMarkers">Contains xml markup and misc parameters for this collection</param>
        public void FromXml(XmlNode nodeMarkers)
        {
            //clear all .. no memory leaks please
            foreach (var marker in ToArray())
                marker.Dispose();
            Clear();
            if (nodeMarkers == null)
                return;

            // The Count attribute must be present and numeric, otherwise parsing throws. The
            // markers themselves come from the child elements.
            var count = int.Parse(nodeMarkers.Attributes["Count"].Value);

            //build container for this->Markers
            var node = nodeMarkers.FirstChild;
            for (; node != null; node = node.NextSibling)
            {
                var marker = CreateMarkerFromXml(node);
                // Elements with unknown names yield null and are skipped.
                if (marker != null) Add(marker);
            }
        }

        private Marker CreateMarkerFromXml(XmlNode node)
        {
            var marker = GetMarker(node);
            if (marker == null)
                return null;
            // Magnification is set to 1 before loading, so normalized values read from XML are
            // taken as-is.
            marker.Magnification = 1.0f; //since zoom levels are now dynamically created, this wasn't being applied.
            marker.FromXml(node);
            return marker;
        }

        private Marker GetMarker(XmlNode node)
        {
            if (node == null) return null;
            // The element name selects the marker type. Names not listed here produce no marker.
            switch (node.Name)
            {
                case "MarkerCameraDome":
                    return new MarkerCameraDome();
                case "MarkerCameraBrick":
                    return new MarkerCameraBrick();
                case "MarkerCameraFisheye":
                    return new MarkerCameraFisheye();
                case "MarkerCameraDomePc":
                    return new MarkerCameraDomePc();
                case "MarkerDevice":
                    return new MarkerDevice();
                case "MarkerAccessControlPanel":
                    return new MarkerAccessControlPanel();
                case "MarkerDoor":
                    return new MarkerDoor();
                case "MarkerIntrusionPanel":
                    return new MarkerIntrusionPanel();
                case "MarkerIntrusionArea":
                    return new MarkerIntrusionArea();
                case "MarkerIntrusionSensor":
                    return new MarkerIntrusionSensor();
                case "MarkerIntrusionSensorMotion":
                    return new MarkerIntrusionSensorMotion();
                case "MarkerDigitalOutput":
                    return new MarkerDigitalOutput();
                case "MarkerWebsite":
                    return new MarkerWebsite();
                case "MarkerEmbeddedMap":
                    return new MarkerEmbeddedMap();
                case "MarkerAnnotation":
                    return new MarkerAnnotation();
                case "MarkerNetworkSwitch":
                    return new MarkerNetworkSwitch();
                case "MarkerSpeaker":
                    return new MarkerSpeaker();
            }
            return null;
        }

        /// <summary>
        ///     Creates the xml markup of this markers collection and its markers.
        /// </summary>
        /// <returns>String of formated xml text.</returns>
        public string ToXml()
        {
            //Node => <Markers Count="2">...</Markers>
            var s = new StringBuilder();
            s.AppendFormat("<{0} ", "Markers");
            // Count is written so the element carries its size, although rebuilding walks the
            // children.
            s.AppendFormat("Count=\"{0}\" ", Count);
            s.AppendFormat(">"); // Close attribute tag
            foreach (var m in this)
            {
                s.Append(m.ToXml());
            }
            s.Append("</Markers>");
            return s.ToString();
        }

        #endregion XML

        /// <summary>
        ///     Obtains the marker that has the specified data transfer object assigned in the marker's tag property
        /// </summary>
        /// <param name="dto">Is a top level object with its state loaded.</param>
        /// <returns>The marker that matches the search criteria or null.</returns>
        public Marker GetMarkerContainingDto(object dto)
        {
            foreach (var marker in this)
                if (marker.Tag == dto)
                    return marker;
            return null;
        }

        /// <summary>
        ///     Obtains a list of markers within this collection associated with the same class exactly.
        /// </summary>
        /// <typeparam name="T">A marker or annotation shape specific type</typeparam>
        /// <returns>A list of the markers filtered by the specified type.</returns>
        public List<T> FindAll<T>()
        {
            var a = new List<T>();
            foreach (var m in this)
                if (m is T)
                    a.Add((T) (object) m);
            return a;
        }
    }
}

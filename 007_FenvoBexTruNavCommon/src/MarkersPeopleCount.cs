/*
 * Holds the people-count group markers of a view and moves them in and out of XML. ToXml writes a
 * header carrying the count, then each group's own XML, then a closing tag. FromXml disposes and
 * drops the current groups and rebuilds one MarkerPeopleCountGroup per recognized child node.
 * ImportFrom copies another collection by serializing it and reading the text back through
 * FromXml, so the two lists end up holding separate marker objects. The read-only flag is passed
 * down to every group whenever it is set.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace FenvoBex.TruNav.Common
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1204:StaticElementsMustAppearBeforeInstanceElements", Justification = "Reviewed.")]
    public class MarkersPeopleCount : List<MarkerPeopleCountGroup>
    {
        private bool _isReadOnly;

        /// <summary>
        /// Setting the flag updates only the groups present at that moment; a group added
        /// afterwards keeps its own flag until this property is set again.
        /// </summary>
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                _isReadOnly = value;
                foreach (var pc in this)
                    pc.IsReadOnly = value;
            }
        }

        /// <summary>
        /// Compares Tag with the given object by reference, so an equal but distinct object does
        /// not match; returns the first hit, or null when none matches.
        /// </summary>
        public MarkerPeopleCountGroup GetMarkerContainingDto(object dto)
        {
            foreach (var marker in this) {
                if (marker.Tag == dto)
                    return marker;
            }
            return null;    
        }

        /// <summary>
        /// Null entries are skipped; returns the first group whose ViewID matches, or null when
        /// none does.
        /// </summary>
        public MarkerPeopleCountGroup GetPcGroupMarker(int viewId)
        {
            foreach (var marker in this)
            {
                if (marker != null && marker.ViewID == viewId)
                    return marker;
            }
            return null;
        }

        public string ToXml()
        {
            var xml = new StringBuilder();
            xml.AppendFormat(PointInCircle.XMLPeopleCountHeader(), Count);
            foreach (var m in this)
                xml.Append(m.ToXml());
            xml.Append(PointInCircle.XMLPeopleCountClose());
            return xml.ToString();
        }

        public void ImportFrom(MarkersPeopleCount pcMarkers)
        {
            // If pcMarkers is null there is nothing to do
            if (pcMarkers == null)
                return;

            // If we're going to clear all people count group markers, dispose of each marker and just clear the list of markers
            if (pcMarkers.Count == 0)
            {
                // An empty source takes this shortcut: the current groups are disposed and the
                // list is emptied without any XML round trip.
                foreach (var pcGroup in ToArray())
                    pcGroup.Dispose();
                Clear();
                return;
            }

            var currentXml = ToXml();
            var xml = pcMarkers.ToXml();
            // Equal serialized text means both lists describe the same groups, so the current
            // objects are kept untouched.
            if (currentXml.Equals(xml)) // unchanged!
                return;

            var doc = new XmlDocument {XmlResolver = null};

            var xmlReaderSettings = new XmlReaderSettings();
            // DTDs are refused and, with the resolver cleared, no external resource is fetched
            // while the text is loaded.
            xmlReaderSettings.DtdProcessing = DtdProcessing.Prohibit;
            using (var reader = XmlReader.Create(new System.IO.StringReader(xml), xmlReaderSettings))
            {
                doc.Load(reader);
            }

            var nodeMarkers = doc.FirstChild;
            if (nodeMarkers == null)
                return; // Unexpected

            FromXml(nodeMarkers);
            // Read-only is applied after FromXml so the freshly built groups receive the source's
            // flag.
            IsReadOnly = pcMarkers.IsReadOnly;
        }

        public void FromXml(XmlNode nodeMarkers)
        {
            // The existing groups are disposed from a snapshot before the list is cleared, so no
            // old marker stays in the list after a rebuild.
            foreach (var pcGroup in ToArray())
                pcGroup.Dispose();
            Clear();

            if (nodeMarkers == null)
                return; // no nodes to create markers from

            int.Parse(nodeMarkers.Attributes[PointInCircle.XMLPeopleCountCount()].Value);
            var node = nodeMarkers.FirstChild;
            // Child nodes whose name is not the group header yield null and are skipped; the nodes
            // after them are still read.
            while (node != null)
            {
                var marker = CreateMarkerFromXml(node);
                if (marker != null)
                    Add(marker);
                node = node.NextSibling; // next markerPolygon node
            }
        }

        private MarkerPeopleCountGroup CreateMarkerFromXml(XmlNode node)
        {
            var marker = GetMarker(node);
            if (marker == null)
                return null;

            marker.Magnification = 1.0f;
            marker.FromXml(node);

            return marker;
        }

        private MarkerPeopleCountGroup GetMarker(XmlNode node)
        {
            if (node == null)
                return null;
            if (node.Name == PointInCircle.XMLPeopleCountMarkerGroupHeader())
                return new MarkerPeopleCountGroup();
            return null;
        }
    }
}

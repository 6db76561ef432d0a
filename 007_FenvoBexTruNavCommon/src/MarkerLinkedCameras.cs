/*
 * Stores the camera ids linked to a marker as a list and converts them to and from XML. FromXml
 * uses up at most one node and returns the node after it, so a caller can step through a marker's
 * child nodes one by one.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace FenvoBex.TruNav.Common
{
    public class MarkerLinkedCameras : List<int>
    {

        public string ToXml()
        {
            // An empty list writes nothing, so no empty element is produced. When reading, FromXml
            // then sees the next node and returns it unchanged.
            if (Count == 0) return string.Empty;
            var sb = new StringBuilder();
            sb.Append("<MarkerLinkedCameras>");            // '<MarkerLinkedCameras>'
            foreach (var each in this)
                sb.AppendFormat("<LinkedCameraId>{0}</LinkedCameraId>", each);  //'<LinkedCameraId>{0}</LinkedCameraId>'
            sb.Append("</MarkerLinkedCameras>");           // '</MarkerLinkedCameras>'              
            return sb.ToString();
        }

        public XmlNode FromXml(XmlNode node)
        {
            if (node == null)
            {
                return null;
            }
            // A node of another kind is not used up. It is returned as is, so the caller can parse
            // it next.
            if (!IsLinkedCamerasNode(node))
            {
                return node;
            }
            foreach (XmlNode child in node.ChildNodes)
            {
                // Every child is parsed as an int whatever its name. Ids are appended, so existing
                // entries stay and duplicates are kept.
                Add(int.Parse(child.InnerText));
            }
            return node.NextSibling;
        }

        bool IsLinkedCamerasNode(XmlNode node)
        {
            // FromXml accepts both names, but ToXml writes only MarkerLinkedCameras.
            if (node.Name == "LinkedCameraIds") { return true; }
            if (node.Name == "MarkerLinkedCameras") { return true; }
            return false;
        }
    }
}

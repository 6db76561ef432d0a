using System.Collections.Generic;
using System.Text;

namespace EvsaNia.Vendors.Caldaro
{
    /// <summary>
    /// A point of a region of interest, in the camera's motion-grid cells.
    /// </summary>
    public class RoiPoint
    {
        public RoiPoint(int x, int y)
        {
            X = x;
            Y = y;
        }

        public int X { get; private set; }
        public int Y { get; private set; }
    }

    /// <summary>
    /// One region of interest of a DC105 camera's activity detection: its number and outline.
    /// </summary>
    public class Dc105Roi
    {
        private readonly List<RoiPoint> _points = new List<RoiPoint>();

        public Dc105Roi(int id)
        {
            Id = id;
        }

        public int Id { get; private set; }

        public IList<RoiPoint> Points
        {
            get { return _points; }
        }

        public void AddPoint(RoiPoint point)
        {
            _points.Add(point);
        }
    }

    /// <summary>
    /// The regions of interest of a DC105 camera's activity detection (one scenario). ToString gives
    /// the XML the camera's analytics plugin reads, the shape Garnofen40Driver.GetRoiFromXml parses:
    /// ACTIVE_AREAS / SCENARIO / ROI (ID, Points / Point (X_ppt, Y_ppt)).
    /// </summary>
    public class Dc105RoiSenario
    {
        private readonly List<Dc105Roi> _rois = new List<Dc105Roi>();

        public IList<Dc105Roi> Rois
        {
            get { return _rois; }
        }

        public void AddRoi(Dc105Roi roi)
        {
            _rois.Add(roi);
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("<ROI_CONFIGURATION><ACTIVE_AREAS><SCENARIO>");
            foreach (Dc105Roi roi in _rois)
            {
                sb.Append("<ROI><ID>").Append(roi.Id).Append("</ID><Points>");
                foreach (RoiPoint point in roi.Points)
                {
                    sb.Append("<Point><X_ppt>").Append(point.X).Append("</X_ppt><Y_ppt>").Append(point.Y).Append("</Y_ppt></Point>");
                }
                sb.Append("</Points></ROI>");
            }
            sb.Append("</SCENARIO></ACTIVE_AREAS></ROI_CONFIGURATION>");
            return sb.ToString();
        }
    }
}

/*
 * Groups the shapes that draw one marker and keeps their common look in step. Each appearance
 * setter stores the value and copies it onto every shape held at that moment, so a shape added
 * later does not pick it up until the property is set again. Add subscribes the collection to each
 * shape's mouse events and forwards them to the parent marker as that marker's own events. FromXml
 * appends polygon or rectangle shapes built from child nodes, and ToXml writes them back between a
 * shapes header and a close tag.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace FenvoBex.TruNav.Common
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1204:StaticElementsMustAppearBeforeInstanceElements", Justification = "Reviewed.")]
    public class Shapes : List<Shape>
    {
        private Marker _parentMarker;
        private bool _highlighted;
        private bool _isReadOnly;
        private bool _visible = true;
        private string _text = string.Empty;
        private Color _fillColorHighlighted;
        private Color _fillColor;
        private Color _borderColor;
        private bool _borderVisible;

        public Shapes(Marker parentMarker)
        {
            _parentMarker = parentMarker;
            // Highlight fill starts as dark orange; the other colors keep their default value
            // until they are set.
            _fillColorHighlighted = Color.DarkOrange;
        }

        /// <summary>
        /// Hiding or showing also clears the selection of every shape.
        /// </summary>
        private bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                foreach(var item in this)
                {
                    item.Selected = false;
                    item.Visible = _visible;
                }
            }
        }

        public virtual bool Highlighted
        {
            get { return _highlighted; }
            set
            {
                _highlighted = value;
                foreach (var shape in this)
                    shape.Highlighted = value;
            }
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                _isReadOnly = value;
                foreach (var shape in this)
                    shape.IsReadOnly = value;
            }
        }

        public Color FillColorHighlighted
        {
            get { return _fillColorHighlighted; }
            set
            {
                _fillColorHighlighted = value;
                foreach (var shape in this)
                    shape.FillColorHighlighted = value;
            }
        }

        public Color FillColor
        {
            get { return _fillColor; }
            set
            {
                _fillColor = value;
                foreach (var shape in this)
                    shape.FillColor = value;
            }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                foreach (var shape in this)
                    shape.BorderColor = value;
            }
        }

        public bool BorderVisible
        {
            get { return _borderVisible; }
            set
            {
                _borderVisible = value;
                foreach (var shape in this)
                    shape.BorderVisible = value;
            }
        }

        /// <summary>
        /// The text is given to each shape as its tooltip.
        /// </summary>
        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                foreach (var shape in this)
                    shape.TooltipText = _text;
            }
        }

        /// <summary>
        /// This method hides List&lt;Shape&gt;.Add: only calls made through a Shapes reference hook
        /// the mouse handlers, and a shape added twice gets each handler twice.
        /// </summary>
        public void Add(Shape shape)
        {
            base.Add(shape);
            shape.MouseDown += Shape_MouseDown;
            shape.MouseUp += Shape_MouseUp;
        }

        public void SendToBack()
        {
            foreach (var shape in this)
                shape.SendToBack();
        }

        private void Shape_MouseDown(object sender, MouseEventArgs e)
        {
            // A mouse-down is passed on only while Alt is held, whereas every mouse-up reaches the
            // parent marker; both report the marker, not the shape, as sender.
            if (Control.ModifierKeys.HasFlag(Keys.Alt))
                _parentMarker.FireMarkerMouseDown(_parentMarker, e);
        }

        private void Shape_MouseUp(object sender, MouseEventArgs e)
        {
            _parentMarker.FireMarkerMouseUp(_parentMarker, e);
        }

        /// <summary>
        /// Shapes are appended to any already present; the list is not cleared first.
        /// </summary>
        public void FromXml(XmlNode shapesNode)
        {
            if (shapesNode == null)
                return;

            var node = shapesNode.FirstChild;
            while (node != null) {
                var shape = CreateShapeFromXml(node);
                // An unrecognized child ends the whole read, so any nodes after it are ignored.
                if (shape == null)
                    return;
                Add(shape);
                node = node.NextSibling; // next shape node
            }
        }

        private Shape CreateShapeFromXml(XmlNode node)
        {
            var shape = GetShape(node);
            if (shape == null)
                return null;
            shape.FromXml(node);
            return shape;
        }

        /// <summary>
        /// Picks the shape type from the element name; both types get the parent marker, and any
        /// other name yields null.
        /// </summary>
        private Shape GetShape(XmlNode node)
        {
            if (node == null)
                return null;

            var name = node.Name;
            if (name == PointInCircle.XMLShapePolygonLabel())
                return new ShapePolygon(_parentMarker);
            if (name == PointInCircle.XMLShapeRectangleLabel())
                return new ShapeRectangle(_parentMarker);
            return null;
        }

        /// <summary>
        /// Mirrors FromXml: a header, each shape's XML in list order, then the close tag.
        /// </summary>
        public string ToXml()
        {
            var xml = new System.Text.StringBuilder();
            xml.Append(PointInCircle.XMLShapesHeader());
            foreach (var shape in this)
                xml.Append(shape.ToXml());
            xml.Append(PointInCircle.XMLShapesClose());
            return xml.ToString();
        }
    }
}

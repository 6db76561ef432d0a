/*
 * Base class for a transparent WinForms shape drawn over a marker's picture box, holding fill,
 * border and highlight colours, a tooltip, a read-only flag and a set of resize boxes. Geometry is
 * kept in normalized coordinates, meaning screen values divided by the current magnification, and
 * resize box centers are scaled back by that same factor. Selection is not stored separately but
 * read from the visibility of the resize boxes, which are attached to the shape's parent when the
 * control loads. Serialization, bounds and magnification are virtual hooks, and this base gives
 * them empty defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace FenvoBex.TruNav.Common
{
    public class Shape : UserControl
    {
        public int DefaultOpacity = 85;
        public Color DefaultColor = Color.DarkGreen;
        private int _id;
        private string _tooltipText;
        private ToolTip _tooltip;
        private Point _mouseLocation;
        protected GraphicsPath gp = new GraphicsPath();
        protected Color _fillColor;
        protected Color _borderColor = Color.Gray;
        protected bool _borderVisible;
        protected Color _fillColorHighlighted = Color.DarkOrange;
        protected float _magnification = 1f;

        private RectangleF _normalizedBounds;
        private List<ResizeBox> _resizeBoxes = new List<ResizeBox>();
        private Marker _parentMarker;
        private bool _highlighted;
        private bool _isReadOnly;
        private IContainer components;

        public Shape()
        {
            InitializeComponent();
            SetStyle(ControlStyles.Selectable, true);
            // Field initializers run before this body, so the fill starts as the DefaultColor
            // value in effect at construction; changing DefaultColor afterwards does not recolor
            // an existing shape.
            _fillColor = DefaultColor;
            _fillColorHighlighted = Color.DarkOrange;
        }

        /// <summary>
        /// Chains to the parameterless constructor so components and colors are set up before the
        /// parent marker is stored.
        /// </summary>
        public Shape(Marker parentMarker) : this()
        {
            _parentMarker = parentMarker;
        }

        public int Id
        {
            get => _id;
            set => _id = value;
        }

        public string TooltipText
        {
            get => _tooltipText;
            // Reapplies the text to whichever tooltip was last passed to SetTooltip; until one is
            // set, the text is only stored.
            set
            {
                _tooltipText = value;
                SetTooltip(_tooltip);
            }
        }

        public virtual void SetTooltip(ToolTip tooltip)
        {
            _tooltip = tooltip;
            if (tooltip == null) return;
            // Invoke runs the assignment synchronously on the control's UI thread when this is
            // called from another thread.
            if (InvokeRequired)
            {
                MethodInvoker mi = delegate { tooltip.SetToolTip(this, TooltipText); };
                Invoke(mi);
            }
            else
            {
                tooltip.SetToolTip(this, TooltipText);
            }
        }

        public Point MouseLocation
        {
            get => _mouseLocation;
            set => _mouseLocation = value;
        }

        public virtual Color FillColor
        {
            get => _fillColor;
            set
            {
                _fillColor = value;
                Invalidate();
            }
        }

        public virtual Color BorderColor
        {
            get => _borderColor;
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        public bool BorderVisible
        {
            get => _borderVisible;
            set
            {
                _borderVisible = value;
                Invalidate();
            }
        }

        public virtual Color FillColorHighlighted
        {
            get => _fillColorHighlighted;
            set
            {
                _fillColorHighlighted = value;
                Invalidate();
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20; // WS_EX_TRANSPARENT
                return cp;
            }
        }

        public virtual float Magnification
        {
            get => _magnification;
            set => SetMagnification(value);
        }

        [Browsable(false)] public virtual List<ResizeBox> ResizeBoxes => _resizeBoxes;

        [Browsable(false)]
        public virtual bool Selected
        {
            // With no resize boxes the shape can never report itself as selected, because only the
            // first box's visibility is checked.
            get => _resizeBoxes.Count > 0 && _resizeBoxes[0].Visible;
            set
            {
                // A read-only shape is forced to deselect whatever value is requested.
                if (IsReadOnly)
                    value = false;

                // The context menu is copied from the marker's picture box on every assignment,
                // even when the selection state does not change.
                if (_parentMarker != null)
                    ContextMenuStrip = _parentMarker.pictureBox.ContextMenuStrip;

                if (value == Selected) return;

                foreach (var rb in _resizeBoxes) rb.Visible = value;

                // Reads the state back through the getter after the boxes are toggled, so the
                // cursor matches what the boxes now show.
                Cursor = Selected ? Cursors.Hand : Cursors.Default;
            }
        }

        public RectangleF NormalizedBounds
        {
            get => _normalizedBounds;
            set => _normalizedBounds = value;
        }

        public Marker ParentMarker => _parentMarker;

        public virtual bool Highlighted
        {
            get => _highlighted;
            set
            {
                _highlighted = value;
                Invalidate();
            }
        }

        public bool IsReadOnly
        {
            get => _isReadOnly;
            set
            {
                // Deselects before the flag is stored; doing it after would still work, since the
                // setter clears any value once the flag is set.
                if (value)
                    Selected = false;

                _isReadOnly = value;
            }
        }

        private void Shape_Load(object sender, EventArgs e)
        {
            // The boxes go into the parent's control collection as siblings, so they can be placed
            // outside the shape's own area; boxes added after Load are not attached here.
            foreach (var rb in ResizeBoxes) Parent.Controls.Add(rb);
        }

        public virtual void SetBounds(RectangleF bounds)
        {
            // Divides by the current magnification, for example bounds (100, 40, 60, 20) at
            // magnification 2 are stored as (50, 20, 30, 10).
            NormalizedBounds = new RectangleF(bounds.Left / Magnification, bounds.Top / Magnification,
                bounds.Width / Magnification, bounds.Height / Magnification);
        }

        public virtual Rectangle GetBounds()
        {
            // Base version always returns an empty rectangle.
            return Rectangle.Empty;
        }

        private PointF Normalize(Point point)
        {
            return new PointF(point.X / Magnification, point.Y / Magnification);
        }

        private Point UnNormalize(PointF point)
        {
            // Truncation drops fractions toward zero, for example (7.5, 3.3) at magnification 2
            // becomes (15, 6.6) and then (15, 6).
            return Point.Truncate(new PointF(point.X * Magnification, point.Y * Magnification));
        }

        protected ResizeBox AddResizeBox(PointF normalizedCenter, Cursor cursor)
        {
            var ret = new ResizeBox(cursor);

            // The center is scaled by the magnification at the time the box is added and is not
            // updated by the base SetMagnification.
            ret.Center = new PointF(normalizedCenter.X * Magnification, normalizedCenter.Y * Magnification);
            ret.Visible = false;
            ret.MouseDown += ResizeBox_MouseDown;
            ResizeBoxes.Add(ret);
            return ret;
        }

        private void ResizeBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the screen position of the cursor rather than the event's control-relative
            // location.
            MouseLocation = Cursor.Position;
        }

        protected virtual void SetMagnification(float magnification)
        {
            // Only stores the factor; existing bounds and box positions are not recalculated here.
            _magnification = magnification;
        }

        public virtual string ToXml()
        {
            // A shape that does not override this serializes to an empty string.
            return string.Empty;
        }

        public virtual void FromXml(XmlNode ShapeNode)
        {
        }

        protected Cursor GetCursorFromNode(string attribute)
        {
            if (attribute == resourceInfo.brw)
                return Cursors.SizeNWSE;
            if (attribute == resourceInfo.brx)
                return Cursors.SizeNS;
            if (attribute == resourceInfo.bry)
                return Cursors.SizeNESW;
            if (attribute == resourceInfo.brz)
                return Cursors.SizeWE;
            // Any attribute value that matches none of the four comparisons, including null,
            // yields the all-directions cursor.
            return Cursors.SizeAll;
        }

        /// <summary>
        ///     This function encapsulates the parsing of any floating point value into the culture invariant fmt. (en-US)
        ///     Useful because if you did the wrong thing, you would lose the decimal point mark when dealing with XML strings that
        ///     use "," as the decimal point mark with some cultures.
        /// </summary>
        public float ParseFloatInEnUsFormat(string coordinate)
        {
            // A new culture object is created on every call.
            var us = CultureInfo.CreateSpecificCulture(resourceInfo.brc);
            // One resource string is replaced by another before parsing; NumberStyles.Float allows
            // sign, decimal point, exponent and surrounding whitespace but not group separators,
            // and unparsable text throws FormatException.
            return float.Parse(coordinate.Replace(resourceInfo.qs, resourceInfo.brd), NumberStyles.Float, us);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides defaults, this hooks Shape_Load, which is what attaches the resize boxes to the
        /// parent.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Name = resourceInfo.bsa;
            Size = new Size(200, 200);
            Load += Shape_Load;
            ResumeLayout(false);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    ///     Provides the equivalent of a marker in convex polygon form. Allows for editing the geometry
    ///     via a click and drag edit cursor.
    /// </summary>
    public class ShapePolygon : Shape
    {
        /// <summary>
        /// Stays null unless something assigns it, so Dispose only frees it when set.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        ///     Initializes a new instance of the ShapePolygon class
        /// </summary>
        public ShapePolygon()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     Initializes a new instance of the ShapePolygon class
        /// </summary>
        /// <param name="parentMarker">
        ///     The parent marker that will receive the click events when this shape is clicked. This also
        ///     provides the zoom level magnification information.
        /// </param>
        public ShapePolygon(Marker parentMarker)
            : base(parentMarker)
        {
            InitializeComponent();

            // Taken from the parent so that vertices can be normalized before any explicit
            // magnification is given.
            _magnification = parentMarker.Magnification;
        }

        /// <summary>
        ///     Initializes a new instance of the ShapePolygon class
        /// </summary>
        /// <param name="parentMarker">
        ///     The parent marker that will receive the click events when this shape is clicked. This also
        ///     provides the zoom level magnification information.
        /// </param>
        /// <param name="points">The polygon's initial list of vertices.</param>
        /// <param name="magnification">The initial magnification of the parent marker</param>
        public ShapePolygon(Marker parentMarker, List<PointF> points, float magnification) : this(parentMarker)
        {
            // Fewer than three points cannot enclose an area, so the shape is rejected outright.
            if (points == null || points.Count < 3)
                throw new Exception("An ordered list of at least three vertices is required");
            foreach (var point in points)
            {
                // Vertices are stored at magnification 1. For example, (200, 100) at magnification
                // 2 is stored as (100, 50).
                NormalizedVertices.Add(new PointF(point.X / magnification, point.Y / magnification));
                // The box goes at the unscaled point, while the vertex list holds the scaled-down
                // one. Each box stays index-aligned with its vertex.
                AddResizeBox(point);
            }
                
            // This is assigned only after every vertex exists, so the region is built from the
            // complete list.
            Magnification = magnification;
        }

        /// <summary>
        ///     A list of vertex locations that have been adjusted for normalized magnification.
        /// </summary>
        protected List<PointF> NormalizedVertices { get; } = new List<PointF>();

        /// <summary>
        ///     Gets the total number of vertices in this convex polygon shape
        /// </summary>
        public int NumberOfVertices => NormalizedVertices.Count;

        /// <summary>
        ///     Sets the new magnification for the parent marker zoom level
        /// </summary>
        /// <param name="magnification">The magnification for the current zoom level</param>
        protected override void SetMagnification(float magnification)
        {
            // Invalidating the old region first lets the area the shape is leaving repaint once
            // the region is replaced. A shape without a region yet is invalidated whole.
            if (Region == null) Invalidate(); else Invalidate(Region);
            _magnification = magnification;
            var tpoints = new List<PointF>();
            foreach (var p in NormalizedVertices)
            {
                var x = p.X * Magnification;
                var y = p.Y * Magnification;
                tpoints.Add(new PointF(x, y));
            }
            gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddPolygon(tpoints.ToArray());
            // The old region is disposed before the new one takes its place, so each rebuild does
            // not leave a live GDI region behind.
            Region?.Dispose();
            Region = new Region(gp);
            // A second invalidate covers the area the shape now occupies.
            Invalidate(Region);

            //move resizers after change area in zoom
            if (ResizeBoxes.Count == 0)
                return;

            // Resize boxes are matched to vertices by index. A count mismatch would move boxes
            // onto the wrong corners, so it throws instead.
            if (ResizeBoxes.Count != NormalizedVertices.Count)
                throw new Exception("Resize box count must match normalized vertices");

            for (var i = 0; i < tpoints.Count; i++)
            {
                // Box i always follows vertex i at the current zoom.
                ResizeBoxes[i].Center = tpoints[i];
            }
            Update();
        }
        #region editing

        private void AddResizeBox(PointF center)
        {
            var r = AddResizeBox(center, Cursors.SizeAll);
            r.MouseDown += new MouseEventHandler(ResizeBox_MouseDown);
            r.MouseMove += new MouseEventHandler(ResizeBox_MouseMove);
            r.MouseUp += new MouseEventHandler(ResizeBox_MouseUp);
        }

        /// <summary>
        ///     Obtains the list index of the polygon vertex that lies inside the given resize box
        /// </summary>
        /// <param name="box">
        ///     Box may clicked by the user for adjustment.
        /// </param>
        protected virtual int VertexNumberOfResizeBox(ResizeBox box)
        {
            // This walks ResizeBoxes but indexes NormalizedVertices, so it depends on both lists
            // having the same length. It returns -1 when the box covers no vertex.
            for (var i = 0; i < ResizeBoxes.Count; i++)
            {
                var vertex = new PointF(NormalizedVertices[i].X * Magnification, NormalizedVertices[i].Y * Magnification);
                if (box.Contains(vertex))
                    return i;
            }
            return -1;
        }

        private void ResizeBox_Delete(ResizeBox box)
        {
            if (!ResizeBoxes.Contains(box))
                return;
            const int minimumVertices = 3;
            // Deletion is refused at three vertices, so the polygon never drops below a triangle.
            if (ResizeBoxes.Count <= minimumVertices)
                return;
            // Tag holds the vertex index that was recorded on mouse down.
            var location = (int) box.Tag;
            // The vertex is removed before the magnification refresh, so the remaining boxes are
            // repositioned against the shortened list.
            NormalizedVertices.RemoveAt(location);
            Magnification = Magnification; //will reposition the resize boxes

            ResizeBoxes.Remove(box);
            Parent.Controls.Remove(box);
        }

        private void ResizeBox_MouseDown(object sender, MouseEventArgs e)
        {
            // This is in screen coordinates, so later deltas are independent of which control
            // raised the event.
            MouseLocation = Cursor.Position; // note the mouse down position here
            //set tag property to the vertex number before the resize effort begins
            if (!(sender is ResizeBox))
                return;
            // Every box is re-tagged with its vertex index before a drag. Mouse up uses that index
            // to write the moved box back into the vertex list.
            foreach (ResizeBox b in ResizeBoxes)
                b.Tag = VertexNumberOfResizeBox(b);
        }

        private void ResizeBox_MouseMove(object sender, MouseEventArgs e)
        {
            //point of origin

            if (!Control.MouseButtons.HasFlag(MouseButtons.Left))
                return;
            // This is the screen-pixel motion since the last event. For example, a move from
            // (100,100) to (104,97) gives a delta of (4,-3).
            var delta = Cursor.Position - (Size) MouseLocation;
            var b = sender as ResizeBox;
            if (b == null)
                return;

            if (NormalizedVertices.Count < 3)
                return; //must maintain at least three vertices

            // Only the box moves during the drag. The vertex itself is committed on mouse up.
            b.Center += (Size)delta;
            MouseLocation = Cursor.Position; // save the new location for the next move
        }

        /// <summary>
        ///     Translation delta to be applied in association with a drag operation.  That is, use delta to drag
        ///     a polygon or ellipse shape to a new location.  Prevent the new shape location from being located
        ///     such that any part of the shape would be outside the map area.
        /// </summary>
        /// <param name="delta">The amount of change to be applied to a position.</param>
        /// <returns>The altered delta value.</returns>
        protected Point KeepShapeInsideMap(Point delta)
        {
            // Returning an empty delta cancels the motion when there is no map to measure against.
            if (Parent == null)
                return Point.Empty;
            // What if any portion of the shape would be outside the map?
            var shape = GetBounds();
            // What would the bounds of the shape be after the translation?
            shape.Offset(delta);
            // Where does that converts to inside client area of this shape within it parent
            var rect = Parent.RectangleToClient(RectangleToScreen(shape));
            // If part of the shape would be outside the map client area, then suppress part of all of the motion
            if (rect.Left < 0)
                delta.X = 0;
            if (rect.Top < 0)
                delta.Y = 0;
            if (rect.Right > Parent.Width)
                delta.X = 0;
            if (rect.Bottom > Parent.Height)
                delta.Y = 0;
            return delta;
        }

        private void ResizeBox_MouseUp(object sender, MouseEventArgs e)
        {
            var b = sender as ResizeBox;
            if (b == null)
                return;
            var index = (int) (b.Tag);
            // Boxes that matched no vertex on mouse down carry -1 and are ignored.
            if (index < 0)
                return;
            // The box centre is converted back to magnification 1. For example, a centre of (60,
            // 40) at magnification 2 is stored as (30, 20).
            NormalizedVertices[index] = new PointF(b.Center.X / Magnification, b.Center.Y / Magnification);
            Magnification = Magnification; //this will update the polygons region and redraw
        }

        #endregion editing

        /// <summary>
        ///     Ignores the arg processing of the default OnPaintBackground
        /// </summary>
        /// <param name="e">Not used in this override.</param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        /// <summary>
        ///     Paints the shape with the fill color of the given paint arguments.
        ///     Suppresses all other defaults except for control collection events.
        ///     Note: OnPaintBackground must not use these Paint Event arguments.
        /// </summary>
        /// <param name="e">Specifies the points and clipping of the graphic paint methods.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // With no vertices there is nothing to build a polygon from.
            if (NormalizedVertices.Count == 0)
                return;

            var tpoints = new List<PointF>();
            foreach (var p in NormalizedVertices)
            {
                var x = p.X * Magnification;
                var y = p.Y * Magnification;
                tpoints.Add(new PointF(x, y));
            }
            gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddPolygon(tpoints.ToArray());
            // The fill uses Region, not the freshly built path, so it shows whatever
            // SetMagnification last produced.
            using (Brush b = new SolidBrush(Color.FromArgb(DefaultOpacity, Highlighted ? FillColorHighlighted : FillColor)))
                e.Graphics.FillRegion(b, Region);
        }

        /// <summary>
        ///     Uses the mouse location at mouse down time to use to compute movement deltas at move time.
        /// </summary>
        /// <param name="sender">Not used in this override.</param>
        /// <param name="e">Not used in this override.</param>
        protected virtual void Shape_MouseDown(object sender, MouseEventArgs e)
        {
            MouseLocation = Cursor.Position; // note the mouse down position here
        }

        /// <summary>
        ///     Modifies the locations of the overall shape and its vertices.
        /// </summary>
        /// <remarks>Saves the new mouse location for continuous movement as the user drags the shape around the map</remarks>
        /// <param name="sender">Not used in this override.</param>
        /// <param name="e">Not used in this override.</param>
        protected virtual void Shape_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsReadOnly)
                return;
            if (!Control.MouseButtons.HasFlag(MouseButtons.Left))
                return;
            // An event with no cursor movement is skipped, so nothing is invalidated or redrawn.
            if (Cursor.Position == MouseLocation)
                return;
            // The Left Button is active and presumably a mouse movement is under way
            var delta = Cursor.Position - (Size)MouseLocation;
            MouseLocation = Cursor.Position; // save the new location for the next move
            // The clamp runs after MouseLocation is saved, so suppressed motion is dropped, not
            // carried into the next event.
            delta = KeepShapeInsideMap(delta);
            for (var i = 0; i < NormalizedVertices.Count; i++)
            {
                // Screen motion is scaled down to normalized units. For example, 4 pixels at
                // magnification 2 moves a vertex by 2.
                var deltaLocation = new SizeF((delta.X / Magnification), (delta.Y / Magnification));
                NormalizedVertices[i] += deltaLocation;                
                // This indexes boxes by vertex, so it needs at least as many boxes as vertices.
                ResizeBoxes[i].Center += (Size)delta;
            }
            Invalidate(Region);
            var mat = new System.Drawing.Drawing2D.Matrix();
            mat.Translate(delta.X, delta.Y);
            gp.Transform(mat);
            Magnification = Magnification; //this will update the polygons region and redraw
            Update();
        }

        /// <summary>
        ///     Adds a new vertex closest to the given point along a polygon edge. Assumes that all points are going the same way, clockwise or counterclockwise.
        /// </summary>
        /// <param name="point">The point of a new vertex adjacent to its polygon edge network.</param>
        public virtual void AddVertex(PointF point)
        {
            if (NormalizedVertices == null) return; // Give up. This should never happen.

            // We search for an edge that our point lays close to 

            var pos = 0;
            var closestDst = float.MaxValue;
            for (var i = 0; i < NormalizedVertices.Count; i++)
            {
                // The modulo wraps the last vertex back to the first, so the closing edge is also
                // considered.
                var nextVertexIndex = (i + 1) % NormalizedVertices.Count;
                var distance = FindDistanceToSegment(NormalizedVertices[i], NormalizedVertices[nextVertexIndex], point);
                if (distance < closestDst)
                {
                    closestDst = distance;
                    // Inserting at the edge's end index places the new point between the two
                    // endpoints. If edge 2→3 is closest, the new vertex becomes index 3.
                    pos = nextVertexIndex;
                }
            }
            // The box is appended at the end while the vertex is inserted in the middle. The
            // magnification assignment below then recentres every box by index onto the vertex
            // list.
            AddResizeBox(point);
            NormalizedVertices.Insert(pos, point);
            Magnification = Magnification; //this will update the polygons region and redraw
        }

        /// <summary>
        ///     Calculates the distance from a given point to the closest place on a line segment.
        /// </summary>
        /// <param name="segmentStart">Line segment start location.</param>
        /// <param name="segmentEnd">Line segment end location</param>
        /// <param name="point">The specified point.</param>
        /// <returns>Distance to the given segment.</returns>
        protected virtual float FindDistanceToSegment(PointF segmentStart, PointF segmentEnd, PointF point)
        {
            float dX; // Delta X
            float dY; // Delta Y

            // Is this a single point (not a line)
            if (segmentStart == segmentEnd)
            {
                dX = point.X - segmentStart.X;
                dY = point.Y - segmentStart.Y;
                return (float)Math.Sqrt(dX * dX + dY * dY);
            }

            dX = segmentEnd.X - segmentStart.X;
            dY = segmentEnd.Y - segmentStart.Y;
            // Find the section of the line segment that is closet to the specified point
            var u = ((point.X - segmentStart.X) * dX + (point.Y - segmentStart.Y) * dY) / (dX * dX + dY * dY);
            // If u falls outside 0..1, the nearest place is the corresponding endpoint, not the
            // infinite line.
            if (u < 0) // Before segment start
            {
                dX = point.X - segmentStart.X;
                dY = point.Y - segmentStart.Y;
            }
            else if (u > 1) // After segment end
            {
                dX = point.X - segmentEnd.X;
                dY = point.Y - segmentEnd.Y;
            }
            else
            {
                var nearPoint = new PointF(segmentStart.X + u * dX, segmentStart.Y + u * dY);
                dX = point.X - nearPoint.X;
                dY = point.Y - nearPoint.Y;
            }
            return (float)Math.Sqrt(dX * dX + dY * dY);
        }

        /// <summary>
        ///     Creates an instance of Xml that represents ths marker shape instance in whole.
        /// </summary>
        /// <returns>The xml stand for this marker shape</returns>
        public override string ToXml()
        {
            var s = new StringBuilder();
            // Vertices are written in normalized units, so the saved geometry is independent of
            // the current zoom.
            s.AppendFormat("<{0} ", "ShapePolygon");
            s.AppendFormat("Id=\"{0}\" ", Id);
            s.AppendFormat("Tooltip=\"{0}\" ", SecurityElement.Escape(TooltipText));
            s.AppendFormat("HighlightColor=\"{0}\" ", FillColorHighlighted.ToArgb());
            s.AppendFormat(">"); // Close attribute tag
            for (var i = 0; i < NormalizedVertices.Count; i++)
            {
                s.AppendFormat("<ShapeVertice X=\"{0}\" Y=\"{1}\" Cursor=\"{2}\" />",
                    NormalizedVertices[i].X,
                    NormalizedVertices[i].Y,
                    ResizeBoxes[i].Cursor);
            }
            s.AppendFormat("</ShapePolygon>");
            // This closes an enclosing Shape element that this method does not open.
            s.Append("</Shape>");
            return s.ToString();
        }

        /// <summary>
        ///     Updates the instance of this shape with the data found in the XmlNode which is a shape element
        /// </summary>
        /// <param name="ShapeNode">
        ///     The contains generic shape details in addtion to the vertices of this particular convex polygon shape
        /// </param>
        /// <exception cref="FormatException">Thrown if the polygon vertex locations cannot be parsed into single point floats.</exception>
        public override void FromXml(XmlNode ShapeNode)
        {
            if (ShapeNode == null)
                return;
            // FromXml expects child elements in this order: tooltip, highlight colour, then the
            // ShapePolygon element containing ShapeVertice children.
            if (ShapeNode.FirstChild == null)
                return;
            Id = int.Parse(ShapeNode.Attributes["Id"].Value);
            XmlNode n = ShapeNode.FirstChild;
            TooltipText = n.InnerText;
            n = n.NextSibling; //.<ShapePolygon 
            FillColorHighlighted = Color.FromArgb(int.Parse(n.InnerText));

            n = n.NextSibling; //.<ShapePolygon
            n = n.FirstChild; //.<ShapeVertice
            // With no vertex elements, the existing geometry is kept rather than cleared.
            if (n == null)
                return;
            NormalizedVertices.Clear();
            ResizeBoxes.Clear();
            while (n != null)
            {
                var x = ParseFloatInEnUsFormat(n.Attributes["X"].Value);
                var y = ParseFloatInEnUsFormat(n.Attributes["Y"].Value);
                var c = GetCursorFromNode(n.Attributes["Cursor"].Value);
                var point = new PointF(x, y);
                NormalizedVertices.Add(point);
                var resizeBox = new ResizeBox(c);
                resizeBox.MouseDown += new MouseEventHandler(ResizeBox_MouseDown);
                resizeBox.MouseMove += new MouseEventHandler(ResizeBox_MouseMove);
                resizeBox.MouseUp += new MouseEventHandler(ResizeBox_MouseUp);
                // The box is centred on the normalized point. Only a later magnification update
                // places it at zoomed coordinates.
                resizeBox.Center = point;
                ResizeBoxes.Add(resizeBox);
                n = n.NextSibling; //<ShapeVertice
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ShapePolygon
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ShapePolygon";
            this.MouseDown += new MouseEventHandler(this.Shape_MouseDown);
            this.MouseMove += new MouseEventHandler(this.Shape_MouseMove);
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    ///     A rectangle shape consisting of four points. The lower left is called just Location.
    /// </summary>
    public class ShapeRectangle : ShapePolygon
    {
        /// <summary>
        /// This is the smallest width or height in pixels that a corner drag may leave.
        /// </summary>
        public const int MinSize = 15;
        private ResizeBox _boxTopLeft;
        private ResizeBox _boxTopRight;
        private ResizeBox _boxBottomRight;
        private ResizeBox _boxBottomLeft;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Initializes an instance of a rectangle shape. Top level properties are initialized from the run time context.
        ///     This constructor is used by the content editor sub form.
        /// </summary>
        /// <param name="parentMarker">The marker or annotation this shape is to be contained in.</param>
        public ShapeRectangle(Marker parentMarker) : base(parentMarker)
        {
            InitializeComponent();
        }

        /// <summary>
        ///     Initializes an instance of a rectangle shape. Top level properties are initialized from the run time context
        ///     and a rectangle perimeter sent in to this constructor are initialized internally.
        ///     This constructor is used by the disaster mitigation and annotation forms.
        /// </summary>
        /// <param name="parentMarker">The marker or annotation this shape is to be contained in.</param>
        /// <param name="rectangle">The initial set of vertices.</param>
        /// <param name="magnification">Initial zoom level.</param>
        public ShapeRectangle(Marker parentMarker, RectangleF rectangle, float magnification) : base(parentMarker)
        {
            InitializeComponent();
            InitializeFromRect(rectangle, magnification);
        }

        /// <summary>
        ///     Initializes an instance of a rectangle shape with the specified vertices.
        /// </summary>
        /// <param name="rectangle">The initial set of vertices.</param>
        /// <param name="magnification">Current zoom level.</param>
        private void InitializeFromRect(RectangleF rectangle, float magnification)
        {
            // The vertex order is fixed at top left, top right, bottom right, bottom left.
            // GetBounds and the corner handlers rely on indices 0 and 2 being opposite corners.
            NormalizedVertices.Clear(); //we use our own...not the base class
            //top left
            NormalizedVertices.Add(new PointF(rectangle.Left / magnification, rectangle.Top / magnification));
            //top right
            NormalizedVertices.Add(new PointF(rectangle.Right / magnification, rectangle.Top / magnification));
            //bottom right
            NormalizedVertices.Add(new PointF(rectangle.Right / magnification, rectangle.Bottom / magnification));
            //bottom left
            NormalizedVertices.Add(new PointF(rectangle.Left / magnification, rectangle.Bottom / magnification));
            Magnification = magnification;
            ResizeBoxes.Clear();
            // The boxes are added in the same order as the vertices, so index i pairs box and
            // vertex in SetVertexLocationsFromResizeBoxes.
            _boxTopLeft = AddResizeBox(NormalizedVertices[0], Cursors.SizeNWSE);
            _boxTopLeft.MouseMove += new MouseEventHandler(ResizeBoxTopLeft_MouseMove);
            _boxTopRight = AddResizeBox(NormalizedVertices[1], Cursors.SizeNESW);
            _boxTopRight.MouseMove += new MouseEventHandler(ResizeBoxTopRight_MouseMove);
            _boxBottomRight = AddResizeBox(NormalizedVertices[2], Cursors.SizeNWSE);
            _boxBottomRight.MouseMove += new MouseEventHandler(ResizeBoxBottomRight_MouseMove);
            _boxBottomLeft = AddResizeBox(NormalizedVertices[3], Cursors.SizeNESW);
            _boxBottomLeft.MouseMove += new MouseEventHandler(ResizeBoxBottomLeft_MouseMove);
        }

        private void ResizeBoxTopLeft_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            InvalidateClientArea();
            var delta = Cursor.Position - (Size)MouseLocation;
            MouseLocation = Cursor.Position;

            // The map clamp runs before the size clamp, so the size limit has the final say.
            delta = _boxTopLeft.KeepInsideMap(delta);

            var shapeBounds = GetBounds();
            // Dragging the left edge right shrinks the width. For example, with width 40 and
            // delta.X 30, delta.X is cut to 25, leaving width 15.
            if (shapeBounds.Width - delta.X < MinSize)
                delta.X = shapeBounds.Width - MinSize;
            if (shapeBounds.Height - delta.Y < MinSize)
                delta.Y = shapeBounds.Height - MinSize;

            _boxTopLeft.Center += (Size)delta;
            // The adjacent corners share one axis with the dragged corner, which keeps the shape a
            // rectangle. The opposite corner never moves.
            _boxTopRight.Center += new Size(0, delta.Y);
            _boxBottomLeft.Center += new Size(delta.X, 0);
            SetVertexLocationsFromResizeBoxes();
            InvalidateClientArea();
            // Bounds is read by InvalidateClientArea, so it is refreshed after the vertices change
            // to cover the new area.
            Bounds = GetBounds();
            Parent.Update();
        }

        private void ResizeBoxTopRight_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            InvalidateClientArea();
            var delta = Cursor.Position - (Size)MouseLocation;
            MouseLocation = Cursor.Position;

            delta = _boxTopRight.KeepInsideMap(delta);
            var shapeBounds = GetBounds();
            // Dragging a right edge grows the width with positive X, so the limit is MinSize minus
            // the width. For example, with width 20 the smallest delta.X allowed is -5.
            if (shapeBounds.Width + delta.X < MinSize)
                delta.X = MinSize - shapeBounds.Width;
            if (shapeBounds.Height - delta.Y < MinSize)
                delta.Y = shapeBounds.Height - MinSize;

            _boxTopLeft.Center += new Size(0, delta.Y);
            _boxTopRight.Center += (Size)delta;
            _boxBottomRight.Center += new Size(delta.X, 0);
            SetVertexLocationsFromResizeBoxes();
            InvalidateClientArea();
            Bounds = GetBounds();
            Parent.Update();
        }

        private void ResizeBoxBottomRight_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            InvalidateClientArea();
            var delta = Cursor.Position - (Size)MouseLocation;
            MouseLocation = Cursor.Position;

            delta = _boxBottomRight.KeepInsideMap(delta);

            var shapeBounds = GetBounds();
            if (shapeBounds.Width + delta.X < MinSize)
                delta.X = MinSize - shapeBounds.Width;
            if (shapeBounds.Height + delta.Y < MinSize)
                delta.Y = MinSize - shapeBounds.Height;

            _boxTopRight.Center += new Size(delta.X, 0);
            _boxBottomRight.Center += (Size)delta;
            _boxBottomLeft.Center += new Size(0, delta.Y);
            SetVertexLocationsFromResizeBoxes();
            InvalidateClientArea();
            Bounds = GetBounds();
            Parent.Update();
        }

        private void ResizeBoxBottomLeft_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            InvalidateClientArea();
            var delta = Cursor.Position - (Size)MouseLocation;
            MouseLocation = Cursor.Position;

            delta = _boxBottomLeft.KeepInsideMap(delta);
            var shapeBounds = GetBounds();
            if (shapeBounds.Width - delta.X < MinSize)
                delta.X = shapeBounds.Width - MinSize;
            if (shapeBounds.Height + delta.Y < MinSize)
                delta.Y = MinSize - shapeBounds.Height;

            _boxTopLeft.Center += new Size(delta.X, 0);
            _boxBottomRight.Center += new Size(0, delta.Y);
            _boxBottomLeft.Center += (Size)delta;
            SetVertexLocationsFromResizeBoxes();
            InvalidateClientArea();
            Bounds = GetBounds();
            Parent.Update();
        }

        /// <summary>
        ///     Sets the normalized vertices adjusted with the actual current magnification from the actual location of the resize
        ///     boxes.
        /// </summary>
        private void SetVertexLocationsFromResizeBoxes()
        {
            for (var i = 0; i < NormalizedVertices.Count; i++)
            {
                NormalizedVertices[i] = new PointF(ResizeBoxes[i].Center.X / Magnification,
                    ResizeBoxes[i].Center.Y / Magnification);
            }
            Magnification = Magnification; //to cause all this to be updated
        }

        /// <summary>
        ///     Sets the location of the resize boxes from the magnification adjusted normalized vertices.
        /// </summary>
        private void SetResizeBoxLocationsFromVertices()
        {
            for (var i = 0; i < NormalizedVertices.Count; i++)
            {
                ResizeBoxes[i].Center = new PointF(NormalizedVertices[i].X * Magnification,
                    NormalizedVertices[i].Y * Magnification);
            }
        }

        /// <summary>
        ///     Calculates the drawing rectangle location and sizing bounds, used to draw the bounding rectangle as a highlight.
        /// </summary>
        /// <returns>The geometry of the draw-able items of the rectangle object.</returns>
        public override Rectangle GetBounds()
        {
            // This relies on vertex 0 being top left and vertex 2 being bottom right. A width or
            // height can go negative if they cross.
            var x = NormalizedVertices[0].X * Magnification; //left X
            var y = NormalizedVertices[0].Y * Magnification; //top Y
            var width = NormalizedVertices[2].X * Magnification - x;
            var height = NormalizedVertices[2].Y * Magnification - y;
            return Rectangle.Truncate(new RectangleF(x, y, width, height));
        }

        /// <summary>
        ///     Refreshes the draw-able area within the client area of this control's parent.
        /// </summary>
        private void InvalidateClientArea()
        {
            Parent.Invalidate(Bounds);
        }

        /// <summary>
        ///     A pen surface to 'draw' the border. The brush surface is also used as a rectangle to fill the location's rectangle.
        /// </summary>
        /// <param name="e">The graphics context used to render the rectangle.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!BorderVisible)
                return;
            using (var borderPen = new Pen(BorderColor, 4f))
            {
                //Inset draws the line segment just inside the bounding rectangle.  Width and Inset combine cleanly as a 4x4 box.
                borderPen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                var rectangle = GetBounds();
                // DrawRectangle covers one pixel less than the width and height it is given, so
                // both are grown by one to reach the bounds' edge.
                rectangle.Width++; //bitmap has width-1
                rectangle.Height++; 
                e.Graphics.DrawRectangle(borderPen, rectangle);
            }
            //Note: If draw with DrawRectangle(borderPen, shape): the lines will be centered around the bounding rectangle.
        }

        /// <summary>
        ///     Creates an xml formatted string for persisting.
        ///     If border visible and border color properties are to be kept, then pass those parameters to this method.
        ///     Parse the bounfor retaining the geometry per zoom level.
        /// </summary>
        /// <returns>Formatted xml item representing this rectangle.</returns>
        public override string ToXml()
        {
            PointF v = NormalizedVertices[0], w = NormalizedVertices[2];
            // Width and height are derived from opposite corners in normalized units. For example,
            // corners (10,20) and (50,45) give a width of 40 and a height of 25.
            float x = v.X, y = v.Y, cx = w.X - v.X, cy = w.Y - v.Y;
            var s = new StringBuilder();
            s.AppendFormat("<{0} ", "ShapeRectangle");
            s.AppendFormat("Id=\"{0}\" ", Id);
            s.AppendFormat("Tooltip=\"{0}\" ", SecurityElement.Escape(TooltipText));
            s.AppendFormat("FillColor=\"{0}\" ", FillColor.ToArgb());
            s.AppendFormat("XNormalized=\"{0}\" YNormalized=\"{1}\" WidthNormalized=\"{2}\" HeightNormalized=\"{3}\" />",
                x, y, cx, cy);
            s.Append("</Shape>");
            return s.ToString();
        }

        /// <summary>
        ///     Parses an xml node appropriately to build this shape rectangle from the xml formatted text.
        /// </summary>
        /// <param name="shapeNode">
        ///     Contains the Shape's parameters, followed by ShapeRectangle's XNormalized, YNormalized, WidthNormalized, and HeightNormalized parameters.
        /// </param>
        /// <exception cref="FormatException">Thrown if X,Y,Width and Height could not be parsed into single point floats.</exception>
        public override void FromXml(XmlNode shapeNode)
        {
            if (shapeNode == null)
                return;
            Id = int.Parse(shapeNode.Attributes["Id"].Value);
            // FromXml expects child elements in this order: tooltip, fill colour, then the
            // ShapeRectangle element holding the normalized attributes.
            XmlNode n = shapeNode.FirstChild;
            TooltipText = n.InnerText;
            n = n.NextSibling; //.FillColor="-65536"
            FillColor = Color.FromArgb(int.Parse(n.InnerText));
            n = n.NextSibling; //.<ShapeRectangle
            var x = ParseFloatInEnUsFormat(n.Attributes["XNormalized"].Value);
            var y = ParseFloatInEnUsFormat(n.Attributes["YNormalized"].Value);
            var width = ParseFloatInEnUsFormat(n.Attributes["WidthNormalized"].Value);
            var height = ParseFloatInEnUsFormat(n.Attributes["HeightNormalized"].Value);
            var rect = new RectangleF(x, y, width, height);
            // The stored values are already normalized, so they are loaded at magnification 1 and
            // then rescaled to the parent marker's zoom.
            InitializeFromRect(rect, 1.0f);
            Dock = DockStyle.Fill;
            Magnification = ParentMarker.Magnification;
        }

        /// <summary>
        /// Releases unmanaged resources and optionally releases managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ShapeRectangle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ShapeRectangle";
            this.ResumeLayout(false);

        }
    }
}

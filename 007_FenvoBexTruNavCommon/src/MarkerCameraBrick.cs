/*
 * Draws a camera marker as a picture box that shows one of eight fixed headings or a freely
 * rotated heading, taken from three static image lists according to camera state. Orientation and
 * CameraCustomeOrientationAngle are the two entry points. Their setters redraw through UpdateImage
 * and RotateImage, and menu clicks, mouse drags, XML loading and picture-box resizes all go
 * through them. A left drag begun with Ctrl held switches the marker to Custom and turns the
 * pointer position into an angle. The flags set on mouse down and cleared on mouse up also control
 * the pan-cursor feedback.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Common
{
    public partial class MarkerCameraBrick : MarkerCamera
    {
        // Start and end range of the fixed direction
        private const double PanEastRangeMinValue = 22.5;
        /// <summary>
        /// Sector boundaries lie halfway between the compass headings, 45° apart. SetCursorPosition
        /// uses them to choose one of eight pan cursors, and the east sector wraps past 360.
        /// </summary>
        private const double PanSERangeMaxValue = 67.5;
        private const double PanSouthRangeMaxValue = 112.5;
        private const double PanSWRangeMaxValue = 157.5;
        private const double PanWestRangeMaxValue = 202.5;
        private const double PanNWRangeMaxValue = 247.5;
        private const double PanNorthRangeMaxValue = 292.5;
        private const double PanNERangeMaxValue = 337.5;

        #region Direction enum

        /// <summary>
        /// North through NorthWest have the values 0 to 7, which UpdateImage uses directly as
        /// image-list indexes. Custom is 8, and RotateImage draws its picture.
        /// </summary>
        public enum Direction
        {
            North = 0,
            NorthEast,
            East,
            SouthEast,
            South,
            SouthWest,
            West,
            NorthWest,
            Custom // used for rotation drawing
        }

        #endregion

        public Direction Orientation
        {
            get => _orientation;
            // Every assignment redraws, even when the value is unchanged; RedrawImages relies on
            // this.
            set
            {
                _orientation = value;
                this.UpdateImage();
            }
        }

        private Direction _orientation = Direction.East;

        public MarkerCameraBrick()
        {
            // This must run first, because it creates the shared image lists and the menu items
            // that the next two calls use.
            this.InitializeComponent();

            this.LocalizeControls();

            this.GenerateRotatedCameraImages();
        }

        private void LocalizeControls()
        {
            this.toolStripMenuItemOrientation.Text = CoordinatorText.GetText(TextId.Orientation);
            this.toolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Delete);
        }

        /// <summary>
        /// Fills the green list's even slots from slot 0 and its odd slots from slot 1. The fetched
        /// bitmap is turned 90° clockwise before each store, so slots 2, 4 and 6 receive it after
        /// one, two and three turns, and slots 3, 5 and 7 are filled the same way from slot 1.
        /// Slots 0 and 1 are read but never written, and the gray and red lists stay as loaded.
        /// </summary>
        private void GenerateRotatedCameraImages()
        {
            var image = imageListGreen.Images[0];
            image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            for (var i = 2; i <= 6; i += 2)
            {
                imageListGreen.Images[i] = image;
                image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            }

            image = imageListGreen.Images[1];
            image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            for (var i = 3; i <= 7; i += 2)
            {
                imageListGreen.Images[i] = image;
                image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
        }

        protected override void UpdateImage()
        {
            // State chooses the list: Functional uses green, Open uses gray, and every other state
            // uses red. In each list the orientation's numeric value is the index.
            if (State == CameraState.Functional)
            {
                // bad idx?
                if (imageListGreen.Images.Count == 0 ||
                    (int) this._orientation >= imageListGreen.Images.Count)
                {
                    // On a bad index the warning is logged and the picture box keeps the image it
                    // already showed.
                    CoordinatorLogging.LogWarning($@"UpdateImage: Bad image index, orientation={this._orientation} but list count={imageListGreen.Images.Count}");
                    return;
                }

                // update
                this.pictureBox.Image = imageListGreen.Images[(int) this._orientation];
            }
            else if (State == CameraState.Open)
            {
                if (imageListGray.Images.Count == 0 ||
                    (int) this._orientation >= imageListGray.Images.Count)
                {
                    CoordinatorLogging.LogWarning($@"UpdateImage: Bad image index, orientation={this._orientation} but list count={imageListGray.Images.Count}");
                    return;
                }

                // update
                this.pictureBox.Image = imageListGray.Images[(int) this._orientation];
            }
            else
            {
                if (imageListRed.Images.Count == 0 ||
                    (int) this._orientation >= imageListRed.Images.Count)
                {
                    CoordinatorLogging.LogWarning($@"UpdateImage: Bad image index, orientation={this._orientation} but list count={imageListRed.Images.Count}");
                    return;
                }

                // update
                this.pictureBox.Image = imageListRed.Images[(int) this._orientation];
            }
        }

        /// <summary>
        /// Each menu handler only sets Orientation, whose setter redraws. Choosing a fixed heading
        /// also makes RotateImage ignore later angle changes.
        /// </summary>
        private void northToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Orientation = Direction.North;
        }

        private void northEastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Orientation = Direction.NorthEast;
        }

        private void eastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Orientation = Direction.East;
        }

        private void southEastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Orientation = Direction.SouthEast;
        }

        private void southToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Orientation = Direction.South;
        }

        private void southWestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Orientation = Direction.SouthWest;
        }

        private void westToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Orientation = Direction.West;
        }

        private void northWestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Orientation = Direction.NorthWest;
        }

        #region Persistence

        /// <summary>
        /// Elements are written in the order FromXml reads them: Coordinate, Id, Orientation, then
        /// the angle.
        /// </summary>
        public override string ToXml()
        {
            var toXmlString = new System.Text.StringBuilder();
            toXmlString.Append("    <MarkerCameraBrick>\r\n");
            toXmlString.AppendFormat(@"        <Coordinate x=""{0}"" y=""{1}"" />" + "\r\n", this.NormalizedCenter.X,
                this.NormalizedCenter.Y);
            toXmlString.AppendFormat(@"        <Id>{0}</Id>" + "\r\n", this.Id);
            toXmlString.AppendFormat(@"        <Orientation>{0}</Orientation>" + "\r\n", this.Orientation);
            // For any fixed heading the angle is reset to 0 before it is written, so only Custom
            // markers save a nonzero angle. The setter draws nothing here, because RotateImage
            // returns early for non-Custom headings.
            if (Direction.Custom != this.Orientation)
                this.CameraCustomeOrientationAngle = 0;

            toXmlString.AppendFormat(@"        <CameraCustomeOrientationAngle>{0}</CameraCustomeOrientationAngle>" + "\r\n", this.CameraCustomeOrientationAngle);
            toXmlString.Append("    </MarkerCameraBrick>\r\n");
            return toXmlString.ToString();
        }

        /// <summary>
        /// Reading goes by position, not by element name. The first child must be Coordinate with x
        /// and y attributes, followed by Id and Orientation. The angle element may be absent, and
        /// then 0 is used.
        /// </summary>
        public override void FromXml(XmlNode markerNode)
        {
            if (markerNode == null) { return; }
            if (markerNode.FirstChild == null) { return; }

            var node = markerNode.FirstChild;

            float x, y;
            x = ParseFloatInEnUsFormat(node.Attributes["x"].Value);
            y = ParseFloatInEnUsFormat(node.Attributes["y"].Value);
            this.NormalizedCenter = new PointF(x, y);

            node = node.NextSibling;
            this.Id = Int32.Parse(node.InnerText);

            node = node.NextSibling;
            // Orientation is set before the angle, so that for Custom the angle setter finds
            // Custom already in place and draws the rotated image.
            this.Orientation = (Direction) Enum.Parse(typeof(Direction), node.InnerText);

            node = node.NextSibling;

            this.CameraCustomeOrientationAngle = node != null ? ParseFloatInEnUsFormat(node.InnerText) : 0;
        }
        #endregion


        private void pictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Rotation is armed only if Ctrl is held at the moment of the press.
            this.IsMarkerRotating = Control.ModifierKeys == Keys.Control;
        }

        private void pictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.IsReadOnly)
                return;

            // Only a drag with the left button held does anything.
            if (!((Enum)MouseButtons).HasFlag(MouseButtons.Left))
                return;

            if (IsMarkerRotating)
            {
                HighlightColor = Color.FromArgb(100, Color.RoyalBlue);
                this.Highlighted = true;
                this.RotateMode = true;

                this.Orientation = Direction.Custom;

                // Offsets are measured from the picture box centre. The halved sizes use integer
                // division, so a width of 65 gives 32.
                float YDiff = e.Y - pictureBox.Height / 2;
                float XDiff = e.X - pictureBox.Width / 2;

                // Atan2 returns radians in -π..π. Because screen y points down, the angle grows
                // clockwise from east, so a point below the centre gives 90°.
                float newAngleInDegrees = (float)Math.Atan2(YDiff, XDiff);
                newAngleInDegrees *= (float)(180.0 / Math.PI);

                // Negative results are mapped to 360 plus the angle, which gives the range 0..360.
                // For example, a point straight above the centre gives -90, then 180 + (180 - 90)
                // = 270.
                if (newAngleInDegrees < 0)
                {
                    newAngleInDegrees = 180 + (180 - (newAngleInDegrees * -1));
                }

                // Setting the property redraws the rotated image and updates the cursor.
                this.CameraCustomeOrientationAngle = newAngleInDegrees;

            }
        }

        private void pictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.IsReadOnly)
                return;

            // Ends any rotation: restores the cursor and the orange highlight colour, removes the
            // highlight, and clears both flags that SetCursorPosition checks.
            Cursor = Cursors.Default;
            this.HighlightColor = Color.FromArgb(180, Color.DarkOrange);
            this.Highlighted = false;

            IsMarkerRotating = false;
            this.RotateMode = false;
        }

        #region Camera rotation
        /// <summary>
        /// Every assignment redraws through RotateImage, which does nothing unless Orientation is
        /// Custom.
        /// </summary>
        public float CameraCustomeOrientationAngle
        {
            get => this.cameraCustomeOrientationAngle;
            set
            {
                this.cameraCustomeOrientationAngle = value;
                RotateImage(this.pictureBox, this.cameraCustomeOrientationAngle);
            }
        }

        /// <summary>
        /// Used to transform the camera picturebox appearance
        /// </summary>
        /// <param name="image">Picture box image which is Right (Default angle)</param>
        /// <param name="rotationAngle">Desired camera position of user</param>
        private void RotateImage(PictureBox image, float rotationAngle)
        {
            if (this.Orientation != Direction.Custom)
                return;

            // Resets to index 2 of the state's list, as UpdateImage picks it, before drawing, so the
            // rotation is applied to that image and the previous rotated bitmap is never rotated again.
            this.pictureBox.Image = (State == CameraState.Functional ? imageListGreen : State == CameraState.Open ? imageListGray : imageListRed).Images[2];
            this.SetCursorPosition(rotationAngle);

            // A zero-size bitmap cannot be created, so drawing stops here, after the base image
            // and cursor are already set.
            if (image.Width <= 0 || image.Height <= 0) return;

            Bitmap bmp = new Bitmap(image.Width, image.Height);
            Graphics graphics = Graphics.FromImage(bmp);
            // The rotation centre is the box centre, and the source is stretched to the full box
            // size. The result therefore matches the box rather than the image's own size.
            Point locationOfPictureInPictureBox = new Point(image.Width / 2, image.Height / 2);

            Matrix matrix = new Matrix();
            matrix.RotateAt(rotationAngle, locationOfPictureInPictureBox);
            graphics.Transform = matrix;
            graphics.DrawImage(image.Image, 0, 0, image.Width, image.Height);
            // Writing the field, not the property, keeps the setter from being entered again.
            this.cameraCustomeOrientationAngle = rotationAngle;
            this.pictureBox.Image = bmp;
            graphics.Dispose();
        }


        /// <summary>
        /// Acts only while the marker is editable and a Ctrl-drag rotation is in progress. For
        /// example, 100° falls in 67.5..112.5, which on screen points down, so PanSouth is shown.
        /// </summary>
        private void SetCursorPosition(float rotationAngle)
        {
            if (this.IsReadOnly)
                return;

            if (!IsMarkerRotating)
                return;

            if (!RotateMode)
                return;

            // The east sector covers both ends of the range: 337.5 and above, or below 22.5.
            if (rotationAngle >= PanNERangeMaxValue || rotationAngle < PanEastRangeMinValue)
            {
                Cursor.Current = Cursors.PanEast;
            }
            else if (rotationAngle >= PanEastRangeMinValue && rotationAngle < PanSERangeMaxValue)
            {
                Cursor.Current = Cursors.PanSE;
            }
            else if (rotationAngle >= PanSERangeMaxValue && rotationAngle < PanSouthRangeMaxValue)
            {
                Cursor.Current = Cursors.PanSouth;
            }
            else if (rotationAngle >= PanSouthRangeMaxValue && rotationAngle < PanSWRangeMaxValue)
            {
                Cursor.Current = Cursors.PanSW;
            }
            else if (rotationAngle >= PanSWRangeMaxValue && rotationAngle < PanWestRangeMaxValue)
            {
                Cursor.Current = Cursors.PanWest;
            }
            else if (rotationAngle >= PanWestRangeMaxValue && rotationAngle < PanNWRangeMaxValue)
            {
                Cursor.Current = Cursors.PanNW;
            }
            else if (rotationAngle >= PanNWRangeMaxValue && rotationAngle < PanNorthRangeMaxValue)
            {
                Cursor.Current = Cursors.PanNorth;
            }
            else if (rotationAngle >= PanNorthRangeMaxValue && rotationAngle < PanNERangeMaxValue)
            {
                Cursor.Current = Cursors.PanNE;
            }
        }
        private float cameraCustomeOrientationAngle;

        #endregion

        /// <summary>
        /// Wired to the picture box SizeChanged event. Assigning each property to itself re-runs
        /// both setters. Orientation first reloads the image from the list, then the angle redraws
        /// the rotated image at the new size, so for Custom the rotated image is the one left
        /// showing.
        /// </summary>
        private void RedrawImages(object sender, EventArgs e)
        {
            this.Orientation = this.Orientation;
            this.CameraCustomeOrientationAngle = this.CameraCustomeOrientationAngle;
        }
    }
}

/*
 * Checks that map markers survive a round trip through XML: a Map gets markers, Map.ToXml writes
 * them, and a fresh Map rebuilds them with CreateMarkersFromXml. The tests then assert each
 * marker's type, id, text and centre. Each XML test first calls CoordinatorText.Initialize("en").
 * Two tests compare the same saved centre under version 0 and version 1 XML, which shows that only
 * the version, not the map id, decides whether centres are rescaled. The other tests cover single
 * markers: an annotation's zoomed font, an intrusion area's first rectangle and a camera brick's
 * state image.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using FenvoBex.TruNav.Common;
using Xunit;

namespace FenvoBex.TruNav.Tests.Common
{
    /// <summary>
    /// A map's markers saved as the map XML (Map.ToXml, as the data store keeps it) and rebuilt from it.
    /// </summary>
    [Collection("CommonStatics")]
    public class MapXmlTests
    {
        private static Map SavedMapWithSwitch(int mapId)
        {
            // The two markers of different types also fix the expected load order: index 0 is the
            // switch and index 1 is the speaker.
            var map = new Map { Id = mapId };
            // The centre's fractional y (50.5) lets the version-0 test show rounding, and it must
            // come back unchanged from version 1 XML.
            map.Markers.Add(new MarkerNetworkSwitch { Id = 12, Text = "Core switch", NormalizedCenter = new PointF(100f, 50.5f) });
            map.Markers.Add(new MarkerSpeaker { Id = 4, Text = "Lobby speaker", NormalizedCenter = new PointF(7f, 8f) });
            return map;
        }

        [Fact]
        public void CreateMarkersFromXml_RebuildsTheSavedMarkers()
        {
            CoordinatorText.Initialize("en");
            string xml = SavedMapWithSwitch(5).ToXml();

            var loaded = new Map { Id = 5 };
            loaded.CreateMarkersFromXml(xml);

            Assert.Equal(1f, loaded.Version);
            Assert.Equal(2, loaded.Markers.Count);
            var marker = Assert.IsType<MarkerNetworkSwitch>(loaded.Markers[0]);
            Assert.Equal(12, marker.Id);
            Assert.Equal("Core switch", marker.Text);
            Assert.Equal(new PointF(100f, 50.5f), marker.NormalizedCenter);
            var speaker = Assert.IsType<MarkerSpeaker>(loaded.Markers[1]);
            Assert.Equal(4, speaker.Id);
            Assert.Equal("Lobby speaker", speaker.Text);
        }

        [Fact]
        public void CreateMarkersFromXml_RescalesVersionZeroCentresToTheImageWidth()
        {
            CoordinatorText.Initialize("en");
            // Only the version attribute is rewritten, so this assertion depends on ToXml emitting
            // that exact opening tag, including the space before the closing bracket.
            string xml = SavedMapWithSwitch(0).ToXml().Replace("<map version=\"1\" >", "<map version=\"0\" >");

            // Before version 1 centres were stored for a 332 pixel wide view; this image is twice as wide.
            // The stored centre is first rounded to whole pixels (50.5 to the even 50).
            var loaded = new Map { Id = 0, Image = new Bitmap(664, 10) };
            loaded.CreateMarkersFromXml(xml);

            // Worked through: 664 / 332 = 2, x 100 becomes 200, y 50.5 rounds to 50 and becomes
            // 100.
            Assert.Equal(new PointF(200f, 100f), loaded.Markers[0].NormalizedCenter);
        }

        [Fact]
        public void CreateMarkersFromXml_KeepsTheCentresOfAMapSavedWithIdZero()
        {
            CoordinatorText.Initialize("en");
            string xml = SavedMapWithSwitch(0).ToXml();

            var loaded = new Map { Id = 0, Image = new Bitmap(664, 10) };
            loaded.CreateMarkersFromXml(xml);

            // Same map id 0 and the same 664-pixel image as the version-0 test, but the XML says
            // version 1, so the centre is kept as stored.
            Assert.Equal(new PointF(100f, 50.5f), loaded.Markers[0].NormalizedCenter);
        }

        [Fact]
        public void CreateMarkersFromXml_RebuildsALabelHoldingXmlCharacters()
        {
            CoordinatorText.Initialize("en");
            var map = new Map { Id = 5 };
            // The ampersand and angle brackets must be escaped by ToXml and unescaped on load, or
            // the XML would fail to parse or the text would change.
            map.Markers.Add(new MarkerNetworkSwitch { Id = 12, Text = "Core & <edge>", NormalizedCenter = new PointF(1f, 2f) });

            var loaded = new Map { Id = 5 };
            loaded.CreateMarkersFromXml(map.ToXml());

            Assert.Equal("Core & <edge>", Assert.IsType<MarkerNetworkSwitch>(Assert.Single(loaded.Markers)).Text);
        }

        [Fact]
        public void AnnotationFromXml_IsZoomedAndMeasuredWithTheZoomedFont()
        {
            CoordinatorText.Initialize("en");
            var map = new Map { Id = 5 };
            map.Markers.Add(new MarkerAnnotation { Text = "Exit", NormalizedCenter = new PointF(10f, 20f) });
            var loaded = new Map { Id = 5 };
            loaded.CreateMarkersFromXml(map.ToXml());
            var annotation = Assert.IsType<MarkerAnnotation>(Assert.Single(loaded.Markers));

            // Zooming in rebuilds the font from the normalized size; the next text is measured with it.
            annotation.Magnification = 2;
            annotation.Text = "Emergency exit";

            // The font size must follow the magnification (2 × normalized size) after the text
            // changes too, not only right after Magnification is set.
            Assert.Equal(2 * annotation.NormalizedFontSize, annotation.Font.Size);
        }

        [Fact]
        public void IntrusionAreaAddedToAMap_GetsItsRectangleAtTheMarker()
        {
            // As the map editor adds an intrusion area: the marker goes on the map, then its rectangle.
            var map = new Panel { Size = new Size(800, 600) };
            var area = new MarkerIntrusionArea { NormalizedCenter = new PointF(10f, 20f) };
            map.Controls.Add(area);
            var shape = area.AddDefaultShapeRectangle();

            // The rectangle's top-left corner matches the marker's normalized centre (10, 20),
            // converted to whole pixels.
            Assert.Equal(new Point(10, 20), shape.GetBounds().Location);
        }

        [Fact]
        public void CameraBrickFromXml_TurnedToACustomAngle_ShowsTheImageOfItsState()
        {
            CoordinatorText.Initialize("en");
            var brick = new MarkerCameraBrick { Id = 3, NormalizedCenter = new PointF(10f, 20f), Orientation = MarkerCameraBrick.Direction.Custom };
            brick.CameraCustomeOrientationAngle = 90f;
            var xml = new XmlDocument();
            xml.LoadXml(brick.ToXml());

            // Each new marker loads the image lists afresh; the closed camera's list here holds red images.
            var loaded = new MarkerCameraBrick();
            // Index 2 of the private static red list is replaced only after the constructor has
            // run, so only FromXml can bring the red image into the picture box.
            var redList = (ImageList)typeof(MarkerCameraBrick).GetField("imageListRed", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var red = new Bitmap(16, 16);
            using (var graphics = Graphics.FromImage(red))
                graphics.Clear(Color.Red);
            redList.Images[2] = red;
            loaded.FromXml(xml.DocumentElement);

            Assert.Equal(MarkerCamera.CameraState.Close, loaded.State);
            // Sampling a pixel at (32, 32) checks that the shown bitmap was drawn from the
            // replaced red image, not left at a default.
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)loaded.pictureBox.Image).GetPixel(32, 32).ToArgb());
        }
    }
}

/*
 * Represents a dome camera marker whose picture follows the inherited State through UpdateImage,
 * with a localized Delete entry as its only menu item. It saves its normalized center and Id as
 * XML and reads them back in the same order.
 */
using System;
using System.Drawing;
using System.Text;
using System.Xml;
using FenvoBex.TruNav.CommonUi;

#pragma warning disable IDE1006 // Okay to name components using lowerCamelCase

namespace FenvoBex.TruNav.Common
{
    public partial class MarkerCameraDomePc : MarkerCamera
    {
        private const int ImageIndexGray = 0;
        private const int ImageIndexBlue = 1;
        private const int ImageIndexRed = 2;

        public MarkerCameraDomePc()
        {
            // The MarkerCamera constructor has already run, so this designer setup and the
            // localized text come after the base layout.
            InitializeComponent();

            LocalizeControls();
        }

        private void LocalizeControls()
        {
            toolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Delete);
        }

        protected override void UpdateImage()
        {
            int imageIndex;

            // Close maps to gray and Motion to blue; Open, Alarm and Functional all map to red.
            if (State == CameraState.Close)
            {
                imageIndex = ImageIndexGray;
            }
            else if (State == CameraState.Motion)
            {
                imageIndex = ImageIndexBlue;
            }
            else
            {
                imageIndex = ImageIndexRed;
            }

            pictureBox.Image = imageList.Images[imageIndex];
        }

        public override string ToXml()
        {
            var xmlMarker = new StringBuilder();

            xmlMarker.Append(@"<MarkerCameraDomePc>");
            // FromXml expects the Center element first and the Id second.
            xmlMarker.AppendFormat(@"<Center x=""{0}"" y=""{1}"" />", NormalizedCenter.X, NormalizedCenter.Y);
            xmlMarker.AppendFormat(@"<DomePcId>{0}</DomePcId>", Id);
            xmlMarker.Append(@"</MarkerCameraDomePc>");

            return xmlMarker.ToString();
        }

        public override void FromXml(XmlNode markerNode)
        {
            if (markerNode == null)
                return;

            if (markerNode.FirstChild == null)
                return;

            XmlNode cameraDomePcNode = markerNode.FirstChild;


            // Reads the Center element's x and y; the next sibling must hold the Id.
            float left = ParseFloatInEnUsFormat(cameraDomePcNode.Attributes["x"].Value);
            float top = ParseFloatInEnUsFormat(cameraDomePcNode.Attributes["y"].Value);

            NormalizedCenter = new PointF(left, top);
            cameraDomePcNode = cameraDomePcNode.NextSibling;

            // Int32.Parse throws if the Id text is not an integer.
            Id = Int32.Parse(cameraDomePcNode.InnerText);
        }
    }
}

#pragma warning restore IDE1006 // Okay to name components using lowerCamelCase

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// A saved viewer layout: title, owner visibility and the tile assignments in Settings.
    /// </summary>
    public class CustomView
    {
        public int Id = -1;
        public string Title = string.Empty;
        /// <summary>Stored under the admin user (id 1), so every user sees it.</summary>
        public bool IsPublic;
        public CustomViewSettings Settings = new CustomViewSettings();
    }

    /// <summary>
    /// One tile of a custom layout: its top-left cell in the layout's square grid and how many
    /// rows and columns it spans.
    /// </summary>
    [Serializable]
    public class TileLayout
    {
        public int RowStart;
        public int ColumnStart;
        public int RowSpan = 1;
        public int ColSpan = 1;
    }

    /// <summary>
    /// A user-made layout: its title, the square grid it is cut from (BasicLayout tiles per
    /// side) and its tiles.
    /// </summary>
    [Serializable]
    public class CustomLayout
    {
        public string Title;
        public int BasicLayout;
        public List<TileLayout> TileLayouts = new List<TileLayout>();
    }

    /// <summary>
    /// Layout mode and tile contents of a custom view, stored as XML in CustomView.ViewSettingsXml.
    /// </summary>
    [Serializable]
    public class CustomViewSettings
    {
        [XmlElement(ElementName = "LayoutMode")]
        public LayoutMode LayoutMode { get; set; }

        [XmlElement(ElementName = "TileCameraAssignments")]
        public SerializableDictionary<int, CustomViewItem> TileCameraAssignments { get; set; } = new SerializableDictionary<int, CustomViewItem>();

        /// <summary>The tile grid of a custom layout (LayoutMode.CustomLayout), saved with the view.</summary>
        [XmlElement(ElementName = "CustomLayout")]
        public CustomLayout CustomLayout { get; set; } = new CustomLayout();

        /// <summary>The view plays its cameras one after another (a camera sequence) rather than side by side.</summary>
        [XmlElement(ElementName = "IsCameraSquence")]
        public bool IsCameraSquence { get; set; }

        /// <summary>How long each camera of the sequence stays, in milliseconds.</summary>
        [XmlElement(ElementName = "CameraSqeuenceDwellTime")]
        public int CameraSqeuenceDwellTime { get; set; }

        public string SerializeToXml()
        {
            var serializer = new XmlSerializer(typeof(CustomViewSettings));
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, this);
                return writer.ToString();
            }
        }

        /// <summary>Empty text gives empty settings.</summary>
        public static CustomViewSettings DeserializeFromXml(string viewXml)
        {
            if (string.IsNullOrEmpty(viewXml))
                return new CustomViewSettings();

            var serializer = new XmlSerializer(typeof(CustomViewSettings));
            using (StringReader reader = new StringReader(viewXml))
            {
                return (CustomViewSettings)serializer.Deserialize(reader);
            }
        }
    }

    /// <summary>
    /// What one tile of a custom view shows: a camera stream, a map, a website or a people-count view.
    /// Panel pages shown as websites keep their panel id instead of a website id.
    /// </summary>
    [Serializable]
    public class CustomViewItem
    {
        public TileContent Type { get; set; } = TileContent.Website;
        public int DeviceId { get; set; }
        public int CameraId { get; set; }
        public string StreamQuality { get; set; }
        public string StreamType { get; set; }
        public bool IsHighBandwidth { get; set; } = true;
        public bool AnalyticsVca { get; set; }
        public bool AnalyticsMotion { get; set; }
        public string MountType { get; set; }
        public string DisplayType { get; set; }
        public int DewrapParentTileIndex { get; set; } = -1;
        public PointF DewarpPosition { get; set; }
        public int MapId { get; set; }
        public Point Location { get; set; }
        public float Magnification { get; set; } = 1f;
        public int WebsiteId { get; set; }
        public int PeopleCountViewId { get; set; }
        public int NetworkSwitchPanelId { get; set; }
        public int IntrusionPanelId { get; set; }
        public int AccessPanelId { get; set; }

        public CustomViewItem()
        {
        }

        public CustomViewItem(int deviceId, int cameraId, string streamQuality)
        {
            Type = TileContent.Camera;
            DeviceId = deviceId;
            CameraId = cameraId;
            StreamQuality = streamQuality;
        }

        public CustomViewItem(int cameraId, string streamType, bool isHighBandwidth, bool analyticsVca, bool analyticsMotion)
        {
            Type = TileContent.Camera;
            CameraId = cameraId;
            StreamType = streamType;
            IsHighBandwidth = isHighBandwidth;
            AnalyticsVca = analyticsVca;
            AnalyticsMotion = analyticsMotion;
        }

        public CustomViewItem(int mapId, Point location, float magnification)
        {
            Type = TileContent.Map;
            MapId = mapId;
            Location = location;
            Magnification = magnification;
        }

        /// <summary>An id of a website, or of a people-count view when isPeopleCountView is true.</summary>
        public CustomViewItem(int id, bool isPeopleCountView)
        {
            if (isPeopleCountView)
            {
                Type = TileContent.PeopleCountView;
                PeopleCountViewId = id;
            }
            else
            {
                Type = TileContent.Website;
                WebsiteId = id;
            }
        }
    }
}

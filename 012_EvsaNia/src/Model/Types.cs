using System;
using System.Collections.Generic;
using System.Drawing;

namespace EvsaNia
{
    // Device layer types that the code names but whose members nobody reads or writes yet.
    public partial class AnaloglInput { }
    public partial class EventsList { }
    public partial class WatermarkInfo { }
    public partial class StreamVideoData { }
    public partial class StreamAudioData { }
    public partial class StreamMetadata { }
    public partial class FaceSearchRequest { }
    public partial class FaceSearchTimeRequest { }
    public partial class FaceSearchByPersonResult { }
    public partial class FaceSearchGroup { }
    public partial class FaceSearchGroupPerson { }
    public partial class DeviceModelCapabilities { }
    /// <summary>
    /// The area a GPS search covers: Left/Right are latitudes, Top/Bottom longitudes.
    /// </summary>
    public partial class GpsRegion
    {
        public System.Drawing.RectangleF Rectangle { get; set; }
    }

    /// <summary>
    /// A point with double coordinates (for a GPS fix: X latitude, Y longitude).
    /// </summary>
    public partial class PointD
    {
        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }

    /// <summary>
    /// A reading of a device's accelerometer on its three axes.
    /// </summary>
    public partial class Acceleration
    {
        public Acceleration(int x, int y, int z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public int X { get; set; }
        public int Y { get; set; }
        public int Z { get; set; }
    }
    public partial class AreaX { }
    public partial class AreaY { }
}

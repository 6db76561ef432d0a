using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.IO;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// The Theme class holds the themming for the SiteCoordinator application only (navigator,login and viewer)
    /// </summary>
    [Serializable]
    public class Theme
    {
        /// <summary>
        /// Only these five colours get defaults. The other colours and the images stay null until
        /// they are set or deserialized.
        /// </summary>
        public Theme()
        {
            //Init default values

            //color design dark blueish gray
            this.StatusBarColor = new ThemeColor(45, 45, 45);

            //site coordinator grass green
            this.NavigatorHighlightColor = new ThemeColor(122, 184, 0);

            //eventmonitor orange
            this.ViewerEventMonitorActiveColor = new ThemeColor(255, 127, 39);

            //lightish normal color gray
            this.NavigatorPanelBackgroundColor = new ThemeColor(128, 128, 128);

            //black
            this.ViewerBackgroundColor = new ThemeColor(0, 0, 0);
        }

        /// <summary>
        /// Application name used in the title
        /// </summary>
        public string ApplicationName { get; set; }

        /// <summary>
        /// Color for active items on Login UI 
        /// </summary>
        public ThemeColor LoginHighlightColor { get; set; }

        /// <summary>
        /// Color for background of Login window
        /// </summary>
        public ThemeColor LoginBackgroundColor { get; set; }

        /// <summary>
        /// Logo that is displayed on login page
        /// </summary>
        public string LoginLogoAsString { get; set; }

        /// <summary>
        /// Application Icon as string that is displayed in Login page and in the taskbar
        /// </summary>
        public string AppIconAsString { get; set; }

        /// <summary>
        /// Color for active items on Viewer UI   
        /// </summary>
        public ThemeColor NavigatorHighlightColor { get; set; }

        /// <summary>
        /// The Default Color for the background in all the panels on the Navigator.
        /// </summary>
        public ThemeColor NavigatorPanelBackgroundColor { get; set; }

        /// <summary>
        /// Color that is used as the background screens for viewer.
        /// </summary>
        public ThemeColor NavigatorBackgroundColor { get; set; }

        /// <summary>
        /// Color to show active devices in viewer
        /// </summary>
        public ThemeColor ViewerActiveColor { get; set; }

        /// <summary>
        /// Color to show active eventMonitor devices in viewer
        /// The default values are set in the constructor, these could be different
        /// if they are read in from a file
        /// </summary>
        public ThemeColor ViewerEventMonitorActiveColor { get; set; }

        /// <summary>
        /// Logo that is displayed on viewer's background as a string
        /// </summary>
        public string ViewerBackgroundLogoAsString { get; set; }

        /// <summary>
        /// Color for background of viewer window
        /// </summary>
        public ThemeColor ViewerBackgroundColor { get; set; }

        /// <summary>
        /// Color to show color of application's status bar
        /// </summary>
        public ThemeColor StatusBarColor { get; set; }

        /// <summary>
        /// The image and icon fields are not stored directly. They persist through their base64
        /// text properties.
        /// </summary>
        [XmlIgnore]
        private Icon _appIcon;

        [XmlIgnore]
        public Icon AppIcon
        {
            // Each read decodes the stored text again and returns a new Icon. The field is
            // returned only while the text is empty.
            get
            {
                if (!string.IsNullOrEmpty(AppIconAsString))
                {
                    _appIcon = StringToIcon(AppIconAsString);
                }
                return _appIcon;
            }
            set
            {
                // Setting null stores an empty string, so a later read returns the null field.
                _appIcon = value;

                AppIconAsString = IconToString(value);
            }
        }

        [XmlIgnore]
        private Bitmap _loginLogo;

        [XmlIgnore]
        public Bitmap LoginLogo
        {
            // A non-empty LoginLogoAsString is decoded into a new Bitmap on every read, replacing
            // the cached field.
            get
            {
                if (!string.IsNullOrEmpty(LoginLogoAsString))
                {
                    _loginLogo = StringToImage(LoginLogoAsString);
                }
                return _loginLogo;
            }
            set
            {
                _loginLogo = value;

                // The image is stored as PNG, whatever format it was loaded in.
                LoginLogoAsString = ImageToString(value);
                
            }
        }

        /// <summary>
        /// Background logo for Viewer window. The logo is displayed when there are no areas configured OR all the areas are empty.
        /// </summary>
        [XmlIgnore]
        private Bitmap _backgroundLogo;

        [XmlIgnore]
        public Bitmap BackgroundLogo
        {
            get
            {
                // The text is decoded again on every read, so changes made to a previously
                // returned Bitmap are not seen.
                if (!string.IsNullOrEmpty(ViewerBackgroundLogoAsString))
                {
                    _backgroundLogo = StringToImage(ViewerBackgroundLogoAsString);
                }
                return _backgroundLogo;
            }
            set
            {
                this._backgroundLogo = value;

                this.ViewerBackgroundLogoAsString = ImageToString(value);
            }
        }

        /// <summary>
        /// Converts a bitmap to a base64 string of its PNG data
        /// </summary>
        private string ImageToString(Bitmap bmp)
        {
            if (bmp == null)
            {
                return string.Empty;
            }

            string result = string.Empty;
            using (MemoryStream stream = new MemoryStream())
            {
                bmp.Save(stream, ImageFormat.Png);
                result = Convert.ToBase64String(stream.ToArray());
            }
            return result;
        }

        /// <summary>
        /// Converts a base64 string to a bitmap
        /// </summary>
        private Bitmap StringToImage(string str)
        {
            // Convert.FromBase64String throws FormatException on text that is not valid base64.
            MemoryStream stream = new MemoryStream(Convert.FromBase64String(str));

            // GDI+ requires a bitmap's source stream to stay open for the life of the Bitmap.
            // This stream is therefore left open and is not disposed here.
            return new Bitmap(stream);
        }

        /// <summary>
        /// Converts a base64 string to an icon
        /// </summary>
        private Icon StringToIcon(string str)
        {
            using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(str)))
            {
                // The Icon is built from the stream's data before the using block disposes the
                // stream.
                return new Icon(stream);
            }
        }

        /// <summary>
        /// Converts an icon to a base64 string
        /// </summary>
        private string IconToString(Icon icon)
        {
            if (icon == null)
            {
                return string.Empty;
            }

            string result = string.Empty;
            using (MemoryStream stream = new MemoryStream())
            {
                // Icon.Save writes the data in icon file format, which StringToIcon can read back.
                icon.Save(stream);
                result = Convert.ToBase64String(stream.ToArray());
            }
            return result;
        }
    }

    /// <summary>
    /// This class is basically System.Drawing.Color, but we can't make System.Drawing.Color serializable.
    /// </summary>
    [Serializable]
    public class ThemeColor
    {
        /// <summary>
        /// These values are not range checked. Color.FromArgb throws ArgumentException for any
        /// component outside 0 to 255.
        /// </summary>
        public int R { get; set; }

        public int G { get; set; }

        public int B { get; set; }

        public ThemeColor(int r, int g, int b)
        {
            R = r;
            G = g;
            B = b;
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. A colour created this way is
        /// black.
        /// </summary>
        public ThemeColor()
        {
            R = 0;
            G = 0;
            B = 0;
        }

        public ThemeColor(Color color)
        {
            R = color.R;
            G = color.G;
            B = color.B;
        }

        /// <summary>
        /// Not serialized. It is rebuilt from R, G and B on each read, always fully opaque.
        /// </summary>
        [XmlIgnore]
        public Color Color
        {
            get
            {
                return Color.FromArgb(R, G, B);
            }
        }
    }
}

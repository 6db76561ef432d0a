using System;

namespace EvsaNia
{
    /// <summary>
    /// Text overlay settings: white text on a transparent background by default, with no font until
    /// one is set.
    /// </summary>
    public class TextOverlay
    {
        /// <summary>
        /// The default colors mean a new overlay shows white text with no background box.
        /// </summary>
        private System.Drawing.Color _foreColor = System.Drawing.Color.White;
        private System.Drawing.Color _backColor = System.Drawing.Color.Transparent;
        /// <summary>
        /// Font starts null, so code that draws the overlay must supply a font when none is set.
        /// </summary>
        private System.Drawing.Font _font;
        private System.Drawing.Point _location;
        private int _lineSpacing;
        private bool _saveToDevice;
        /// <summary>
        /// Duration defaults to zero; no rule here gives zero a meaning, so the code that uses it
        /// decides what zero means.
        /// </summary>
        private TimeSpan _duration;

        /// <summary>
        /// Get Foreground color.
        /// </summary>
        public System.Drawing.Color ForeColor
        {
            get
            {
                return _foreColor;
            }
            set
            {
                _foreColor = value;
            }
        }

        /// <summary>
        /// Get Back ground color.
        /// </summary>
        public System.Drawing.Color BackColor
        {
            get
            {
                return _backColor;
            }
            set
            {
                _backColor = value;
            }
        }

        /// <summary>
        /// Retrieve system font.
        /// </summary>
        public System.Drawing.Font Font
        {
            get
            {
                return _font;
            }
            set
            {
                _font = value;
            }
        }

        /// <summary>
        /// Location of Text Overlay.
        /// </summary>
        public System.Drawing.Point Location
        {
            get
            {
                return _location;
            }
            set
            {
                _location = value;
            }
        }

        /// <summary>
        /// Space between lines.
        /// </summary>
        public int LineSpacing
        {
            get
            {
                return _lineSpacing;
            }
            set
            {
                _lineSpacing = value;
            }
        }

        /// <summary>
        /// Save Changes to device.
        /// </summary>
        public bool SaveToDevice
        {
            get
            {
                return _saveToDevice;
            }
            set
            {
                _saveToDevice = value;
            }
        }

        /// <summary>
        /// Gets or sets the duration.
        /// </summary>
        /// <value>
        /// The duration.
        /// </value>
        public TimeSpan Duration
        {
            get
            {
                return _duration;
            }
            set
            {
                _duration = value;
            }
        }
    }
}

/*
 * Serves as the base for camera markers in the Video category. It holds a CameraState and calls
 * UpdateImage on each assignment so subclasses can swap their picture, and it turns detection
 * events into highlight colors.
 */
using System.Drawing;
using System.Windows.Forms;

#pragma warning disable IDE1006 // Okay to name components using lowerCamelCase

namespace FenvoBex.TruNav.Common
{
    public partial class MarkerCamera : Marker
    {
#     region Constructors (1)

        /// <summary>
        /// Registers the marker under Category.Video through the base constructor.
        /// </summary>
        public MarkerCamera() : base(Category.Video)
        {
            InitializeComponent();
        }

#     endregion Constructors
#     region Enums (1)
        public enum CameraState { Close, Open, Motion, Alarm, Functional }
#     endregion Enums

        private CameraState         _state;

        /// <summary>
        /// Motion uses HighlightMomentarily with yellow. The other detection methods set a fixed
        /// HighlightColor, turn Highlighted on and start timerNotifications.
        /// </summary>
        public virtual void         MotionDetected          ()
        {
            HighlightMomentarily(Color.Yellow);
        }

        public virtual void         AlarmDetected           ()
        {
            HighlightColor = Color.Red;
            Highlighted = true;

            timerNotifications.Start();
        }

        public virtual void         VcaDetected             ()
        {
            HighlightColor = Color.Magenta;
            Highlighted = true;

            timerNotifications.Start();
        }

        public virtual void         VideolossDetected       ()
        {
            HighlightColor = Color.DarkBlue;
            Highlighted = true;

            timerNotifications.Start();
        }

        public virtual void         AccessPanelDetected     ()
        {
            HighlightColor = Color.Orange;
            Highlighted = true;

            timerNotifications.Start();
        }


#     region Properties (1)

        public       CameraState    State                   
        {
            get { return _state; }
            // UpdateImage runs on every assignment, even when the state is unchanged.
            set { _state = value; UpdateImage(); }
		}

#     endregion Properties
#     region Methods (1)

        /// <summary>
        /// Does nothing here; a subclass overrides it to map State to an image.
        /// </summary>
        protected    virtual  void  UpdateImage             () {}

    }

#     endregion Methods
}

#pragma warning restore IDE1006 // Okay to name components using lowerCamelCase

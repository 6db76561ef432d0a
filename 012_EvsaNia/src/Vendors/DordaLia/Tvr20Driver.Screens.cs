namespace EvsaNia.Vendors.DordaLia
{
    public partial class Tvr20Driver
    {
        /// <summary>
        /// What the Tvr20 screens (Tvr20DeviceCamerasMotionGrid) read from the driver's per-camera record:
        /// whether the driver shows the camera's live video, in which player control and under which live
        /// session, and the hidden form holding the TVR20 control that takes a snapshot when it doesn't.
        /// The driver that fills them exists nowhere, so a camera has no video here until a screen opens one.
        /// </summary>
        public partial class CameraData
        {
            public bool HasVideo;
            public Tvr20DriverVideoDisplayContainer VideoDisplayContainer;
            public string LiveSessionId;
            public HiddenFormForOcx hiddenFormForOcx;
        }
    }

    /// <summary>The panel in which the Tvr20 driver shows a camera's live video: it holds the TVR20 player control.</summary>
    public class Tvr20DriverVideoDisplayContainer : System.Windows.Forms.UserControl
    {
        public AxTVR20Lib.AxTvr20 VideoDisplay;

        public Tvr20DriverVideoDisplayContainer()
        {
            VideoDisplay = new AxTVR20Lib.AxTvr20 { Dock = System.Windows.Forms.DockStyle.Fill };
            Controls.Add(VideoDisplay);
        }
    }
}

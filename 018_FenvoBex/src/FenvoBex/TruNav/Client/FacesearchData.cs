/*
 * Plain data holder pairing a camera ID and camera name with a frame timestamp.
 */
using System;
namespace FenvoBex.TruNav.Client
{
    public class FacesearchData
    {
        #region Properties

        public int CameraID { get; set; }
        public string Camera { get; set; }
        public DateTime FrameTime { get; set; }

        #endregion Properties



    }
}

using System.Drawing;

namespace EvsaNia
{
    /// <summary>
    /// Hal VideoView
    /// </summary>
    public class VideoView : Video
    {
        #region Public Members

        /// <summary>
        /// Dewarp display type.
        /// </summary>
        public DewarpDisplayType DisplayType { get; set; }

        public DewarpMountType MountType { get; set; }

        /// <summary>
        /// Parent is a separate Video object, not the base object this view derives from.
        /// </summary>
        public Video Parent { get; set; }

        public PointF Position { get; set; }

        public bool IsDewarpStream { get; set; }

        public bool IsDewarpEnabled { get; set; }

        public uint DewarpSubPort;

        /// <summary>
        /// A transparent default means no dewarp box shows until a color is set.
        /// </summary>
        public Color DewarpBoxColor = Color.Transparent;

        #endregion

        /// <summary>
        /// All camera setup is left to the Video base constructor.
        /// </summary>
        public VideoView(Camera camera)
            : base(camera)
        {

        }
    }
}

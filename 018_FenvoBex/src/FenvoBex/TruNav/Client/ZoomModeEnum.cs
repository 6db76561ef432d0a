namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The zoom direction.
    /// </summary>
    public enum ZoomModeEnum
    {
        /// <summary>
        /// Zoom in.
        /// </summary>
        ZoomIn = 0,

        /// <summary>
        /// Zoom out.
        /// </summary>
        ZoomOut
    }
}

namespace EvsaNia
{
    /// <summary>
    /// Transcode .
    /// </summary>
    public class Transcode
    {
        /// <summary>
        /// Resolution Property.
        /// </summary>
        public string Resolution { get; set; }

        /// <summary>
        /// BitRate Property.
        /// </summary>
        public string BitRate { get; set; }

        /// <summary>
        /// FrameRate Property.
        /// </summary>
        public string FrameRate { get; set; }

        /// <summary>
        /// Gets or sets the number of the resolution from selection.
        /// </summary>
        public int ResolutionNumber { get; set; }

        /// <summary>
        /// Gets or sets the number of the BitRate from selection.
        /// </summary>
        public int BitRateNumber { get; set; }

        /// <summary>
        /// Gets or sets the number of the FrameRate from selection.
        /// </summary>
        public int FrameRateNumber { get; set; }
    }

    /// <summary>
    /// Smooth stream information.
    /// </summary>
    public class SmoothStreamInfo
    {
        /// <summary>
        /// Adaption Property.
        /// </summary>
        public Adaption adaption { get; set; }
    }

    /// <summary>
    /// Adaption settings.
    /// </summary>

    public class Adaption
    {
        /// <summary>
        /// Adapt is enabled.
        /// </summary>
        public bool enable { get; set; }

        /// <summary>
        /// Policy Property.
        /// </summary>
        public int policy { get; set; }

        /// <summary>
        /// Percentage Property.
        /// </summary>
        public int percentage { get; set; }
    }
}

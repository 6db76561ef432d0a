namespace EvsaNia
{
    public partial class DeviceCapabilities
    {
        /// <summary>
        /// The recorder exports a clip as several files in a folder (the client then sizes the
        /// folder rather than one file).
        /// </summary>
        public bool ExportMultiVideoFiles { get; set; }
    }
}

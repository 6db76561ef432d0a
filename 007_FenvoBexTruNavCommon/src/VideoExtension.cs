using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Video file kinds: Video is 0 and MP4 is 1, so the default is Video.
    /// </summary>
    public enum VideoExtension
    {
        Video,
        MP4
    }
}

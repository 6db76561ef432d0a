namespace EvsaNia.Vendors.DynaColor
{
    public partial class Tvr30Driver
    {
        /// <summary>
        /// True while the video plays back faster than normal, either way.
        /// </summary>
        private bool IsPlayingBackFast(Video video)
        {
            return video.State == VideoState.PlaybackFastForwarding || video.State == VideoState.PlaybackRewinding;
        }
    }

    /// <summary>Progress values reported while a firmware upgrade runs.</summary>
    public enum TvrProgress
    {
        Finished = 100
    }
}

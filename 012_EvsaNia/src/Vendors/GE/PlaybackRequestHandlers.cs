namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Raised by PlaybackProcessor's background thread to fetch the next frame from the recorder.
    /// </summary>
    public delegate void FrameRequestHandler(out byte[] bytes);

    /// <summary>
    /// Raised by PlaybackProcessor's timer to hand the next queued frame to the player.
    /// </summary>
    public delegate void PlaybackRequestHandler(ref byte[] videoData);
}

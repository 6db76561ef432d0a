namespace EvsaNia.Vendors.GE.Sym
{
    /// <summary>
    /// Window messages the Sym native module posts to SymEventHandlerControl (WM_USER based).
    /// </summary>
    public enum SymMsg
    {
        SYM_MSG_UPDATE_VIDEO_INDICATOR = 0x0400 + 1,
        SYM_MSG_UPDATE_POS_TEXT_CHANGED = 0x0400 + 2,
        SYM_MSG_STREAM_VIDEO_UPDATE = 0x0400 + 3,
        SYM_MSG_STREAM_AUDIO_UPDATE = 0x0400 + 4,
        SYM_MSG_STREAM_METADATA_UPDATE = 0x0400 + 5,
        SYM_MSG_PLAYBACK_STREAM_TO_LIVE_PAUSE = 0x0400 + 6,
        SYM_MSG_PLAYBACK_STREAM_TO_LIVE_RESUME = 0x0400 + 7
    }
}

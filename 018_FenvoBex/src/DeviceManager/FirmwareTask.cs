using System;

namespace DeviceManager
{
    /// <summary>
    /// One queued firmware upload, built by the client's firmware download form from a DownloadInfo.
    /// </summary>
    [Serializable]
    public class FirmwareTask
    {
    }
}

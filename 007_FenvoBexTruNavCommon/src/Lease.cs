using System;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// A client's hold on a device connection. ConnectionType is the EvsaNia ConnectionType stored as
    /// its number; ConnectionPriority comes from the user's groups and decides transfers.
    /// </summary>
    public class LeaseDevice
    {
        public int Id = -1;
        public Guid ClientId;
        public string MachineName = string.Empty;
        public User User;
        public Device Device;
        public int ConnectionType;
        public int ConnectionPriority = 1;
    }

    /// <summary>
    /// A camera stream held under a LeaseDevice.
    /// </summary>
    public class LeaseCamera
    {
        public int Id = -1;
        public int LeaseDeviceId;
        public int CameraId;
        public ConnectionType ConnectionType;
    }

    /// <summary>
    /// One user's request to take over another client's lease, and the holder's answer.
    /// </summary>
    public class LeaseTransferRequest
    {
        public int Id = -1;
        public LeaseDevice LeaseDevice;
        public bool ForceTransfer;
        public int UserId;
        public string UserName = string.Empty;
        public string MessageRequest = string.Empty;
        public LeaseTransferAcceptResult TransferAccepted;
        public string MessageResponse = string.Empty;
        public DateTime TransferRequestTime;
    }
}

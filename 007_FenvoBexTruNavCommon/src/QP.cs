namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Names used by the event-center and user parts of the data adapter: query parameters
    /// (p...), the parameters of the accessible-device rows, the columns read back, and the
    /// source names of the result sets in the order a query returns them.
    /// </summary>
    internal static class QP
    {
        // Source names of the result sets, in order.
        public const string AckedByUserName = "Table";
        public const string CreatedByUserName = "Table1";
        public const string AssignedByUserName = "Table2";
        public const string CreatedByUserName1 = "Table3";
        public const string CreatedByUserName2 = "Table4";
        public const string CreatedByUserName3 = "Table5";
        public const string AssignedByUserName1 = "Table6";

        // Query parameters
        public const string pID = "@Id";
        public const string pIS_ACKNOWLEDGED = "@IsAcknowledged";
        public const string pACKNOWLEDGED_BY_USER_ID = "@AcknowledgedByUserId";
        public const string pUSERNAME = "@UserName";
        public const string pUSER_ID = "@UserId";
        public const string pDEVICE_ID = "@DeviceId";
        public const string pCAMERA_ID = "@CameraId";
        public const string pSTART_TIME = "@StartTime";
        public const string pEND_TIME = "@EndTime";
        public const string pSHOW_ACKNOWLEDGED = "@ShowAcknowledged";
        public const string pTYPE_FILTER_NAME = "@TypeFilterName";

        // Parameters of a row of accessible devices or cameras
        public const string INTERNAL_ID = "@InternalId";
        public const string DISPLAY_NAME = "@DisplayName";
        public const string IP_ADDRESS = "@IpAddress";
        public const string DEVICE_PORT = "@DevicePort";
        public const string CAMERA_ID = "@CameraId";

        // Columns read back
        public const string ID = "Id";
        public const string NAME = "Name";
        public const string PORT = "Port";
        public const string DEVICE_ID = "DeviceId";
        public const string DEVICE_IP_ADDRESS = "IpAddress";
        public const string BASE_CAMERA_ID = "BaseCameraId";
        public const string AcpIpAddress = "AcpIpAddress";
        public const string AcpPort = "AcpPort";
        public const string IpPort = "IpPort";
        public const string DecoderId = "DecoderId";
        public const string DecoderPort = "DecoderPort";
    }
}

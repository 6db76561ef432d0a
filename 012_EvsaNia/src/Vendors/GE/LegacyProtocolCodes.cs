namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Numeric values of the GE recorders' binary protocol that the tree uses but holds nowhere:
    /// message class and type codes of the requests ProtocolRawData builds, the clip file trailer
    /// and the pre-event duration table. The frame (0xFF 0xFF, class, type, big-endian data length,
    /// data) is the one GeSocketCommandAndControl reads; only the numbers below are chosen.
    /// Chosen: not in the tree. Each value is used both where a message is built and where it is
    /// read back, so the driver's own round trip holds; they are not a real device's codes.
    /// </summary>
    public static class LegacyProtocolCodes
    {
        // Message classes. Chosen: not in the tree (0x66 is the heartbeat class the socket skips,
        // so it is not used here; 0xFF and class 0 with type 0 are rejected by the header check).
        public const byte ClassConnection = 0x01;
        public const byte ClassStatus = 0x02;
        public const byte ClassConfiguration = 0x03;
        public const byte ClassPlayback = 0x04;
        public const byte ClassLive = 0x05;
        public const byte ClassPtz = 0x06;
        public const byte ClassSearch = 0x07;
        public const byte ClassAudio = 0x08;
        public const byte ClassFile = 0x09;

        // Types within ClassConnection. Chosen: not in the tree.
        public const byte TypeConnectionRequest = 0x01;
        public const byte TypeNotificationConnectionRequest = 0x02;
        public const byte TypePeerInfo = 0x03;

        // Types within ClassStatus. Chosen: not in the tree.
        public const byte TypeStatusRequest = 0x01;
        public const byte TypeCameraTitlesRequest = 0x02;
        public const byte TypeUnitActionRequest = 0x03;
        public const byte TypeMiniHeaderBlockRequest = 0x04;
        public const byte TypeLastRecordNumberRequest = 0x05;

        // Types within ClassConfiguration. Chosen: not in the tree.
        public const byte TypeRequest16ByteBlock = 0x01;
        public const byte TypeSend16ByteBlock = 0x02;
        public const byte TypeSendComboBlock = 0x03;
        public const byte TypeBandwidthSetting = 0x04;
        public const byte TypeUpgradeSoftware = 0x05;
        public const byte TypeRequestComboBlock = 0x06;

        // Types within ClassPlayback. Chosen: not in the tree.
        public const byte TypePositionReadPointer = 0x01;
        public const byte TypeWaveletImage = 0x02;
        public const byte TypeWaveletCsCdImage = 0x03;
        public const byte TypeImagePlaybackQuality = 0x04;
        public const byte TypeSend2MBBlockRequest = 0x05;

        // Types within ClassLive. Chosen: not in the tree.
        public const byte TypeEnterLiveLookIn = 0x01;
        public const byte TypeLeaveLiveLookIn = 0x02;
        public const byte TypeMultiscreen = 0x03;
        public const byte TypeMultiscreenDsrDvse = 0x04;

        // Types within ClassPtz, ClassSearch and ClassAudio. Chosen: not in the tree.
        public const byte TypePtzGeneral = 0x01;
        public const byte TypeSearchCommand = 0x01;
        public const byte TypeSearchNextResults = 0x02;
        public const byte TypeSearchProgressUpdate = 0x03;
        public const byte TypeMotionSearchGrid = 0x04;
        public const byte TypeAudioRequest = 0x01;

        // Type within ClassFile: the trailer a clip file without audio ends with. Chosen: not in the tree.
        public const byte TypeDisableAudioTrailer = 0x01;

        /// <summary>
        /// Pre-event buffer of the Sym recorders in frames, by recording resolution (D1, 2CIF, CIF):
        /// the duration offered is these frames over the alarm rate. Chosen: not in the tree.
        /// </summary>
        public static readonly int[] PreEventBufferFrames = { 30, 60, 120 };
    }

    /// <summary>
    /// Playback picture quality byte of ProtocolRawData.SetImagePlaybackQuality. Default (0) and
    /// Average (0x80) are the values the drivers send for high and low bandwidth; Best, sent for
    /// exports, is chosen: not in the tree.
    /// </summary>
    public enum ImageQuality : byte
    {
        Default = 0x00,
        Average = 0x80,
        Best = 0x01
    }

    /// <summary>
    /// Stream types of VideoRenderer.ProcessWaveletData. UV_WJ_MODE is the value LegacyDriver
    /// passes for recorder playback data (11). Chosen: the name's value is not in the tree.
    /// </summary>
    public enum UVApplication
    {
        UV_WJ_MODE = 11
    }

    /// <summary>
    /// Connection priorities of ConnectionRequestofSpecificPriorityAndType. The viewer's value is
    /// the one LegacyDriver's live connection asks for (10). Chosen: the name's value is not in the tree.
    /// </summary>
    public enum LiveViewConnectionPriority : byte
    {
        StandardAuthenticatedNetworkViewer = 10
    }
}

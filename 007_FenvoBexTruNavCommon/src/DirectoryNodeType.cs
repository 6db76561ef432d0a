using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Unknown is 0, so a default or unset node type reads as Unknown. Values follow declaration
    /// order, so new kinds go at the end.
    /// </summary>
    public enum DirectoryNodeType
    {
        Unknown,
        Server,
        DeviceFolder,
        Device,
        Camera,
        MapFolder,
        Map,
        WebsiteFolder,
        Website,

        /// <summary>
        /// Keep these names spelled as they stand, since renaming a member changes its text form.
        /// </summary>
        AccsessControlPanelFolder,
        AccsessControlPanel,
        AccsessControlPanelDoor,
        LogicalViewFolder,
        LogicalView,
        IntrusionPanelFolder,
        IntrusionPanel,
        IntrusionArea,
        IntrusionSensor,
        NetworkSwitchDeviceFolder,
        NetworkSwitchDevice,
        NetworkSwitchPort,
        DigitalOutputsFolder,
        DigitalOutput,
        DecoderFolder,
        Decoder,
        DecoderScene,
        PeopleCounting,
        PeopleCountingCamera,
        PeopleCountingFolder,
        SpeakerFolder,
        Speaker,
        ParkingZone,
        AccessControlPanel,
        CoordinatorServer,
        PeopleCountData,
        PeopleCountViewFolder,
        System,

        // Node types the client names that have no other member of the same meaning: a panel or
        // switch of a device directory and its folder, and map markers (access control panel,
        // web client, unit).
        DirectoryDevice,
        DirectoryDeviceFolder,
        MapPanelAccessControl,
        WebClient,
        Unit
    }
}

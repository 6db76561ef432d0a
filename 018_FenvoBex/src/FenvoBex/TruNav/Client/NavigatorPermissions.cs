/*
 * Sets the icons of a WinForms navigator tree so they show where permissions are granted. A
 * blue-dot icon generally marks an item or folder whose own permission flag is set, a gray-dot
 * icon marks a container with some permitted item below it, and the plain icon marks neither.
 * ShowBreadCrumbs() paints the server and category nodes, then hands each category's children to
 * ShowBreadCrumbs(node). That overload picks an image by node type and recurses into containers.
 * Every choice is read from the permission flags on the nodes' Tag objects through the recursive
 * *HasChildrenWithPermissions helpers, not from icons already set, so the order in which nodes are
 * painted does not change the result.
 */
using System.ComponentModel;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    // Server here is the tree's server node (Common.Server), not the FenvoBex.TruNav.Server namespace.
    using Server = FenvoBex.TruNav.Common.Server;
    /// <summary>
    /// Within this class, node images are assigned only by the two ShowBreadCrumbs methods, so they
    /// have to be called again whenever permission flags on the tag objects change.
    /// </summary>
    public class NavigatorPermissions : Navigator
    {
        /// <summary>
        /// Designer container for components owned by this control; Dispose releases it when it is
        /// not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent touches the inherited treeView, so it must run after the base
        /// constructor has executed, which the base() call guarantees.
        /// </summary>
        public NavigatorPermissions() : base()
        {            
            InitializeComponent();
        }
        /// <summary>
        /// Repaints the whole tree. It returns without doing anything when there is no server node.
        /// Otherwise it sets each category node from its own image getter, then walks the children
        /// of ten category nodes (all except the server) through the recursive overload.
        /// </summary>
        public void ShowBreadCrumbs()
        {
            // With no server node the tree has not been filled, so nothing is painted and no
            // category node is touched.
            if(treeNodeServer == null)
            {
                return;
            }
            // The server icon is computed from the permission flags of several categories at once,
            // not from the category icons set below, so placing it first is safe.
            treeNodeServer.ImageIndex = GetServerImageIndex(treeNodeServer.Tag as Server);
            // Copying the index to SelectedImageIndex keeps the icon unchanged when the user
            // selects the node; the same pairing is repeated for every category.
            treeNodeServer.SelectedImageIndex = treeNodeServer.ImageIndex;
            treeNodeDevices.ImageIndex = DevicesImageIndexGet();
            treeNodeDevices.SelectedImageIndex = treeNodeDevices.ImageIndex;
            treeNodeMaps.ImageIndex = MapsImageIndexGet();
            treeNodeMaps.SelectedImageIndex = treeNodeMaps.ImageIndex;
            treeNodeDecoders.ImageIndex = DecodersImageIndexGet();
            treeNodeDecoders.SelectedImageIndex = treeNodeDecoders.ImageIndex;
            treeNodePeopleCounting.ImageIndex = PeopleCountingViewImageIndexGet();
            treeNodePeopleCounting.SelectedImageIndex = treeNodePeopleCounting.ImageIndex;
            treeNodeSpeakers.ImageIndex = SpeakersImageIndexGet();
            treeNodeSpeakers.SelectedImageIndex = treeNodeSpeakers.ImageIndex;
            treeNodeWebsites.ImageIndex = WebsiteImageIndexGet();
            treeNodeWebsites.SelectedImageIndex = treeNodeWebsites.ImageIndex;
            treeNodeAccessControlPanels.ImageIndex = AccessControlPanelTreeNodeImageIndex();
            treeNodeAccessControlPanels.SelectedImageIndex = treeNodeAccessControlPanels.ImageIndex;
            treeNodeIntrusionPanels.ImageIndex = IntrusionTreeNodeGetImageIndex();
            treeNodeIntrusionPanels.SelectedImageIndex = treeNodeIntrusionPanels.ImageIndex;
            treeNodeNetworkSwitches.ImageIndex = NetworkSwitchTreeNodeImageIndex();
            treeNodeNetworkSwitches.SelectedImageIndex = treeNodeNetworkSwitches.ImageIndex;
            treeNodeParkingZone.ImageIndex = ParkingZoneImageIndexGet();
            treeNodeParkingZone.SelectedImageIndex = treeNodeParkingZone.ImageIndex;

            // Only the direct children of each category are visited here; the overload descends
            // further on its own for node types it marks as containers.
            foreach (TreeNode node in treeNodeDevices.Nodes)
            {
                ShowBreadCrumbs(node);
            }
            foreach (TreeNode node in treeNodeMaps.Nodes)
            {
                ShowBreadCrumbs(node);
            }
            foreach (TreeNode node in treeNodeWebsites.Nodes)
            {
                ShowBreadCrumbs(node);
            }
            foreach (TreeNode node in treeNodeAccessControlPanels.Nodes)
            {
                ShowBreadCrumbs(node);
            }
            foreach (TreeNode node in treeNodeIntrusionPanels.Nodes)
            {
                ShowBreadCrumbs(node);
            }
            foreach (TreeNode node in treeNodeNetworkSwitches.Nodes)
            {
                ShowBreadCrumbs(node);
            }
            foreach (TreeNode node in treeNodeDecoders.Nodes)
            {
                ShowBreadCrumbs(node);
            }
            foreach (TreeNode node in treeNodePeopleCounting.Nodes)
            {
                ShowBreadCrumbs(node);
            }
            foreach (TreeNode node in treeNodeSpeakers.Nodes)
            {
                ShowBreadCrumbs(node);
            }
            foreach (TreeNode node in treeNodeParkingZone.Nodes)
            {
                ShowBreadCrumbs(node);
            }
        }
        /// <summary>
        /// Picks one node's image from its DirectoryNodeType and Tag object, then recurses into its
        /// children only when the type is a container (folders, devices, panels, decoders,
        /// people-count views, parking zones). Leaf types such as cameras, maps, websites, doors,
        /// intrusion areas and speakers stop the descent.
        /// </summary>
        public void ShowBreadCrumbs(TreeNode node)
        {
            // These defaults hold for any node type the switch does not recognise: the node gets
            // image index 0 and its subtree is left unvisited.
            int imageIndex = 0;
            bool showChildren = false;
            DirectoryNodeType nodeType = GetNodeType(node);
            // Each case casts node.Tag to the class that matches the node type, so a node's Tag is
            // expected to hold that class; a null result from the cast would fail on the first
            // member access.
            switch (nodeType)
            {
                case DirectoryNodeType.DeviceFolder:
                    imageIndex = DeviceFolderImageIndexGet(node.Tag as DeviceFolder);
                    showChildren = true;
                    break;
                // A device is marked as a container so that its camera nodes below it are painted
                // by the recursion.
                case DirectoryNodeType.Device:
                    imageIndex = DeviceImageIndexGet(node.Tag as Device);
                    showChildren = true;
                    break;
                // Cameras are leaves: the icon depends only on the camera's own CameraInfo flag
                // and its kind.
                case DirectoryNodeType.Camera:
                    imageIndex = CameraGetImageIndex(node.Tag as Camera);
                    break;
                // Folder pattern repeated for every folder type: a folder with its own flag set
                // gets the blue dot; otherwise FolderImageIndexGet finds the folder's node by Id
                // and returns a gray dot if anything permitted lies beneath it. Example: folder A
                // (no flag) holding folder B (no flag) holding map M (flag set) gives A and B
                // FolderGrayDot and M MapBlueDot.
                case DirectoryNodeType.MapFolder:                    
                    MapFolder mapFolder = node.Tag as MapFolder;
                    if (mapFolder.HasPermissions)
                    {
                        imageIndex = ImageIndex.FolderBlueDot;
                    }
                    else
                    {
                        imageIndex = FolderImageIndexGet((node.Tag as MapFolder).Id, nodeType);
                    }                   
                    showChildren = true;
                    break;
                // Maps are leaves and are shown blue-dot or off according to their own flag.
                case DirectoryNodeType.Map:
                    imageIndex = MapGetImageIndex(node.Tag as Map);
                    break;
                case DirectoryNodeType.WebsiteFolder:
                    WebsiteFolder webFolder = node.Tag as WebsiteFolder;
                    if (webFolder.HasPermissions)
                    {
                        imageIndex = ImageIndex.FolderBlueDot;
                    }
                    else
                    {
                        imageIndex = FolderImageIndexGet((node.Tag as WebsiteFolder).Id, nodeType);
                    }
                    showChildren = true;
                    break;
                case DirectoryNodeType.Website:
                    imageIndex = WebSiteGetImageIndex(node.Tag as Website);
                    break;
                // Same folder pattern for access control folders, here reusing the already-cast
                // local for the Id.
                case DirectoryNodeType.AccsessControlPanelFolder:
                    AccessControlPanelFolder accessControlFolder = node.Tag as AccessControlPanelFolder;
                    if(accessControlFolder.HasPermissions)
                    {
                        imageIndex = ImageIndex.FolderBlueDot;
                    }
                    else
                    {
                        imageIndex = FolderImageIndexGet(accessControlFolder.Id, nodeType);
                    }
                    showChildren = true;
                    break;
                // Panels recurse so their door nodes are painted too.
                case DirectoryNodeType.AccessControlPanel:
                    imageIndex = AccessControlPanelGetImageIndex(node.Tag as AccessControlPanel);
                    showChildren = true;
                    break;
                // A door has no flag of its own here; its icon follows the permission of the panel
                // it belongs to.
                case DirectoryNodeType.AccsessControlPanelDoor:
                    imageIndex = AccsessControlDoorGetImageIndex(node.Tag as AccessControlDoor);
                    break;
                case DirectoryNodeType.IntrusionPanelFolder:
                    IntrusionPanelFolder intrusionFolder = node.Tag as IntrusionPanelFolder;
                    if (intrusionFolder.HasPermissions)
                    {
                        imageIndex = ImageIndex.FolderBlueDot;
                    }
                    else
                    {
                        imageIndex = FolderImageIndexGet(intrusionFolder.Id, nodeType);
                    }
                    showChildren = true;
                    break;
                // Intrusion panels recurse so their area nodes get painted from the panel's flag.
                case DirectoryNodeType.IntrusionPanel:
                    imageIndex = IntrusionPanelGetImageIndex(node.Tag as IntrusionPanel);
                    showChildren = true;
                    break;
                case DirectoryNodeType.IntrusionArea:
                    imageIndex = IntrusionPanelAreaGetImageIndex(node.Tag as IntrusionArea);
                    break;
                case DirectoryNodeType.NetworkSwitchDeviceFolder:
                    NetworkSwitchDeviceFolder networkSwitchDeviceFolder = node.Tag as NetworkSwitchDeviceFolder;
                    if (networkSwitchDeviceFolder.HasPermissions)
                    {
                        imageIndex = ImageIndex.FolderBlueDot;
                    }
                    else
                    {
                        imageIndex = FolderImageIndexGet(networkSwitchDeviceFolder.Id, nodeType);
                    }
                    showChildren = true;
                    break;
                case DirectoryNodeType.NetworkSwitchDevice:
                    imageIndex = NetworkSwitchDeviceGetImageIndex(node.Tag as NetworkSwitchDevice);
                    showChildren = true;
                    break;
                case DirectoryNodeType.DecoderFolder:
                    DecoderFolder decoderFolder = node.Tag as DecoderFolder;
                    if (decoderFolder.HasPermissions)
                    {
                        imageIndex = ImageIndex.FolderBlueDot;
                    }
                    else
                    {
                        imageIndex = FolderImageIndexGet(decoderFolder.Id, nodeType);
                    }
                    showChildren = true;
                    break;
                case DirectoryNodeType.Decoder:
                    imageIndex = DecoderImageIndexGet(node.Tag as Decoder);
                    showChildren = true;
                    break;
                // People-count folders are looked up by FolderId rather than Id, unlike the other
                // folder types.
                case DirectoryNodeType.PeopleCountViewFolder:
                    PeopleCountViewFolder nodeFolder = node.Tag as PeopleCountViewFolder;
                    if (nodeFolder.HasPermissions)
                    {
                        imageIndex = ImageIndex.FolderBlueDot;
                    }
                    else
                    {
                        imageIndex = FolderImageIndexGet(nodeFolder.FolderId, nodeType);
                    }
                    showChildren = true;
                    break;
                case DirectoryNodeType.PeopleCounting:
                    imageIndex = PeopleCountViewGetImageIndex(node.Tag as PeopleCountView);
                    showChildren = true;
                    break;
                // Same folder pattern for speaker folders; speakers themselves are leaves below.
                case DirectoryNodeType.SpeakerFolder:
                    SpeakerFolder speakerFolder = node.Tag as SpeakerFolder;
                    if (speakerFolder.HasPermissions)
                    {
                        imageIndex = ImageIndex.FolderBlueDot;
                    }
                    else
                    {
                        imageIndex = FolderImageIndexGet(speakerFolder.Id, nodeType);
                    }
                    showChildren = true;
                    break;
                case DirectoryNodeType.Speaker:
                    imageIndex = this.SpeakerGetImageIndex(node.Tag as Speaker);
                    break;
                // Parking zones are marked as containers, so any child nodes they have are visited
                // as well.
                case DirectoryNodeType.ParkingZone:
                    imageIndex = this.ParkingZoneGetImageIndex(node.Tag as ParkingZone);
                    showChildren = true;
                    break;
                default:
                    // Node types the switch does not name but that are panoramic, encoder,
                    // multi-image or thermal camera nodes are painted as devices, with their Tag
                    // cast to Device, and their children are visited.
                    if (IsPanoramicCameraNode(node) || IsEncoderNode(node) || IsMultiImageCameraNode(node) || IsThermalCameraNode(node))
                    {
                        imageIndex = DeviceImageIndexGet(node.Tag as Device);
                        showChildren = true;
                    }
                    break;
            }

            // Both indexes get the same value, so selecting a node never swaps its icon.
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            // Recursion depth follows the tree's nesting; containers below a leaf type are never
            // reached because leaves leave showChildren false.
            if (showChildren)
            {
                foreach (TreeNode childNode in node.Nodes)
                {
                    ShowBreadCrumbs(childNode);
                }
            }
        }
        /// <summary>
        /// Three-level answer for the server node: ServerBlueDot when the server's own flag is set,
        /// ServerGrayDot when any checked category contains something permitted, otherwise Server.
        /// Example: server flag false, devices none, one permitted map in a folder gives
        /// ServerGrayDot via the map check.
        /// </summary>
        protected override int GetServerImageIndex(Server server)
        {
            if (server.HasPermissions)
            {
                return ImageIndex.ServerBlueDot;
            }
            // Categories are tested in order and the first hit returns. Only devices, maps,
            // websites, access control, decoders and speakers are consulted, so a permission that
            // exists only under intrusion panels, network switches, people counting or parking
            // zones leaves the plain Server icon.
            if (DevicesHasChildrenWithPermissions())
            {
                return ImageIndex.ServerGrayDot;
            }
            if (NodeHasChildrenWithPermissions(DirectoryNodeType.MapFolder))
            {
                return ImageIndex.ServerGrayDot;
            }
            if (NodeHasChildrenWithPermissions(DirectoryNodeType.WebsiteFolder))
            {
                return ImageIndex.ServerGrayDot;
            }
            if (NodeHasChildrenWithPermissions(DirectoryNodeType.AccsessControlPanelFolder))
            {
                return ImageIndex.ServerGrayDot;
            }
            if (DecodersHasChildrenWithPermissions())
            {
                return ImageIndex.ServerGrayDot;
            }
            // Passing Speaker rather than SpeakerFolder reaches the same category node and the
            // same checker, because both types share a case in the two dispatch methods.
            if (NodeHasChildrenWithPermissions(DirectoryNodeType.Speaker))
            {
                return ImageIndex.ServerGrayDot;
            }
            return ImageIndex.Server;
        }
        /// <summary>
        /// Devices category icon: gray dot if any top-level device folder or device, at any depth,
        /// carries a permission.
        /// </summary>
        protected override int DevicesImageIndexGet()
        {
            if (DevicesHasChildrenWithPermissions())
            {
                return ImageIndex.DeviceOnlineGrayDot;
            }
            return ImageIndex.DeviceOnline;
        }
        /// <summary>
        /// Folder-shaped variant of the same devices-wide test; it is used for a folder whose Id is
        /// -1.
        /// </summary>
        private int GetDevicesFolderImageIndex()
        {
            if (DevicesHasChildrenWithPermissions())
            {
                return ImageIndex.FolderGrayDot;
            }
            return ImageIndex.Folder;
        }
        /// <summary>
        /// Device folder icon. The checks run in order: Id -1, own flag, node lookup, then
        /// descendants.
        /// </summary>
        protected override int DeviceFolderImageIndexGet(DeviceFolder deviceFolder)
        {
            // A folder with Id -1 is judged by the whole Devices category and returns before its
            // own HasPermissions is read, so it can show a gray dot but not a blue one.
            if (deviceFolder.Id == -1)
            {
                return GetDevicesFolderImageIndex();
            }
            if (deviceFolder.HasPermissions)
            {
                return ImageIndex.FolderBlueDot;
            }
            // The tree node is looked up by Id because the folder object itself does not give
            // access to its children; if no node is found the plain folder icon is returned.
            TreeNode folderNode = DeviceFolderNodeFind(deviceFolder.Id);
            if (folderNode == null)
            {
                return ImageIndex.Folder;
            }
            // The folder's own flag was already false, so HasChildrenWithPermissions here
            // effectively answers whether any descendant folder, device or camera is permitted.
            if (HasChildrenWithPermissions(folderNode))
            {
                return ImageIndex.FolderGrayDot;
            }
            return ImageIndex.Folder;
        }
        /// <summary>
        /// Six possible icons: own DeviceInfo flag gives blue dot, otherwise any permitted camera
        /// gives gray dot, otherwise the plain icon; in each tier a CameraPanoramic gets a fish-eye
        /// icon instead of the device icon. Example: a non-panoramic device with a null Tag whose
        /// one thermal camera is permitted returns DeviceOnlineGrayDot.
        /// </summary>
        public override int DeviceImageIndexGet(Device device)
        {
            // A null Tag skips the device's own permission; a non-null Tag is expected to be a
            // DeviceInfo, since the cast result is dereferenced directly.
            if (device.Tag != null && (device.Tag as DeviceInfo).HasPermissions)
            {
                if (device is CameraPanoramic)
                {
                    return ImageIndex.CameraFishEyeOnBlueDot;
                }
                else
                {
                    return ImageIndex.DeviceOnlineBlueDot;
                }
                              
            }
            else
            {
                // Cameras count through every collection checked by HasCamerasWithPermissions, not
                // through the device's child nodes in the tree.
                if (HasCamerasWithPermissions(device))
                {
                    if (device is CameraPanoramic)
                    {
                        return ImageIndex.CameraFishEyeOnGrayDot;
                    }
                    else
                    {
                        return ImageIndex.DeviceOnlineGrayDot;
                    }
                }
                else
                {
                    if (device is CameraPanoramic)
                    {
                        return ImageIndex.CameraFishEyeOff;
                    }
                    else
                    {
                        return ImageIndex.DeviceOnline;
                    }
                }
            }
        }
        /// <summary>
        /// Decoders have only two states here: the blue dot when their own DeviceInfo flag is set,
        /// otherwise the plain online device icon, even though decoder nodes are treated as
        /// containers when painting.
        /// </summary>
        public override int DecoderImageIndexGet(Decoder device)
        {
            if (device.Tag != null && (device.Tag as DeviceInfo).HasPermissions)
            {               
                return ImageIndex.DeviceOnlineBlueDot;                                                                          
            }
            else
            {
                
                return ImageIndex.DeviceOnline;
            }
        }
        /// <summary>
        /// Camera icon from two facts: whether its CameraInfo flag is set (blue-dot icons) or not
        /// (off icons), and its kind.
        /// </summary>
        protected override int CameraGetImageIndex(Camera camera)
        {
            if (camera.Tag != null && (camera.Tag as CameraInfo).HasPermissions)
            {
                // The CameraView test comes before the PTZ test, so a CameraView with PtzEnabled
                // still gets the fish-eye view icon; other cameras choose dome when PTZ is
                // enabled, brick otherwise.
                if (camera is CameraView)
                {
                    return ImageIndex.CameraFishEyeViewBlueDot;
                }
                if (camera.PtzEnabled)
                {
                    return ImageIndex.CameraDomeOnBlueDot;
                }
                else
                {
                    return ImageIndex.CameraBrickOnBlueDot;
                }
            }
            else
            {
                if (camera is CameraView)
                {
                    return ImageIndex.CameraFishEyeViewOff;
                }
                if (camera.PtzEnabled)
                {
                    return ImageIndex.CameraDomeOff;
                }
                else
                {
                    return ImageIndex.CameraBrickOff;
                }
            }
        }
        /// <summary>
        /// Returns false when the Devices category node does not exist; otherwise true as soon as
        /// one top-level child passes HasChildrenWithPermissions, which stops the scan early.
        /// </summary>
        private bool DevicesHasChildrenWithPermissions()
        {
            if (treeNodeDevices == null)
            {
                return false;
            }
            foreach (TreeNode node in treeNodeDevices.Nodes)
            {
                if (HasChildrenWithPermissions(node))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Recursive permission test for the device tree. A DeviceFolder counts if its own flag is
        /// set or any child node counts; a Device counts if its DeviceInfo flag is set or any of
        /// its cameras is permitted; any other tag counts as false.
        /// </summary>
        private bool HasChildrenWithPermissions(TreeNode node)
        {
            DeviceFolder deviceFolder = node.Tag as DeviceFolder;
            if (deviceFolder != null)
            {
                if (deviceFolder.HasPermissions)
                {
                    return true;
                }
                else
                {
                    // Children are only walked when the folder's own flag is false, since a set
                    // flag already decides the answer.
                    foreach (TreeNode childNode in node.Nodes)
                    {
                        if (HasChildrenWithPermissions(childNode))
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
            else
            {
                // As in DeviceImageIndexGet, a device with a null Tag skips its own permission
                // and only its cameras are checked.
                Device device = node.Tag as Device;
                if (device != null)
                {
                    if (device.Tag != null && (device.Tag as DeviceInfo).HasPermissions)
                    {
                        return true;
                    }
                    if (HasCamerasWithPermissions(device))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Scans five camera collections in turn and returns true on the first permitted camera:
        /// plain cameras, then the cameras inside panoramic cameras, multi-view cameras, thermal
        /// cameras and encoders. Only the inner Cameras lists are read for the grouped kinds, not
        /// flags on the group objects themselves.
        /// </summary>
        private bool HasCamerasWithPermissions(Device device)
        {
            foreach (Camera camera in device.Cameras)
            {
                if (camera.Tag != null && (camera.Tag as CameraInfo).HasPermissions)
                {
                    return true;
                }
            }
            // Each group kind exposes its own Cameras list, so a permission granted to a single
            // view of a panoramic camera is enough to mark the whole device.
            foreach (CameraPanoramic cameraPanoramic in device.PanoramicCameras)
            {
                foreach (Camera camera in cameraPanoramic.Cameras)
                {
                    if (camera.Tag != null && (camera.Tag as CameraInfo).HasPermissions)
                    {
                        return true;
                    }
                }
            }
            foreach (CameraMultiViewer cameraMultiViewer in device.MultiViewCameras)
            {
                foreach(Camera camera in cameraMultiViewer.Cameras)
                {
                    if (camera.Tag != null && (camera.Tag as CameraInfo).HasPermissions)
                    {
                        return true;
                    }
                }
            }
            foreach (CameraThermal cameraThermal in device.ThermalCameras)
            {
                foreach (Camera camera in cameraThermal.Cameras)
                {
                    // For thermal cameras the tag is read with a type check, so a tag that is not
                    // a CameraInfo is skipped instead of being dereferenced.
                    CameraInfo info = camera.Tag as CameraInfo;
                    if (info != null && info.HasPermissions)
                    {
                        return true;
                    }
                }
            }
            // Encoders are reached last; a device whose only permitted camera sits behind an
            // encoder still gets a gray dot.
            foreach (Encoder encoder in device.Encoders)
            {
                foreach (Camera camera in encoder.Cameras)
                {
                    if (camera.Tag != null && (camera.Tag as CameraInfo).HasPermissions)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Icon for a non-device folder found by Id: gray dot when anything below its node is
        /// permitted, plain folder otherwise. The caller has already handled the folder's own flag.
        /// </summary>
        protected int FolderImageIndexGet(int Id, DirectoryNodeType nodeType)
        {
            // An Id of -1 is answered from the Devices category through
            // GetDevicesFolderImageIndex, whatever nodeType is passed.
            if (Id == -1)
            {
                return GetDevicesFolderImageIndex();
            }
            TreeNode folderNode = null;
            // Each folder type has its own lookup by Id; a type not listed here leaves folderNode
            // null and falls through to the plain folder icon.
            switch (nodeType)
            {
                case DirectoryNodeType.MapFolder:
                    folderNode = MapFolderNodeFind(Id);
                    break;
                case DirectoryNodeType.WebsiteFolder:
                    folderNode = WebsiteFolderNodeFind(Id);
                    break;
                case DirectoryNodeType.AccsessControlPanelFolder:
                    folderNode = AccessControlPanelFolderNodeFind(Id);
                    break;
                case DirectoryNodeType.IntrusionPanelFolder:
                    folderNode = IntrusionPanelFolderNodeFind(Id);
                    break;
                case DirectoryNodeType.NetworkSwitchDeviceFolder:
                    folderNode = NetworkSwitchFolderNodeFind(Id);
                    break;
                case DirectoryNodeType.DecoderFolder:
                    folderNode = DecoderFolderNodeFind(Id);
                    break;
                case DirectoryNodeType.PeopleCountViewFolder:
                    folderNode = PeopleCountViewFolderNodeFind(Id);
                    break;
                case DirectoryNodeType.SpeakerFolder:
                    folderNode = SpeakerFolderNodeFind(Id);
                    break;
            }
            if(folderNode == null)
            {
                return ImageIndex.Folder;
            }
            // The node type is passed on so the matching recursive checker is used for this branch
            // of the tree.
            if(FolderHasChildrenWithPermissions(folderNode, nodeType))
            {
                return ImageIndex.FolderGrayDot;
            }
            return ImageIndex.Folder;
        }
        /// <summary>
        /// Maps a node type to its category node and reports whether any top-level child of that
        /// category passes the type's checker. Decoder types are not listed here, so they return
        /// false; decoders are checked through DecodersHasChildrenWithPermissions instead.
        /// </summary>
        private bool NodeHasChildrenWithPermissions(DirectoryNodeType nodeType)
        {
            TreeNode treeNode = null;
            switch (nodeType)
            {
                case DirectoryNodeType.MapFolder:
                case DirectoryNodeType.Map:
                    treeNode = treeNodeMaps; break;
                case DirectoryNodeType.WebsiteFolder:
                case DirectoryNodeType.Website:
                    treeNode = treeNodeWebsites; break;
                case DirectoryNodeType.AccsessControlPanelFolder:
                case DirectoryNodeType.AccessControlPanel:
                    treeNode = treeNodeAccessControlPanels; break;
                case DirectoryNodeType.IntrusionPanelFolder:
                case DirectoryNodeType.IntrusionPanel:
                    treeNode = treeNodeIntrusionPanels; break;
                case DirectoryNodeType.NetworkSwitchDeviceFolder:
                case DirectoryNodeType.NetworkSwitchDevice:
                    treeNode = treeNodeNetworkSwitches; break;
                case DirectoryNodeType.PeopleCountViewFolder:
                case DirectoryNodeType.PeopleCounting:
                    treeNode = treeNodePeopleCounting; break;
                case DirectoryNodeType.SpeakerFolder:
                case DirectoryNodeType.Speaker:
                    treeNode = treeNodeSpeakers; break;
                case DirectoryNodeType.ParkingZone:
                    treeNode = treeNodeParkingZone; break;
            }

            if (treeNode == null)
            {
                return false;
            }
            // The first permitted top-level child ends the scan; an empty category returns false.
            foreach (TreeNode node in treeNode.Nodes)
            {
                if (FolderHasChildrenWithPermissions(node, nodeType))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Dispatches to the recursive checker for a node family. Folder and item types share a
        /// case, so callers may pass either one; unlisted types return false.
        /// </summary>
        private bool FolderHasChildrenWithPermissions(TreeNode node, DirectoryNodeType nodeType)
        {
            switch (nodeType)
            {
                case DirectoryNodeType.MapFolder:
                case DirectoryNodeType.Map:
                    return MapFolderHasChildrenWithPermissions(node);
                case DirectoryNodeType.WebsiteFolder:
                case DirectoryNodeType.Website:
                    return WebsiteFolderHasChildrenWithPermissions(node);
                case DirectoryNodeType.AccsessControlPanelFolder:
                case DirectoryNodeType.AccessControlPanel:
                case DirectoryNodeType.AccsessControlPanelDoor:
                    return AccessControlFolderHasChildrenWithPermissions(node);
                case DirectoryNodeType.IntrusionPanelFolder:
                case DirectoryNodeType.IntrusionPanel:
                    return IntrusionPanelFolderHasChildrenWithPermissions(node);
                case DirectoryNodeType.NetworkSwitchDeviceFolder:
                case DirectoryNodeType.NetworkSwitchDevice:
                    return NetworkSwitchFolderHasChildrenWithPermissions(node);
                case DirectoryNodeType.DecoderFolder:
                case DirectoryNodeType.Decoder:
                    return DecoderHasChildrenWithPermissions(node);
                case DirectoryNodeType.PeopleCountViewFolder:
                case DirectoryNodeType.PeopleCounting:
                    return PeopleCountViewFolderHasChildrenWithPermissions(node);
                case DirectoryNodeType.SpeakerFolder:
                case DirectoryNodeType.Speaker:
                    return SpeakerFolderHasChildrenWithPermissions(node);
                case DirectoryNodeType.ParkingZone:
                    return ParkingZoneFolderHasChildrenWithPermissions(node);
                default:
                    return false;
            }
        }
        /// <summary>
        /// Maps category icon: gray dot when any map folder or map at any depth carries a
        /// permission.
        /// </summary>
        protected int MapsImageIndexGet()
        {
            if (NodeHasChildrenWithPermissions(DirectoryNodeType.MapFolder))
            {
                return ImageIndex.MapsGrayDot;
            }
            return ImageIndex.Maps;
        }
        /// <summary>
        /// Map leaf icon from the map's own flag alone.
        /// </summary>
        protected int MapGetImageIndex(Map map)
        {
            if (map.HasPermissions)
            {
                return ImageIndex.MapBlueDot;
            }
            return ImageIndex.MapOff;
        }
        /// <summary>
        /// Recursive test for the map tree: a MapFolder counts when its own flag is set or any
        /// child counts; a Map counts on its own flag; other tags count as false.
        /// </summary>
        private bool MapFolderHasChildrenWithPermissions(TreeNode node)
        {
            MapFolder mapFolder = node.Tag as MapFolder;
            if(mapFolder != null)
            {
                if(mapFolder.HasPermissions)
                {
                    return true;
                }
                else
                {
                    foreach(TreeNode childNode in node.Nodes)
                    {
                        if (MapFolderHasChildrenWithPermissions(childNode))
                        {
                            return true;
                        }
                    }
                    return false;
                }                
            }
            else
            {
                // Maps have no children of their own to walk, so only their flag is read.
                Map map = node.Tag as Map;
                if(map != null)
                {
                    if (map.HasPermissions)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Websites expose HasPermission (singular) while website folders expose HasPermissions;
        /// the leaf icon depends only on the former.
        /// </summary>
        protected int WebSiteGetImageIndex(Website web)
        {
            if (web.HasPermission)
            {
                return ImageIndex.WebsiteOffBlueDot;
            }
            return ImageIndex.WebsiteOff;
        }
        protected int WebsiteImageIndexGet()
        {
            if (NodeHasChildrenWithPermissions(DirectoryNodeType.WebsiteFolder))
            {
                return ImageIndex.WebsitesGeyDot;
            }
            return ImageIndex.Websites;
        }
        /// <summary>
        /// Same recursive folder-or-leaf pattern as for maps, applied to website folders and
        /// websites.
        /// </summary>
        private bool WebsiteFolderHasChildrenWithPermissions(TreeNode node)
        {
            WebsiteFolder websiteFolder = node.Tag as WebsiteFolder;
            if(websiteFolder != null)
            {
                if (websiteFolder.HasPermissions)
                {
                    return true;
                }
                else
                {
                    foreach (TreeNode childNode in node.Nodes)
                    {
                        if (WebsiteFolderHasChildrenWithPermissions(childNode))
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
            else
            {
                Website website = node.Tag as Website;
                if(website != null)
                {
                    if (website.HasPermission)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Access control category icon: gray dot when any folder or panel below it carries a
        /// permission.
        /// </summary>
        protected int AccessControlPanelTreeNodeImageIndex()
        {
            if (NodeHasChildrenWithPermissions(DirectoryNodeType.AccsessControlPanelFolder))
            {
                return ImageIndex.AccessControllersGrayDot;
            }
            return ImageIndex.AccessControllers;
        }
        /// <summary>
        /// The permission check comes first, so a permitted panel shows the blue dot whether it is
        /// online or not; only unpermitted panels show the offline or online icon.
        /// </summary>
        protected int AccessControlPanelGetImageIndex(AccessControlPanel panel)
        {
            if (panel.HasPermission)
            {
                return ImageIndex.AccessControllerPaneBlueDot;
            }
            if(!panel.IsOnline)
            {
                return ImageIndex.AccessControllerPanelOffline;
            }
            return ImageIndex.AccessControllerPanelOnline;
        }
        /// <summary>
        /// The door's icon mirrors its panel's flag; door.Panel is expected to be set.
        /// </summary>
        protected int AccsessControlDoorGetImageIndex(AccessControlDoor door)
        {
            if (door.Panel.HasPermission)
            {
                return ImageIndex.AccessControllerDoorClosedBlueDot;
            }
            return ImageIndex.AccessControllerDoorClosed;
        }
        /// <summary>
        /// Recursive folder-or-panel test; doors are not inspected, since their permission comes
        /// from their panel.
        /// </summary>
        private bool AccessControlFolderHasChildrenWithPermissions(TreeNode node)
        {
            AccessControlPanelFolder accessControlFolder = node.Tag as AccessControlPanelFolder;
            if(accessControlFolder != null)
            {
                if (accessControlFolder.HasPermissions)
                {
                    return true;
                }
                else
                {
                    foreach (TreeNode childNode in node.Nodes)
                    {
                        if (AccessControlFolderHasChildrenWithPermissions(childNode))
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
            else
            {
                AccessControlPanel accessControlPanel = node.Tag as AccessControlPanel;
                if(accessControlPanel != null)
                {
                    if(accessControlPanel.HasPermission)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Intrusion category icon: gray dot when any folder or panel below it carries a
        /// permission.
        /// </summary>
        protected int IntrusionTreeNodeGetImageIndex()
        {
            if (NodeHasChildrenWithPermissions(DirectoryNodeType.IntrusionPanelFolder))
            {
                return ImageIndex.IntrusionPanelsGrayDot;
            }
            return ImageIndex.IntrusionPanels;
        }
        /// <summary>
        /// As with access control panels, permission outranks online status when choosing the icon.
        /// </summary>
        protected int IntrusionPanelGetImageIndex(IntrusionPanel panel)
        {
            if (panel.HasPermission)
            {
                return ImageIndex.IntrusionPanelBlueDot;
            }
            if (!panel.IsOnline)
            {
                return ImageIndex.IntrusionPanelOffline;
            }
            return ImageIndex.IntrusionPanel;
        }
        /// <summary>
        /// Recursive folder-or-panel test for the intrusion tree; areas are not inspected because
        /// they take their state from their panel.
        /// </summary>
        private bool IntrusionPanelFolderHasChildrenWithPermissions(TreeNode node)
        {
            IntrusionPanelFolder intrusionPanelFolder = node.Tag as IntrusionPanelFolder;
            if (intrusionPanelFolder != null)
            {
                if (intrusionPanelFolder.HasPermissions)
                {
                    return true;
                }
                else
                {
                    foreach (TreeNode childNode in node.Nodes)
                    {
                        if(IntrusionPanelFolderHasChildrenWithPermissions(childNode))
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
            else
            {
                IntrusionPanel intrusionPanel = node.Tag as IntrusionPanel;
                if(intrusionPanel != null)
                {
                    if(intrusionPanel.HasPermission)
                    {
                        return true;
                    }
                }
            }
           
            return false;
        }
        /// <summary>
        /// An area's icon follows its panel's flag; area.Panel is expected to be set.
        /// </summary>
        protected int IntrusionPanelAreaGetImageIndex(IntrusionArea area)
        {
            if(area.Panel.HasPermission)
            {
                return ImageIndex.IntrusionAreaBlueDot;
            }
            return ImageIndex.IntrusionArea;
        }

        /// <summary>
        /// Network switch category icon: gray dot when any folder or switch below it carries a
        /// permission.
        /// </summary>
        protected int NetworkSwitchTreeNodeImageIndex()
        {
            if (NodeHasChildrenWithPermissions(DirectoryNodeType.NetworkSwitchDeviceFolder))
            {
                return ImageIndex.NetworkDevicesGrayDot;
            }
            return ImageIndex.NetworkDevices;
        }
        /// <summary>
        /// Four outcomes in priority order: permitted gives the blue dot; otherwise online with
        /// SupportOnVif gives NetworkDevicesIfs, online without it gives the legacy icon, and
        /// offline gives the offline icon.
        /// </summary>
        protected int NetworkSwitchDeviceGetImageIndex(NetworkSwitchDevice panel)
        {
            if(panel.HasPermission)
            {
                return ImageIndex.NetworkDevicesIfsBlueDot;
            }
            if(panel.IsOnline)
            {
                if (panel.SupportOnVif)
                {
                    return ImageIndex.NetworkDevicesIfs;
                }
                return ImageIndex.NetworkDevicesIfsLegacy;
            }
            return ImageIndex.NetworkDevicesIfsOffline;
        }
        /// <summary>
        /// Recursive folder-or-switch test following the same pattern as the other device families.
        /// </summary>
        private bool NetworkSwitchFolderHasChildrenWithPermissions(TreeNode node)
        {
            NetworkSwitchDeviceFolder networkSwitchFolder = node.Tag as NetworkSwitchDeviceFolder;
            if (networkSwitchFolder != null)
            {
                if (networkSwitchFolder.HasPermissions)
                {
                    return true;
                }
                else
                {
                    foreach (TreeNode childNode in node.Nodes)
                    {
                        if (NetworkSwitchFolderHasChildrenWithPermissions(childNode))
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
            else
            {
                NetworkSwitchDevice networkSwitchPanel = node.Tag as NetworkSwitchDevice;
                if (networkSwitchPanel != null)
                {
                    if (networkSwitchPanel.HasPermission)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Returns false when the Decoders category node does not exist; otherwise true on the
        /// first top-level child that passes DecoderHasChildrenWithPermissions.
        /// </summary>
        private bool DecodersHasChildrenWithPermissions()
        {
            if(treeNodeDecoders == null)
            {
                return false;
            }
            foreach (TreeNode node in treeNodeDecoders.Nodes)
            {
                if (DecoderHasChildrenWithPermissions(node))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// A DecoderFolder counts on its own flag or its children; a Decoder counts on its
        /// DeviceInfo flag when its Tag is set; other tags count as false.
        /// </summary>
        private bool DecoderHasChildrenWithPermissions(TreeNode node)
        {
            DecoderFolder decoderFolder = node.Tag as DecoderFolder;
            if (decoderFolder != null)
            {
                if (decoderFolder.HasPermissions)
                {
                    return true;
                }
                else
                {
                    // Children of a decoder folder are tested with the device-tree checker, which
                    // recognises only DeviceFolder and Device tags, not DecoderFolder or Decoder.
                    foreach (TreeNode childNode in node.Nodes)
                    {
                        if (HasChildrenWithPermissions(childNode))
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
            else
            {
                Decoder decoder = node.Tag as Decoder;
                if (decoder != null)
                {
                    if (decoder.Tag != null && (decoder.Tag as DeviceInfo).HasPermissions)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// People counting category icon: gray dot when any folder or view below it carries a
        /// permission.
        /// </summary>
        protected int PeopleCountingViewImageIndexGet()
        {
            if (NodeHasChildrenWithPermissions(DirectoryNodeType.PeopleCountViewFolder))
            {
                return ImageIndex.PeopleCountGroupMainGrayDot;
            }
            return ImageIndex.PeopleCountGroup;
        }
        /// <summary>
        /// View leaf icon from the view's own flag alone; the unpermitted icon is the same one the
        /// category uses.
        /// </summary>
        protected int PeopleCountViewGetImageIndex(PeopleCountView view)
        {
            if (view.HasPermission)
            {
                return ImageIndex.PeopleCountGroupBlueDot;
            }
            return ImageIndex.PeopleCountGroup;
        }
        /// <summary>
        /// Recursive folder-or-view test for the people counting tree.
        /// </summary>
        private bool PeopleCountViewFolderHasChildrenWithPermissions(TreeNode node)
        {
            PeopleCountViewFolder peopleCountFolder = node.Tag as PeopleCountViewFolder;
            if (peopleCountFolder != null)
            {
                if (peopleCountFolder.HasPermissions)
                {
                    return true;
                }
                else
                {
                    foreach (TreeNode childNode in node.Nodes)
                    {
                        if (PeopleCountViewFolderHasChildrenWithPermissions(childNode))
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
            else
            {
                PeopleCountView peopleCountPanel = node.Tag as PeopleCountView;
                if (peopleCountPanel != null)
                {
                    if (peopleCountPanel.HasPermission)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Speaker category icon: SpeakerGrayDot when any speaker folder or speaker below it is
        /// permitted, otherwise Speakers.
        /// </summary>
        protected int SpeakersImageIndexGet()
        {
            if (NodeHasChildrenWithPermissions(DirectoryNodeType.SpeakerFolder))
            {
                return ImageIndex.SpeakerGrayDot;
            }
            return ImageIndex.Speakers;
        }
        /// <summary>
        /// A speaker's flag lives in its Tag as a DeviceInfo; a null Tag gives the unpermitted
        /// icon, which is the same one the category uses.
        /// </summary>
        protected int SpeakerGetImageIndex(Speaker speaker)
        {
            if (speaker.Tag != null && (speaker.Tag as DeviceInfo).HasPermissions)
            {
                return ImageIndex.SpeakerBlueDot;
            }
            return ImageIndex.Speakers;
        }
        /// <summary>
        /// Recursive folder-or-speaker test; speakers count only when their Tag is set and its flag
        /// is true.
        /// </summary>
        private bool SpeakerFolderHasChildrenWithPermissions(TreeNode node)
        {
            SpeakerFolder speakerFolder = node.Tag as SpeakerFolder;
            if (speakerFolder != null)
            {
                if (speakerFolder.HasPermissions)
                {
                    return true;
                }
                else
                {
                    foreach (TreeNode childNode in node.Nodes)
                    {
                        if (SpeakerFolderHasChildrenWithPermissions(childNode))
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
            else
            {
                Speaker speaker = node.Tag as Speaker;
                if (speaker != null)
                {
                    if (speaker.Tag != null && (speaker.Tag as DeviceInfo).HasPermissions)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Parking zone category reuses the people counting group icons, gray dot when any
        /// top-level zone is permitted.
        /// </summary>
        protected int ParkingZoneImageIndexGet()
        {
            if (NodeHasChildrenWithPermissions(DirectoryNodeType.ParkingZone))
            {
                return ImageIndex.PeopleCountGroupMainGrayDot;
            }
            return ImageIndex.PeopleCountGroup;
        }

        /// <summary>
        /// Zone leaf icon from the zone's own flag, again with the people counting group icons.
        /// </summary>
        protected int ParkingZoneGetImageIndex(ParkingZone view)
        {
            if (view.HasPermission)
            {
                return ImageIndex.PeopleCountGroupBlueDot;
            }
            return ImageIndex.PeopleCountGroup;
        }

        /// <summary>
        /// Zones are not treated as folders here: only the node's own ParkingZone flag is read and
        /// its children are not walked, so a node whose Tag is not a ParkingZone counts as false.
        /// </summary>
        private bool ParkingZoneFolderHasChildrenWithPermissions(TreeNode node)
        {
            ParkingZone parkingView = node.Tag as ParkingZone;
            if (parkingView != null)
            {
                if (parkingView.HasPermission)
                {
                    return true;
                }
                
            }
            
            return false;
        }

        /// <summary>
        /// Releases the designer container when disposing from code, then lets the base class
        /// release the rest; with a null container only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer setup: layout is suspended while the inherited treeView's line color, the
        /// font-based scaling and the control name are set, and the treeView is moved to child
        /// index 0, the front of the z-order, before layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // treeView
            // 
            this.treeView.LineColor = System.Drawing.Color.Black;
            // 
            // NavigatorPermissions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NavigatorPermissions";
            this.Controls.SetChildIndex(this.treeView, 0);
            this.ResumeLayout(false);

        }
    }
}

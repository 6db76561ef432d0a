/*
 * Builds a permissions tree of a server's resources inside a docked NavigatorPermissions control
 * and raises a typed event as each resource is placed. Populate clears the tree inside a
 * BeginUpdate/EndUpdate pair and adds a server node. Then, for each of ten categories, it adds a
 * heading node, the top-level folders where the category has them, and the items outside any
 * folder. Each folder step adds the folder node, then the items in that folder, then its
 * subfolders by recursion, so the walk is depth-first and follows the folder nesting read from
 * Builder.CoordinatorDataStore. Subscribers to the Loaded events see each object as it is placed,
 * though for some types the event fires before the node is added and for others after.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    // Server here is the tree's server node (Common.Server), not the FenvoBex.TruNav.Server namespace.
    using Server = FenvoBex.TruNav.Common.Server;
    /// <summary>
    /// Hosts one NavigatorPermissions child that fills the control. The Fire methods are called
    /// only while Populate builds the tree, so handlers attached after Populate returns see nothing
    /// from that build.
    /// </summary>
    public class PermissionsControl : UserControl
    {
        /// <summary>
        /// One delegate per object type, each used by the matching Loaded event and given the
        /// single object that has just been loaded.
        /// </summary>
        public delegate void CameraHandler(Camera camera);

        public delegate void DecoderFolderHandler(DecoderFolder deviceFolder);

        public delegate void DecoderHandler(Decoder device);

        public delegate void DeviceFolderHandler(DeviceFolder deviceFolder);

        public delegate void DeviceHandler(Device device);

        public delegate void MapFolderHandler(MapFolder mapfolder);

        public delegate void MapHandler(Map map);

        public delegate void ServerHandler(Server server);

        public delegate void WebsiteFolderHandler(WebsiteFolder websitefolder);

        public delegate void WebsiteHandler(Website website);

        public delegate void AccessControlPanelFolderHandler(AccessControlPanelFolder panelFolder);

        public delegate void AccessControlPanelHandler(AccessControlPanel panel);

        public delegate void IntrusionPanelFolderHandler(IntrusionPanelFolder panelFolder);

        public delegate void IntrusionPanelHandler(IntrusionPanel panel);

        public delegate void NetworkSwitchFolderHandler(NetworkSwitchDeviceFolder panelFolder);

        public delegate void NetworkSwitchDeviceHandler(NetworkSwitchDevice panel);

        public delegate void ParkingZoneHandler(ParkingZone view);

        public delegate void PeopleCountViewFolderHandler(PeopleCountViewFolder peopleCountFolder);

        public delegate void PeopleCountViewHandler(PeopleCountView view);

        public delegate void SpeakerFolderHandler(SpeakerFolder speakerFolder);

        public delegate void SpeakerHandler(Speaker speaker);

        /// <summary>
        /// Holds the store passed to the latest Populate call; the folder and item lists below are
        /// read from Builder.CoordinatorDataStore.
        /// </summary>
        private CoordinatorDataStore _coordinatorDataStore;

        /// <summary>
        /// Designer component container, disposed in Dispose when it is non-null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The tree control created in InitializeComponent; every node this class adds goes through
        /// it.
        /// </summary>
        private NavigatorPermissions navigatorPermissions;

        public PermissionsControl()
        {
            // Runs before any other member can be reached, so NavigatorPermissions is non-null
            // once construction finishes.
            InitializeComponent();
        }

        /// <summary>
        /// Exposes the inner tree so callers can work with the nodes Populate has added.
        /// </summary>
        public NavigatorPermissions NavigatorPermissions
        {
            get { return navigatorPermissions; }
        }

        /// <summary>
        /// Rebuilds the whole tree: earlier contents are cleared first, so repeated calls replace
        /// the tree rather than append to it. Passing null to the folder and item methods means top
        /// level; those methods turn a null node into a null folder for the store query.
        /// </summary>
        public void Populate(CoordinatorDataStore coordinatorDataStore)
        {
            _coordinatorDataStore = coordinatorDataStore;

            // Suppresses redraws while many nodes are added; the matching EndUpdate at the end
            // must be reached for the tree to repaint.
            navigatorPermissions.BeginUpdate();
            navigatorPermissions.Clear();

            // A fresh Server object is raised before its node is added, so any change a
            // ServerLoaded handler makes to it is already in place when AddServerNode receives it.
            var server = new Server();
            FireServerLoaded(server);
            navigatorPermissions.AddServerNode(server);

            // Each heading node is added before its contents. The top-level folder and item add
            // calls then receive a null parent, except top-level website folders, which
            // WebsiteFoldersAdd attaches to the websites heading node.
            navigatorPermissions.DevicesNodeAdd();
            AddDeviceFolders(null);
            AddDevices(null);

            navigatorPermissions.DecoderNodeAdd();
            AddDecoderFolders(null);
            AddDecoders(null);

            navigatorPermissions.MapsNodeAdd();
            AddMapFolders(null);
            AddMaps(null);

            navigatorPermissions.WebsitesNodeAdd();
            WebsiteFoldersAdd(null);
            WebsitesAdd(null);

            navigatorPermissions.AccessControlPanelsNodeAdd();
            AddAccessControlPanelFolders(null);
            AddAccessControlPanels(null);

            navigatorPermissions.IntrusionPanelsNodeAdd();
            AddIntrusionPanelFolders(null);
            AddIntrusionPanels(null);

            navigatorPermissions.NetworkSwitchesNodeAdd();
            AddNetworkSwitchFolders(null);
            AddNetworkSwitches(null);

            // This no-argument PeopleCountingAdd adds the heading; the three-argument overload in
            // AddPeopleCountView adds single views.
            navigatorPermissions.PeopleCountingAdd();
            AddPeopleCountViewFolders(null);
            AddPeopleCountView(null);

            navigatorPermissions.SpeakersNodeAdd();
            AddSpeakerFolders(null);
            AddSpeakers(null);

            // Parking zones have no folders, so only a flat list of zones is added.
            navigatorPermissions.ParkingZoneAdd();
            AddParkingZone(null);

            // Expansion is requested here only for the server, devices, maps, website folders,
            // access control and intrusion headings. The other headings get an expand call only
            // from their folder methods, so only when at least one folder of that kind was added.
            navigatorPermissions.ExpandNodeServer(true);
            navigatorPermissions.DevicesExpandNode(true);
            navigatorPermissions.MapsExpandNode(true);
            navigatorPermissions.WebsiteFolderExpandNode(true);
            navigatorPermissions.AccessControlPanelsExpandNode(true);
            navigatorPermissions.IntrusionDetectionPanelsExpandNode(true);
            navigatorPermissions.ShowBreadCrumbs();

            navigatorPermissions.EndUpdate();
        }

        public void ShowBreadCrumbs()
        {
            // Forwards to the inner tree; Populate already calls this once at the end of each
            // rebuild.
            navigatorPermissions.ShowBreadCrumbs();
        }

        #region Device Folders

        // Adds the device folders at the top level or under the given parent node
        protected void AddDeviceFolders(TreeNode parentNode)
        {
            DeviceFolder deviceFolderParent;
            // A null parent means top level: the store is asked for the children of a null folder.
            if (parentNode == null)
            {
                deviceFolderParent = null;
            }
            else
            {
                // A node whose Tag is not a DeviceFolder also gives null through the as cast, so
                // it lists the top-level folders as well.
                deviceFolderParent = parentNode.Tag as DeviceFolder;
            }

            foreach (var deviceFolder in Builder.CoordinatorDataStore.DeviceFolderGetChildren(deviceFolderParent))
            {
                // Each child recurses through AddDeviceFolder, so the walk goes as deep as the
                // folder nesting in the store.
                AddDeviceFolder(deviceFolder, parentNode);
            }
        }

        // Adds a device folder under an existing device folder
        private void AddDeviceFolder(DeviceFolder deviceFolder, TreeNode parentNode)
        {
            // The event fires before the folder node exists. Map, website, access control,
            // intrusion, network switch and speaker folders instead fire after their own items
            // have been added.
            FireDeviceFolderLoaded(deviceFolder);
            var childNode = navigatorPermissions.DeviceFolderAdd(parentNode, deviceFolder);

            // Add the devices and sub folders for the added device folder
            AddDevices(childNode);
            // Subfolders are added after the folder's own devices. For folder A holding device X
            // and subfolder B, the calls run: A node, X, B node, B's devices, B's subfolders.
            AddDeviceFolders(childNode);
            // Expansion is requested after every folder at every depth; Populate makes the same
            // two calls once more at the end.
            navigatorPermissions.ExpandNodeServer(true);
            navigatorPermissions.DevicesExpandNode(true);
        }

        #endregion

        #region Devices

        // Add the devices at the top level or in the folder given by the parent node
        private void AddDevices(TreeNode parentNode)
        {
            // A null parent, or a node not tagged with a DeviceFolder, lists the devices that sit
            // outside any folder.
            var parentDeviceFolder = parentNode == null ? null : parentNode.Tag as DeviceFolder;
            foreach (var device in Builder.CoordinatorDataStore.DeviceGetChildren(parentDeviceFolder))
            {
                AddDevice(device, parentNode);
            }
        }

        // Add a new device node under a specified parent folder
        private void AddDevice(Device device, TreeNode parentNode)
        {
            // Null entries, from the store or from the sub-device lists below, are skipped without
            // an event.
            if (device == null)
            {
                return;
            }

            // DeviceLoaded fires before the node is added, so a handler runs before the device has
            // a tree position.
            FireDeviceLoaded(device);

            var node = navigatorPermissions.DeviceAdd(parentNode, device);

            // Only connected devices get child nodes; a disconnected device is added as a single
            // node with no cameras or virtual devices beneath it.
            if (device.IsConnected)
            {
                // Add cameras and normal encoders
                AddCameras(node, device);

                // Add virtual devices
                foreach (var panoramicCamera in device.PanoramicCameras)
                {
                    // Virtual devices re-enter AddDevice with this device's node as parent, so
                    // each raises its own DeviceLoaded event and, if it is connected too, gets its
                    // own cameras and sub-devices.
                    AddDevice(panoramicCamera, node);
                }

                foreach (var multiViewCamera in device.MultiViewCameras)
                {
                    AddDevice(multiViewCamera, node);
                }

                foreach (var thermalCamera in device.ThermalCameras)
                {
                    AddDevice(thermalCamera, node);
                }

                foreach (var encoder in device.Encoders)
                {
                    AddDevice(encoder, node);
                }
            }
        }

        #endregion

        #region Cameras

        /// <summary>
        /// Adds each entry of device.Cameras, in list order, under the device's node.
        /// </summary>
        private void AddCameras(TreeNode parentNode, Device device)
        {
            // If DeviceAdd returned no node there is nothing to attach to, so no camera is tagged,
            // added or raised.
            if (parentNode == null)
            {
                return;
            }

            foreach (var camera in device.Cameras)
            {
                // A camera without a tag is given an empty CameraInfo
                if (camera.Tag == null)
                {
                    // This happens before the visibility check in AddCamera, so hidden cameras
                    // with no Tag also get a CameraInfo even though they get no node.
                    camera.Tag = new CameraInfo();
                }

                AddCamera(parentNode, device, camera);
            }
        }

        private void AddCamera(TreeNode parentNode, Device device, Camera camera)
        {
            // Hidden cameras are left out of the tree entirely and raise no CameraLoaded event.
            if (!camera.IsVisible)
            {
                return;
            }

            var node = navigatorPermissions.CameraAdd(parentNode, camera);
            // The node's Tag is set to the camera before CameraLoaded fires, so the node is
            // already in place when the handler runs.
            node.Tag = camera;
            FireCameraLoaded(camera);
        }

        #endregion

        #region Map Folders

        // Add the top level map folders
        protected void AddMapFolders(TreeNode parentNode)
        {
            // Same parent rule as device folders: null or a tag that is not a MapFolder lists the
            // top-level map folders.
            var parentMapFolder = parentNode == null ? null : parentNode.Tag as MapFolder;
            foreach (var mapFolder in Builder.CoordinatorDataStore.MapFolderGetChildren(parentMapFolder))
            {
                // Calls the two-argument overload, which calls back into this one for the new
                // folder's subfolders.
                AddMapFolders(mapFolder, parentNode);
            }
        }

        // Add a map folder under an existing folder
        private void AddMapFolders(MapFolder mapFolder, TreeNode parentNode)
        {
            var childNode = navigatorPermissions.MapFolderAdd(parentNode, mapFolder);

            // Add the maps and sub-folders under this folder
            AddMaps(childNode);
            // MapFolderLoaded fires after this folder's maps and their MapLoaded events, but
            // before any subfolder. For folder A with map M and subfolder B the events run M, A,
            // then B's maps and B.
            FireMapFolderLoaded(mapFolder);
            AddMapFolders(childNode);
            // Unlike the access control, intrusion, network switch, speaker and people count
            // folders, map folders also request server expansion each time.
            navigatorPermissions.ExpandNodeServer(true);
            navigatorPermissions.MapsExpandNode(true);
        }

        #endregion

        #region Maps

        private void AddMaps(TreeNode parentNode)
        {
            // Lists only the maps directly in this folder; maps in subfolders are added when
            // AddMapFolders reaches them.
            var parentMapFolder = parentNode == null ? null : parentNode.Tag as MapFolder;

            foreach (var map in Builder.CoordinatorDataStore.MapsGetInFolder(parentMapFolder))
            {
                AddMap(map, parentNode);
            }
        }

        private void AddMap(Map map, TreeNode parentNode)
        {
            if (map == null)
            {
                return;
            }

            var mapNode = navigatorPermissions.MapAdd(parentNode, map);
            // The Tag is set to the map itself before MapLoaded fires.
            mapNode.Tag = map;

            FireMapLoaded(map);
        }

        #endregion

        #region Websites

        // Add the top level website folders
        private void WebsiteFoldersAdd(TreeNode parentNode)
        {
            WebsiteFolder parentMapFolder;

            if (parentNode == null)
            {
                parentMapFolder = null;
                // Unlike the other categories, a null parent is replaced by the websites heading
                // node, so top-level website folders receive that node as parent instead of null.
                parentNode = navigatorPermissions.TreeNodeWebsites;
            }
            else
            {
                parentMapFolder = parentNode.Tag as WebsiteFolder;
            }

            foreach (var websiteFolder in Builder.CoordinatorDataStore.WebSiteFolderGetChildren(parentMapFolder))
            {
                // Calls the two-argument overload, which recurses back here with each new folder
                // node.
                WebsiteFoldersAdd(websiteFolder, parentNode);
            }
        }

        // Add a website folder under an existing folder
        private void WebsiteFoldersAdd(WebsiteFolder websiteFolder, TreeNode parentNode)
        {
            var childNode = navigatorPermissions.WebsiteFolderAdd(parentNode, websiteFolder);

            // Add the websites and sub-folders under this folder
            WebsitesAdd(childNode);
            // Fires after the folder's websites and before its subfolders, the same order as map
            // folders.
            FireWebsiteFolderLoaded(websiteFolder);
            WebsiteFoldersAdd(childNode);
        }

        private void WebsitesAdd(TreeNode parentNode)
        {
            // Redraw of the underlying TreeView is suspended for this batch only and resumed at
            // the end of the method; within Populate this runs inside the outer BeginUpdate.
            navigatorPermissions.TreeView.BeginUpdate();

            WebsiteFolder parentWebsiteFolder = null;

            // The websites heading node is handled like null, giving a null folder and so the
            // websites outside any folder. Populate passes null here, so those top-level websites
            // are added with a null parent while top-level website folders hang under the heading
            // node.
            if (parentNode != null && parentNode != navigatorPermissions.TreeNodeWebsites)
            {
                parentWebsiteFolder = parentNode.Tag as WebsiteFolder;
            }

            foreach (var website in Builder.CoordinatorDataStore.WebSitesGetInFolder(parentWebsiteFolder))
            {
                // Each website's node is added before its WebsiteLoaded event fires.
                navigatorPermissions.WebsiteAdd(parentNode, website);

                FireWebsiteLoaded(website);
            }

            navigatorPermissions.TreeView.EndUpdate();
        }

        #endregion

        #region Access Control Panels

        private void AddAccessControlPanelFolders(TreeNode parentNode)
        {
            // Null, or a tag that is not an AccessControlPanelFolder, selects the top-level panel
            // folders.
            var parentPanelFolder = parentNode == null ? null : parentNode.Tag as AccessControlPanelFolder;

            foreach (var panelFolder in
                Builder.CoordinatorDataStore.AccessControlPanelFolderGetChildren(parentPanelFolder))
            {
                // Each folder goes to the two-argument overload, which recurses back here with its
                // own node.
                AddAccessControlPanelFolders(panelFolder, parentNode);
            }
        }

        private void AddAccessControlPanelFolders(AccessControlPanelFolder panelFolder, TreeNode parentNode)
        {
            var childNode = navigatorPermissions.AccessControlPanelFolderAdd(parentNode, panelFolder);

            AddAccessControlPanels(childNode);
            // Fires after the folder's panels have been added and raised, before any subfolder is
            // visited.
            FireAccessControlPanelFolderLoaded(panelFolder);
            AddAccessControlPanelFolders(childNode);
            // Only the access control heading is asked to expand after each folder; the server
            // node is not.
            navigatorPermissions.AccessControlPanelsExpandNode(true);
        }

        private void AddAccessControlPanels(TreeNode parentNode)
        {
            var panelFolder = parentNode == null
                ? null
                : parentNode.Tag as AccessControlPanelFolder;

            // Lists panels directly in this folder only; nested folders supply their panels during
            // recursion.
            foreach (var panel in Builder.CoordinatorDataStore.AccessControlPanelsGetInFolder(panelFolder))
            {
                AddAccessControlPanels(panel, parentNode);
            }
        }

        private void AddAccessControlPanels(AccessControlPanel panel, TreeNode parentNode)
        {
            if (panel == null)
            {
                // A null panel gets no node and no event.
                return;
            }

            var node = navigatorPermissions.AccessControlPanelAdd(parentNode, panel, false);
            // The Tag is set to the panel itself, and only then does AccessControlPanelLoaded
            // fire.
            node.Tag = panel;

            FireAccessControlPanelLoaded(panel);
        }

        #endregion

        #region Intrusion Panels

        private void AddIntrusionPanelFolders(TreeNode parentNode)
        {
            // Null, or a tag that is not an IntrusionPanelFolder, selects the top-level intrusion
            // panel folders.
            var parentPanelFolder = parentNode == null ? null : parentNode.Tag as IntrusionPanelFolder;

            foreach (var panelFolder in Builder.CoordinatorDataStore.IntrusionPanelFolderGetChildren(parentPanelFolder)
            )
            {
                // The differently named overload adds the folder and recurses back here with the
                // new node.
                AddIntrusionDetectionPanelFolders(panelFolder, parentNode);
            }
        }

        private void AddIntrusionDetectionPanelFolders(IntrusionPanelFolder panelFolder, TreeNode parentNode)
        {
            var childNode = navigatorPermissions.IntrusionPanelFolderAdd(parentNode, panelFolder);

            AddIntrusionPanels(childNode);
            // Fires after the folder's panels and before its subfolders, matching the access
            // control order.
            FireIntrusionPanelFolderLoaded(panelFolder);
            AddIntrusionPanelFolders(childNode);
            navigatorPermissions.IntrusionDetectionPanelsExpandNode(true);
        }

        private void AddIntrusionPanels(TreeNode parentNode)
        {
            var panelFolder = parentNode == null ? null : parentNode.Tag as IntrusionPanelFolder;

            foreach (var panel in Builder.CoordinatorDataStore.IntrusionPanelsGetInFolder(panelFolder))
            {
                // Each panel goes to the two-argument overload, which skips nulls.
                AddIntrusionPanels(panel, parentNode);
            }
        }

        private void AddIntrusionPanels(IntrusionPanel panel, TreeNode parentNode)
        {
            if (panel == null)
            {
                return;
            }

            var node = navigatorPermissions.IntrusionPanelAdd(parentNode, panel, false, false);
            // The Tag is set to the panel before IntrusionPanelLoaded fires.
            node.Tag = panel;

            FireIntrusionPanelLoaded(panel);
        }

        #endregion

        #region Network Switches

        private void AddNetworkSwitchFolders(TreeNode parentNode)
        {
            // Null, or a tag that is not a NetworkSwitchDeviceFolder, selects the top-level switch
            // folders.
            var parentPanelFolder = parentNode == null ? null : parentNode.Tag as NetworkSwitchDeviceFolder;

            foreach (var panelFolder in
                     Builder.CoordinatorDataStore.NetworkSwitchDeviceFolderGetChildren(parentPanelFolder))
            {
                AddNetworkSwitchFolders(panelFolder, parentNode);
            }
        }

        private void AddNetworkSwitchFolders(NetworkSwitchDeviceFolder folder, TreeNode parentNode)
        {
            var childNode = navigatorPermissions.NetworkSwitchFolderAdd(parentNode, folder);
            AddNetworkSwitches(childNode);
            // Fires after the folder's switches are added and before its subfolders are walked.
            FireNetworkSwitchFolderLoaded(folder);
            AddNetworkSwitchFolders(childNode);
            // Only the network switch heading is asked to expand, once per folder at any depth.
            navigatorPermissions.NetworkSwitchesExpandNode(true);
        }

        private void AddNetworkSwitches(TreeNode parentNode)
        {
            // Lists switches directly in this folder; nested folders add theirs during recursion.
            var panelFolder = parentNode == null ? null : parentNode.Tag as NetworkSwitchDeviceFolder;

            foreach (var panel in Builder.CoordinatorDataStore.NetworkSwitchesGetInFolder(panelFolder))
            {
                AddNetworkSwitches(panel, parentNode);
            }
        }

        private void AddNetworkSwitches(NetworkSwitchDevice panel, TreeNode parentNode)
        {
            if (panel == null)
            {
                return;
            }

            var node = navigatorPermissions.NetworkSwitchDeviceAdd(parentNode, panel, false);
            // The Tag is set to the switch before NetworkSwitchDeviceLoaded fires.
            node.Tag = panel;

            FireNetworkSwitchDeviceLoaded(panel);
        }

        #endregion

        #region Decoder Folders

        // Adds the decoder folders at the top level or under the given parent node
        protected void AddDecoderFolders(TreeNode parentNode)
        {
            DecoderFolder deviceFolderParent;
            // Null parent means top level; a tag that is not a DecoderFolder also gives a null
            // folder through the as cast.
            if (parentNode == null)
            {
                deviceFolderParent = null;
            }
            else
            {
                deviceFolderParent = parentNode.Tag as DecoderFolder;
            }

            foreach (var deviceFolder in Builder.CoordinatorDataStore.DecoderFolderGetChildren(deviceFolderParent))
            {
                // Each child recurses through AddDecoderFolder, so the walk follows the decoder
                // folder nesting.
                AddDecoderFolder(deviceFolder, parentNode);
            }
        }

        // Adds a decoder folder under an existing decoder folder
        private void AddDecoderFolder(DecoderFolder deviceFolder, TreeNode parentNode)
        {
            // Like device folders, the event fires before the folder node is added.
            FireDecoderFolderLoaded(deviceFolder);
            var childNode = navigatorPermissions.DecoderFolderAdd(parentNode, deviceFolder);

            // Add the decoders and sub folders for the added decoder folder
            AddDecoders(childNode);
            // Decoders in the folder are added before its subfolders, the same order as devices.
            AddDecoderFolders(childNode);
            navigatorPermissions.ExpandNodeServer(true);
            // Both server and decoder heading expansion are requested after each decoder folder.
            navigatorPermissions.DecodersExpandNode(true);
        }

        #endregion

        #region Decoders

        // Add the decoders at the top level or in the folder given by the parent node
        private void AddDecoders(TreeNode parentNode)
        {
            // A null parent, or a node not tagged with a DecoderFolder, lists decoders outside any
            // folder.
            var parentDeviceFolder = parentNode == null ? null : parentNode.Tag as DecoderFolder;
            foreach (var device in Builder.CoordinatorDataStore.DecoderGetChildren(parentDeviceFolder))
            {
                AddDecoder(device, parentNode);
            }
        }

        // Add a new decoder node under a specified parent folder
        private void AddDecoder(Decoder device, TreeNode parentNode)
        {
            if (device == null)
            {
                return;
            }

            // DecoderLoaded fires before the node is added.
            FireDecoderLoaded(device);

            // The returned node is not kept, so no Tag is set here, unlike devices, panels and
            // speakers; decoders also get no child nodes.
            navigatorPermissions.DecoderAdd(parentNode, device, false);
        }

        #endregion

        #region PeopleCountFolders

        // Adds a people count view folder under the given parent node
        private void AddPeopleCountViewFolders(PeopleCountViewFolder folder, TreeNode parentNode)
        {
            // Like decoder folders, the event fires before the folder node is added.
            FirePeopleCountViewFolderLoaded(folder);
            var childNode = navigatorPermissions.PeopleCountViewFolderAdd(parentNode, folder);

            // Views in the folder are added before its subfolders, and the subfolder call recurses
            // through the single-argument overload.
            AddPeopleCountView(childNode);
            AddPeopleCountViewFolders(childNode);
            // Only the people count folder expansion is requested, once per folder at any depth.
            navigatorPermissions.PeopleCountViewFolderExpandNode(true);
        }

        protected void AddPeopleCountViewFolders(TreeNode parentNode)
        {
            PeopleCountViewFolder parentFolder;
            if (parentNode == null)
            {
                parentFolder = null;
            }
            else
            {
                // A tag that is not a PeopleCountViewFolder gives null and so lists the top-level
                // folders.
                parentFolder = parentNode.Tag as PeopleCountViewFolder;
            }

            foreach (var folder in Builder.CoordinatorDataStore.PeopleCountViewFolderGetChildrenFolders(parentFolder))
            {
                AddPeopleCountViewFolders(folder, parentNode);
            }
        }

        #endregion

        #region People Countings

        private void AddPeopleCountView(TreeNode parentNode)
        {
            // Null parent, or a node not tagged with a PeopleCountViewFolder, lists views outside
            // any folder.
            var parentPeopleCountFolder = parentNode == null ? null : parentNode.Tag as PeopleCountViewFolder;

            foreach (var view in Builder.CoordinatorDataStore.PeopleCountViewsGetInFolder(parentPeopleCountFolder))
            {
                AddPeopleCountView(view, parentNode);
            }
        }

        private void AddPeopleCountView(PeopleCountView view, TreeNode parentNode)
        {
            if (view == null)
            {
                return;
            }

            // PeopleCountViewLoaded fires before the view's node is added.
            FirePeopleCountViewLoaded(view);
            // The three-argument overload adds a single view, not the heading that Populate adds
            // with the no-argument call.
            navigatorPermissions.PeopleCountingAdd(view, parentNode, false);
        }

        #endregion

        #region Speakers

        // Adds the speaker folders at the top level or under the given parent node
        private void AddSpeakerFolders(TreeNode parentNode)
        {
            SpeakerFolder deviceFolderParent;
            if (parentNode == null)
            {
                deviceFolderParent = null;
            }
            else
            {
                // A tag that is not a SpeakerFolder gives null through the as cast and so lists
                // the top-level speaker folders.
                deviceFolderParent = parentNode.Tag as SpeakerFolder;
            }

            foreach (var deviceFolder in Builder.CoordinatorDataStore.SpeakerFolderGetChildren(deviceFolderParent))
            {
                // Calls the two-argument overload, which recurses back here with the new folder
                // node.
                AddSpeakerFolders(deviceFolder, parentNode);
            }
        }

        // Adds a speaker folder under an existing speaker folder
        private void AddSpeakerFolders(SpeakerFolder folder, TreeNode parentNode)
        {
            var childNode = navigatorPermissions.SpeakerFolderAdd(parentNode, folder);

            // Add the speakers and sub folders for the added speaker folder
            AddSpeakers(childNode);
            // Fires after the folder's speakers and before its subfolders.
            FireSpeakerFolderLoaded(folder);
            AddSpeakerFolders(childNode);
            navigatorPermissions.SpeakersExpandNode(true);
        }

        // Add the speakers at the top level or in the folder given by the parent node
        private void AddSpeakers(TreeNode parentNode)
        {
            // A null parent, or a node not tagged with a SpeakerFolder, lists speakers outside any
            // folder.
            var parentSpeakerFolder = parentNode == null ? null : parentNode.Tag as SpeakerFolder;
            foreach (var device in Builder.CoordinatorDataStore.SpeakerGetChildren(parentSpeakerFolder))
            {
                AddSpeakers(device, parentNode);
            }
        }

        // Add a new speaker node under a specified parent folder
        private void AddSpeakers(Speaker panel, TreeNode parentNode)
        {
            if (panel == null)
            {
                return;
            }

            var node = navigatorPermissions.SpeakerAdd(parentNode, panel, true);

            // The Tag is set to the speaker before SpeakerLoaded fires.
            node.Tag = panel;

            FireSpeakerLoaded(panel);
        }

        #endregion

        #region Parking Zone

        // Add parking zones
        private void AddParkingZone(TreeNode parentNode)
        {
            // The store query takes no folder, so every zone it returns is added under the same
            // parent.
            foreach (var view in Builder.CoordinatorDataStore.ParkingZoneGetInFolder())
            {
                AddParkingZone(view, parentNode);
            }
        }

        private void AddParkingZone(ParkingZone view, TreeNode parentNode)
        {
            if (view == null)
            {
                return;
            }

            // ParkingZoneLoaded fires before the zone's node is added.
            FireParkingZoneLoaded(view);
            navigatorPermissions.ParkingZoneAdd(view, parentNode, false);
        }

        #endregion

        #region Loaded Handler

        /// <summary>
        /// Raised once per Populate call, with the new Server object before its node exists.
        /// </summary>
        public event ServerHandler ServerLoaded;

        private void FireServerLoaded(Server server)
        {
            // Each Fire method follows this pattern: with no subscribers the call does nothing;
            // otherwise all subscribers run in order, and an exception from any handler propagates
            // out through the Add methods and Populate.
            if (ServerLoaded == null)
            {
                return;
            }
            ServerLoaded(server);
        }

        public event DeviceFolderHandler DeviceFolderLoaded;

        private void FireDeviceFolderLoaded(DeviceFolder deviceFolder)
        {
            if (DeviceFolderLoaded == null)
            {
                return;
            }
            DeviceFolderLoaded(deviceFolder);
        }

        /// <summary>
        /// Raised for top-level devices and for each virtual device under a connected device, as
        /// each is added.
        /// </summary>
        public event DeviceHandler DeviceLoaded;

        private void FireDeviceLoaded(Device device)
        {
            if (DeviceLoaded == null)
            {
                return;
            }
            DeviceLoaded(device);
        }

        /// <summary>
        /// Raised only for visible cameras under a device node that was actually added.
        /// </summary>
        public event CameraHandler CameraLoaded;

        private void FireCameraLoaded(Camera camera)
        {
            if (CameraLoaded == null)
            {
                return;
            }
            CameraLoaded(camera);
        }

        public event MapHandler MapLoaded;

        private void FireMapLoaded(Map map)
        {
            if (MapLoaded == null)
            {
                return;
            }
            MapLoaded(map);
        }

        public event MapFolderHandler MapFolderLoaded;

        private void FireMapFolderLoaded(MapFolder mapfolder)
        {
            if (MapFolderLoaded == null)
            {
                return;
            }
            MapFolderLoaded(mapfolder);
        }

        /// <summary>
        /// Raised once per website, including those outside any folder.
        /// </summary>
        public event WebsiteHandler WebsiteLoaded;

        private void FireWebsiteLoaded(Website website)
        {
            if (WebsiteLoaded == null)
            {
                return;
            }
            WebsiteLoaded(website);
        }

        public event WebsiteFolderHandler WebsiteFolderLoaded;

        private void FireWebsiteFolderLoaded(WebsiteFolder websitefolder)
        {
            if (WebsiteFolderLoaded == null)
            {
                return;
            }
            WebsiteFolderLoaded(websitefolder);
        }

        public event AccessControlPanelFolderHandler AccessControlPanelFolderLoaded;

        private void FireAccessControlPanelFolderLoaded(AccessControlPanelFolder panelFolder)
        {
            if (AccessControlPanelFolderLoaded == null)
            {
                return;
            }
            AccessControlPanelFolderLoaded(panelFolder);
        }

        public event AccessControlPanelHandler AccessControlPanelLoaded;

        private void FireAccessControlPanelLoaded(AccessControlPanel panel)
        {
            if (AccessControlPanelLoaded == null)
            {
                return;
            }
            AccessControlPanelLoaded(panel);
        }

        public event IntrusionPanelFolderHandler IntrusionPanelFolderLoaded;

        private void FireIntrusionPanelFolderLoaded(IntrusionPanelFolder panelFolder)
        {
            if (IntrusionPanelFolderLoaded == null)
            {
                return;
            }
            IntrusionPanelFolderLoaded(panelFolder);
        }

        public event IntrusionPanelHandler IntrusionPanelLoaded;

        private void FireIntrusionPanelLoaded(IntrusionPanel panel)
        {
            if (IntrusionPanelLoaded == null)
            {
                return;
            }
            IntrusionPanelLoaded(panel);
        }

        public event NetworkSwitchFolderHandler NetworkSwitchFolderLoaded;

        private void FireNetworkSwitchFolderLoaded(NetworkSwitchDeviceFolder panelFolder)
        {
            if (NetworkSwitchFolderLoaded == null)
            {
                return;
            }
            NetworkSwitchFolderLoaded(panelFolder);
        }

        public event NetworkSwitchDeviceHandler NetworkSwitchDeviceLoaded;

        private void FireNetworkSwitchDeviceLoaded(NetworkSwitchDevice panel)
        {
            if (NetworkSwitchDeviceLoaded == null)
            {
                return;
            }
            NetworkSwitchDeviceLoaded(panel);
        }

        // decoders
        public event DecoderFolderHandler DecoderFolderLoaded;

        private void FireDecoderFolderLoaded(DecoderFolder deviceFolder)
        {
            if (DecoderFolderLoaded == null)
            {
                return;
            }
            DecoderFolderLoaded(deviceFolder);
        }

        /// <summary>
        /// Raised before the decoder's node is added, so a handler cannot find the node yet.
        /// </summary>
        public event DecoderHandler DecoderLoaded;

        private void FireDecoderLoaded(Decoder device)
        {
            if (DecoderLoaded == null)
            {
                return;
            }
            DecoderLoaded(device);
        }

        public event PeopleCountViewFolderHandler PeopleCountViewFolderLoaded;

        private void FirePeopleCountViewFolderLoaded(PeopleCountViewFolder peopleCountFolder)
        {
            if (PeopleCountViewFolderLoaded == null)
            {
                return;
            }
            PeopleCountViewFolderLoaded(peopleCountFolder);
        }

        public event PeopleCountViewHandler PeopleCountViewLoaded;

        private void FirePeopleCountViewLoaded(PeopleCountView view)
        {
            if (PeopleCountViewLoaded == null)
            {
                return;
            }
            PeopleCountViewLoaded(view);
        }

        public event SpeakerFolderHandler SpeakerFolderLoaded;

        private void FireSpeakerFolderLoaded(SpeakerFolder panelFolder)
        {
            if (SpeakerFolderLoaded == null)
            {
                return;
            }
            SpeakerFolderLoaded(panelFolder);
        }

        public event SpeakerHandler SpeakerLoaded;

        private void FireSpeakerLoaded(Speaker speaker)
        {
            if (SpeakerLoaded == null)
            {
                return;
            }
            SpeakerLoaded(speaker);
        }

        /// <summary>
        /// Raised once per non-null zone, before its node is added.
        /// </summary>
        public event ParkingZoneHandler ParkingZoneLoaded;

        private void FireParkingZoneLoaded(ParkingZone view)
        {
            if (ParkingZoneLoaded == null)
            {
                return;
            }
            ParkingZoneLoaded(view);
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on the explicit dispose path, not when called
            // from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always called, so the base control releases its own resources whichever path is
            // taken.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the NavigatorPermissions child, docks it to fill this control, and sets
        /// font-based scaling with a 6 by 13 base and a 180 by 185 size; layout is suspended during
        /// setup and resumed with false, so no layout pass is forced immediately.
        /// </summary>
        private void InitializeComponent()
        {
            navigatorPermissions = new NavigatorPermissions();
            SuspendLayout();

            navigatorPermissions.Dock = DockStyle.Fill;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(navigatorPermissions);
            Size = new Size(180, 185);
            ResumeLayout(false);
        }

        #endregion
    }
}

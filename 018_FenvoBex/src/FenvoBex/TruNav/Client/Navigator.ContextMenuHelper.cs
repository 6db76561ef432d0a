/*
 * Picks the context menu for a node of the navigator tree and sets up that menu's items before it
 * is returned. ContextMenuGet first makes the node the selected one. It then tests the node's
 * kind, category by category, and returns either a designer menu directly or the result of a
 * helper that reads the node's Tag object, such as a device, speaker, camera, decoder or switch
 * port. The menus and their items are shared fields, so every call overwrites the Visible and
 * Enabled flags left by the previous call. Several multi-selection branches switch to a separate
 * menu and enable an item only while the data store does not report the server offline. A null
 * return means the node gets no menu.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;


using EvsaNia;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;
using FenvoBex.TruNav.Client.Properties;

namespace FenvoBex.TruNav.Client
{
    public partial class Navigator : UserControl
    {
        #region ContextMenu



        /// <summary>
        /// Tests run in a fixed order and the first matching predicate decides the menu, so
        /// reordering them can change which menu a node gets when more than one test could match.
        /// Categories have a root node, folder nodes and item nodes. When SelectedNodes holds more
        /// than one node, most folder and item kinds switch to a multi-select menu, while speaker
        /// outputs and cameras then get no menu at all.
        /// </summary>
        public ContextMenuStrip ContextMenuGet(TreeNode node)
        {
            // The node the menu is opened for becomes the selected node before any menu is chosen;
            // the comparison skips the assignment when it is already selected.
            if (SelectedNode != node)
            {
                SelectedNode = node;
            }

            if (IsGroupsNode(node))
            {
                // Category root nodes, like this one, return their menu as it is, with no per-node
                // adjustment.
                return contextMenuStripGroups;
            }
            if (IsGroupNode(node))
            {
                return contextMenuStripGroup;
            }

            if (IsUsersNode(node))
            {
                return contextMenuStripUsers;
            }
            if (IsUserNode(node))
            {
                return contextMenuStripUser;
            }

            if (IsSpeakersNode(node))
            {
                return contextMenuStripSpeakers;
            }
            if (IsSpeakerFolderNode(node))
            {
                // With more than one node selected, folders get their menu from a getter property
                // instead of the single-folder menu; the getter adjusts the shared menu on every
                // read.
                if (SelectedNodes.Count > 1)
                {
                    return ContextMenuMultiSelectSpeakerFoldersGet;
                }

                return contextMenuStripSpeakerFolder;
            }
            if (IsSpeakerNode(node))
            {
                if (SelectedNodes.Count > 1)
                {
                  
                    // The delete item for several speakers is enabled only while the data store
                    // does not report the server offline. It is recomputed on every call because
                    // the same menu instance is reused for each selection.
                    toolStripMenuItemDeleteSpeakers.Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
                    return contextMenuStripSpeakersMultiSelect;
                }

                // A single speaker goes through ContextMenuSpeakerGet, which toggles items by
                // connection state.
                return ContextMenuSpeakerGet(node);
            }

            if (IsSpeakerOutputNode(node))
            {
                if (SelectedNodes.Count > 1)
                {
                    // Several selected speaker outputs produce null, so that selection shows no
                    // menu.
                    return null;
                }

                return contextMenuStripSpeakerOutput;
            }


            if (IsDevicesNode(node))
            {
                return contextMenuStripDevices;
            }
            if (IsDeviceFolderNode(node))
            {
                if (SelectedNodes.Count > 1)
                {
                    return ContextMenuMultiSelectDeviceFoldersGet;
                }

                return contextMenuStripDeviceFolder;
            }
            // Encoder, panoramic camera and camera view nodes are tested before the general device
            // and camera tests; the first match wins.
            if (IsEncoderNode(node))
            {
                return contextMenuStripEncoder;
            }
            if (IsPanoramicCameraNode(node))
            {
                return contextMenuStripPanoramicCamera;
            }
            if (IsCameraViewNode(node))
            {
                return ContextMenuCameraViewGet(node);
            }
            if (IsDeviceNode(node))
            {
                if (SelectedNodes.Count > 1)
                {
                 
                    // Same offline rule as for speakers, applied to the multi-device delete item.
                    toolStripMenuItemDeleteDevices.Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
                    return contextMenuStripDevicesMultiSelect;
                }

                // ContextMenuDeviceGet chooses among the encoder, offline, hybrid, NVR and DVR
                // menus from the device's state.
                return ContextMenuDeviceGet(node);
            }
            if (IsCameraNode(node))
            {
                if (SelectedNodes.Count > 1)
                {
                    // Cameras get no menu when several nodes are selected.
                    return null;
                }

                return ContextMenuCameraGet(node);
            }

            if (IsMapsNode(node))
            {
                return contextMenuStripMaps;
            }
            if (IsMapFolderNode(node))
            {
                if (SelectedNodes.Count > 1)
                {
                    return ContextMenuMultiSelectMapsFoldersGet;
                }

                return contextMenuStripMapFolder;
            }
            if (IsMapNode(node))
            {
                if (SelectedNodes.Count > 1)
                {
                    // Same offline rule for deleting several maps.
                    toolStripMenuItemDeleteMaps.Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
                    return contextMenuStripMapsMultiSelect;
                }

                return contextMenuStripMap;
            }
            if (IsWebSitesNode(node))
            {
                return contextMenuStripWebsites;
            }
            if (IsWebsiteFolderNode(node))
            {
                if (SelectedNodes.Count > 1)
                {

                    return ContextMenuMultiSelectWebsiteFoldersGet;
                }

                return contextMenuStripWebsiteFolder;
            }
            if (IsWebsiteNode(node))
            {
                if (SelectedNodes.Count > 1)
                {
                    
                    toolStripMenuItemDeleteWebsites.Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
                    return contextMenuStripWebsitesMultiSelect;
                }

                // The show-on-map item is enabled only when the map coordinator reports this
                // website on a map. When the Tag is not a Website, the item keeps the state a
                // previous call gave it.
                Website website = node.Tag as Website;
                if (website != null)
                {
                    toolStripMenuItemWebsiteShowOnMap.Enabled = Builder.CoordinatorMap.IsWebsiteOnMap(website);
                }

                return contextMenuStripWebsite;
            }

            if (IsAccessControlPanelsNode(node))
            {
                return ContextMenuStripAccessControlPanelsGet(node);
            }
            if (IsAccessControlPanelNode(node))
            {
                // The panel Tag is read before the multi-select test, but it is only used in the
                // single-panel case.
                AccessControlPanel panel = node.Tag as AccessControlPanel;

                if (SelectedNodes.Count > 1)
                {
                    toolStripMenuItemDeletePanels.Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
                    return contextMenuStripAccessControlMutiSelect;
                }

                // A single panel that is offline or inactive gets the offline menu; only a panel
                // that is both online and active gets the full menu.
                if (!panel.IsOnline || !panel.IsActive)
                {
                    return contextMenuStripAcessControlOffline;
                }

                return contextMenuStripAccessControlPanel;
            }
            if (IsAccessControlPanelFolderNode(node))
            {
                if (SelectedNodes.Count > 1)
                {
                    return ContextMenuMultiSelectAccessFoldersGet;
                }

                return contextMenuStripAccessControlPanelFolder;
            }
            if (IsAccessControlDoorNode(node))
            {
                return contextMenuStripAccessControlDoor;
            }

            if (IsLogicalViewsNode(node))
            {
                return contextMenuStripLogicalViews;
            }
            if (IsLogicalViewNode(node))
            {
                if (SelectedNodes.Count > 1)
                {
                    // Same offline rule for deleting several logical views.
                    deleteLogicalViewsToolStripMenuItem.Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
                    return contextMenuStripLogicalViewMultiSelect;
                }

                return contextMenuStripLogicalView;
            }
            if (IsLogicalViewFolderNode(node))
            {
                if (SelectedNodes.Count > 1)
                {
                    return ContextMenuMultiSelectLogicalViewFoldersGet;
                }

                return contextMenuStripLogicalViewFolder;
            }

            if (IsIntrusionPanelsNode(node))
            {
                return ContextMenuStripIntrusionPanelsGet(node);
            }
            if (IsIntrusionPanelFolderNode(node))
            {
                if (SelectedNodes.Count > 1)
                {
                    return ContextMenuMultiSelectIntrusionFoldersGet;
                }

                return contextMenuStripIntrusionPanelFolder;
            }
            if (IsIntrusionPanelNode(node))
            {
                if (SelectedNodes.Count > 1)
                {
                    toolStripMenuItemDeletePanels.Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
                    return contextMenuStripIntrusionPanelMultiSelect;
                }

                IntrusionPanel panel = node.Tag as IntrusionPanel;
                // A missing IntrusionPanel Tag is handled like an offline panel.
                if (panel == null || !panel.IsOnline)
                {
                    return contextMenuStripIntrusionPanelOffline;
                }
                return contextMenuStripIntrusionPanel;
            }
            if (IsIntrusionAreaNode(node))
            {
  
                // The show-in-map item follows whether the map coordinator has this intrusion area
                // on a map; a Tag of another type leaves the item unchanged.
                IntrusionArea filter = node.Tag as IntrusionArea;
                if (filter != null)
                {
                    intrusionPanelToolStripMenuItemShowInMap.Enabled = Builder.CoordinatorMap.IsIntrusionAreaOnMap(filter);
                }

                return contextMenuStripIntrusionArea;
            }

            if (IsNetworkSwitchesNode(node))
            {
                return contextMenuStripNetworkSwitches;
            }
            if(IsNetworkSwitchFolderNode(node))
            {
                if(SelectedNodes.Count > 1)
                {
                    return ContextMenuMultiSelectNetworkSwitchFoldersGet;
                }

                return contextMenuStripNetworkSwitchFolder;
            }
            if (IsNetworkSwitchDeviceNode(node))
            {
                if (SelectedNodes.Count > 1)
                {
                    toolStripMenuItemDeletePanels.Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
                    return contextMenuStripNetworkSwitchDeviceMultiSelect;
                }

                NetworkSwitchDevice panel = node.Tag as NetworkSwitchDevice;
                // A missing NetworkSwitchDevice Tag is handled like an offline switch.
                if (panel == null || !panel.IsOnline)
                {
                    return contextMenuStripNetworkSwichDeviceOffline;
                }


                // Models starting with either NetworkSwitch prefix lose the status, network
                // statistics and reboot items plus two separators. Every other model gets them
                // back, which is needed because the same menu instance may have been hidden for
                // the previous switch.
                if (panel.Model.StartsWith(NetworkSwitch.AzurePrefix) || panel.Model.StartsWith(NetworkSwitch.MerakiPrefix))
                {
                    networkSwitchDeviceToolStripMenuItemStatus.Visible = false;
                    networkSwitchDeviceToolStripMenuItemNetStatistics.Visible = false;
                    networkSwitchDeviceToolStripMenuItemReboot.Visible = false;
                    toolStripSeparator25.Visible = false;
                    toolStripSeparator28.Visible = false;
                }
                else
                {
                    networkSwitchDeviceToolStripMenuItemStatus.Visible = true;
                    networkSwitchDeviceToolStripMenuItemNetStatistics.Visible = true;
                    networkSwitchDeviceToolStripMenuItemReboot.Visible = true;
                    toolStripSeparator25.Visible = true;
                    toolStripSeparator28.Visible = true;
                }

                return contextMenuStripNetworkSwitchDevice;
            }
            if (IsNetworkSwitchPortNode(node))
            {
                // A port node needs a parent with a Tag, because the parent decides how the switch
                // is found.
                if (node.Parent == null || node.Parent.Tag == null) { return null; }
                NetworkSwitchDevice switchDevice = null;
                NetworkSwitchPort port = null;
                // Under a switch device node, the switch is the parent's Tag. Under a logical view
                // node, the port is read from the node and the switch is taken from the port's
                // Parent. Any other parent leaves the switch null, and no menu is returned.
                if (node.Parent.Tag is NetworkSwitchDevice)
                {
                    switchDevice = node.Parent.Tag as NetworkSwitchDevice;
                    port = node.Tag as NetworkSwitchPort;
                }
                else if (node.Parent.Tag is LogicalView)
                {
                    port = GetNetworkSwitchPortFromLogicalViewNode(node);
                    switchDevice = port.Parent;
                }
                if (switchDevice == null) { return null; }
                // Ports on switches whose model starts with NetworkSwitch.AzurePrefix get no menu.
                if (switchDevice.Model.StartsWith(NetworkSwitch.AzurePrefix)) { return null; }
                // Only active ports get a menu; an inactive port returns null. The PoE reboot item
                // is shown only for ports flagged as PoE.
                if (port.IsActive)
                {
                    if (port.IsPoE)
                    {
                        networkSwitchPortToolStripMenuItemPoEReboot.Visible = true;
                    }
                    else
                    {
                        networkSwitchPortToolStripMenuItemPoEReboot.Visible = false;
                    }

                    // The add-device item and its separator end up hidden whichever of these
                    // branches runs, whether or not a device is attached to the port.
                    if (port.Device != null)
                    {
                        if (port.Device.Type == DeviceType.TruChinaManualIntercom || port.Device.Type == DeviceType.TruChinaKioskIntercom)
                        {
                            networkSwitchPortToolStripMenuItemAddDevice.Visible = false;
                            toolStripSeparator29.Visible = false;
                        }
                        else
                        {
                            networkSwitchPortToolStripMenuItemAddDevice.Visible = false;
                            toolStripSeparator29.Visible = false;
                        }
                    }
                    else
                    {
                        networkSwitchPortToolStripMenuItemAddDevice.Visible = false;
                        toolStripSeparator29.Visible = false;
                    }
                    return contextMenuStripNetworkSwitchPort;
                }

                return null;
            }
            if (IsDecodersNode(node))
            {
                return contextMenuStripDecoders;
            }
            // Decoder scene nodes are tested before decoder folders and decoders.
            if (IsDecoderSceneNode(node))
            {
                return ContextMenuDecoderScenesGet(node);
            }
            if (IsDecoderFolderNode(node))
            {
                if (SelectedNodes.Count > 1)
                {
                    return ContextMenuMultiSelectDecoderFoldersGet;
                }

                return contextMenuStripDecoderFolder;
            }
            if (IsDecoderNode(node))
            {
                if (SelectedNodes.Count > 1)
                {
                  
                    // Same offline rule for deleting several decoders.
                    toolStripMenuItemDeleteDecoder.Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
                    return contextMenuStripDecodersMultiSelect;
                }

                Decoder decoder = node.Tag as Decoder;
                // A decoder that is missing, disconnected or whose DeviceInfo reports invalid
                // credentials gets the offline menu. Because || short-circuits, the DeviceInfo
                // cast runs only for a connected decoder, and that decoder's Tag must hold a
                // DeviceInfo or the cast throws.
                if (decoder == null || !decoder.IsConnected || !((DeviceInfo)decoder.Tag).HasValidCredentials)
                {
                    return contextMenuStripDecoderOffline;
                }
                
                return ContextMenuDecoderGet(node);
            }

            if (IsPeopleCountingsNode(node))
            {
                return contextMenuStripPeopleCounting;
            }
            if (IsPeopleCountingNode(node))
            {
                if (SelectedNodes.Count > 1)
                {

                    // Same offline rule for deleting several people-count views.
                    toolStripMenuItemDeletePeopleCountViews.Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
                    return contextMenuStripPeopleCountViewMultiSelect;
                }

                return contextMenuStripPeopleCountView;
            }
            if (IsPeopleCountViewFolderNode(node))
            {
                if (SelectedNodes.Count > 1)
                {
                    return ContextMenuMultiSelectPeopleCountFoldersGet;
                }

                return contextMenuStripPeopleCountViewFolder;
            }

            if (IsParkingZoneNode(node))
            {
                return contextMenuStripParkingZone;
            }
            if (IsParkingZoneViewNode(node))
            {
                if (SelectedNodes.Count > 1)
                {
                    // Same offline rule for deleting several parking zones.
                    toolStripMenuItemDeleteParkingZone.Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
                    return contextMenuStripParkingZoneMultiSelect;
                }

                return contextMenuStripParkingZoneView;
            }
           
            // A node that matches no test gets no menu.
            return null;
        }

        /// <summary>
        /// Returns the node's Tag as a NetworkSwitchPort. It returns null when the node, its parent
        /// or the parent's Tag is missing, or when the Tag has another type; the parent is only
        /// checked, not read.
        /// </summary>
        private NetworkSwitchPort GetNetworkSwitchPortFromLogicalViewNode(TreeNode node)
        {
            if (node == null || node.Parent == null || node.Parent.Tag == null) { return null; }
            NetworkSwitchPort port = node.Tag as NetworkSwitchPort;
            if (port == null) { return null; }
            return port;
        }

        /// <summary>
        /// Finds the scene behind a node whose parent is a Decoder or a LogicalView. It returns
        /// null when the parent or its Tag is missing, the parent is of another kind, or no
        /// SceneView is found.
        /// </summary>
        private ContextMenuStrip ContextMenuDecoderScenesGet(TreeNode node)
        {
            if (node.Parent == null || node.Parent.Tag == null) { return null; }
            SceneView decoderChannel = null;
            if (node.Parent.Tag is Decoder)
            {
                decoderChannel = node.Tag as SceneView;
            }
            else if(node.Parent.Tag is LogicalView)
            {
                decoderChannel = GetDecoderSceneFromLogicalViewNode(node);
            }
            if (decoderChannel == null) { return null; }
            // The four items form two exclusive pairs: an active scene shows View and Configure,
            // an inactive one shows Activate and Delete. For example, IsActive true leaves only
            // View and Configure visible.
            toolStripMenuItemDecoderSceneView.Visible = decoderChannel.IsActive;
            toolStripMenuItemDecoderSceneActivate.Visible = !decoderChannel.IsActive;
            toolStripMenuItemDecoderSceneConfigure.Visible = decoderChannel.IsActive;
            toolStripMenuItemDecoderSceneDelete.Visible = !decoderChannel.IsActive;

            return contextMenuStripDecoderScene;
        }

        /// <summary>
        /// Returns the node's Tag as a SceneView, or null when the node, its parent or the parent's
        /// Tag is missing or the Tag has another type.
        /// </summary>
        private SceneView GetDecoderSceneFromLogicalViewNode(TreeNode node)
        {
            if (node == null || node.Parent == null || node.Parent.Tag == null) { return null; }
            SceneView decodeChannel = node.Tag as SceneView;
            if (decodeChannel == null) { return null; }
            return decodeChannel;
        }

        /// <summary>
        /// A node without a Decoder Tag gets no menu; otherwise the decoder menu is returned after
        /// the add-scene item is set.
        /// </summary>
        private ContextMenuStrip ContextMenuDecoderGet(TreeNode node)
        {
            Decoder decoder = node.Tag as Decoder;
            if (decoder == null) 
            { 
                   return null; 
            }
            else
            {
                // The add-scene item is shown only while the decoder has room for another scene.
                // The limit is 64 for the EnderDecoder type and 8 for every other type. An
                // EnderDecoder with 63 scenes still shows the item and one with 64 does not; any
                // other decoder hides it from 8 scenes on.
                if(decoder.Type == DeviceType.EnderDecoder)
                {
                    toolStripMenuItemDecoderSceneAdd.Visible = decoder.SceneViews.Count < 64;
                }
                else
                {
                    toolStripMenuItemDecoderSceneAdd.Visible = decoder.SceneViews.Count < 8;
                }

            }
     
            return contextMenuStripDecoder;
        }

        /// <summary>
        /// Chooses a device menu by type and state, in this order: encoders; then disconnected
        /// devices or those without valid credentials; then devices configured only by web page, or
        /// hybrid devices; then NVRs. The DVR menu is the fallback for any other connected device.
        /// </summary>
        private ContextMenuStrip ContextMenuDeviceGet(TreeNode node)
        {
            Device device = node.Tag as Device;
           
            if (device == null) { return null; }
            

            if (device is Encoder)
            {
                return contextMenuStripEncoder;
            }
            else
            {
                // Because || short-circuits, the Tag is cast to DeviceInfo only for a connected
                // device, and that Tag must hold a DeviceInfo.
                if (!device.IsConnected || !((DeviceInfo)device.Tag).HasValidCredentials)
                {
                    return contextMenuStripDeviceOffline;
                }

                // The web-page-only test comes before the NVR test, so such a device gets the
                // hybrid menu even if it is also an NVR.
                if (device.Capabilities.ConfigurationByWebPageOnly)
                {
                    return contextMenuStripDeviceOnlineHybrid;
                }

                if (device.Capabilities.IsHybrid)
                {
                    return contextMenuStripDeviceOnlineHybrid;
                }
                else if (device.Capabilities.IsNvr)
                {
                    return contextMenuStripDeviceOnlineNvr;
                }
            }
          
            return contextMenuStripDeviceOnlineDvr;
        }

        /// <summary>
        /// A node without a Speaker Tag gets no menu; otherwise the speaker menu is returned with
        /// items matching the speaker's connection state.
        /// </summary>
        private ContextMenuStrip ContextMenuSpeakerGet(TreeNode node)
        {

            Speaker speaker = node.Tag as Speaker;
            if (speaker == null)
            {
                return null;
            }

            // Connect and the other three items are mutually exclusive. A connected speaker shows
            // Refresh, Configure and push-to-talk but not Connect; a disconnected one shows only
            // Connect among these four.
            if (speaker.IsConnected)
            {
                speakerToolStripMenuItemConnect.Visible = false;
                speakerToolStripMenuItemRefresh.Visible = true;
                speakerToolStripMenuItemConfigure.Visible = true;
            }
            else
            {
                speakerToolStripMenuItemConnect.Visible = true;
                speakerToolStripMenuItemRefresh.Visible = false;
                speakerToolStripMenuItemConfigure.Visible = false;
            }
            speakertoolStripMenuItemPushToTalk.Visible = speaker.IsConnected;

            return contextMenuStripSpeaker;
        }

        private CustomContextMenuStrip ContextMenuCameraGet(TreeNode node)
        {
            // A node without a Camera Tag gets no menu.
            Camera iCamera = node.Tag as Camera;
            if (iCamera == null) { return null; }

            if (!iCamera.IsEncoderCamera)
            {
                // This visibility is set only for cameras that are not encoder cameras, and the
                // delete item then shows just for IP cameras.
                toolStripMenuItemCameraDeleteCamera.Visible = iCamera.IsIpCamera;
            }

            // The preset sequences submenu needs both a PTZ-enabled camera and the current user's
            // PTZ-control permission on this camera's Id; if either is false, it is hidden.
            toolStripMenuItemCameraPresetSequences.Visible = iCamera.PtzEnabled && Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, iCamera.Id, PermissionCodeEnum.CtrlCameraPtz);

            // A null list returns the menu with the drop-down left as it was; a non-null list,
            // even an empty one, rebuilds it.
            List<CustomToolStripMenuItem> fireCustomPtzSequences = FireCustomCameraPtzSequencesGet(iCamera);
            if (fireCustomPtzSequences == null)
            {
                return contextMenuStripCamera;
            }

            // After Clear, the drop-down gets the manage entry first, then a separator only when
            // at least one sequence follows, then the sequences in list order. An empty list
            // therefore adds only the manage entry.
            toolStripMenuItemCameraPresetSequences.Clear();
            toolStripMenuItemCameraPresetSequences.DropDownItems.Add(toolStripMenuItemCameraManageSequences);

            if (fireCustomPtzSequences.Count > 0)
            {
                toolStripMenuItemCameraPresetSequences.DropDownItems.Add(new CustomToolStripSeparator());
            }

            foreach (CustomToolStripMenuItem presetSequenceMenuItem in fireCustomPtzSequences)
            {
                toolStripMenuItemCameraPresetSequences.DropDownItems.Add(presetSequenceMenuItem);
            }

            return contextMenuStripCamera;
        }

        //Multiple Select
        //0 = contextMenuStripDeviceFolder
        //1 = contextMenuStripMapFolder
        //2 = contextMenuStripWebsiteFolder
        //3 = contextMenuStripAccessControlPanelFolder
        //4 = contextMenuStripLogicalViewFolder
        private ContextMenuStrip ContextMenuMultiSelectDeviceFoldersGet
        {
            // Every read of this property changes the shared folder multi-select menu. Entry 0 is
            // shown and enabled unless the server is reported offline, and entries 1 through 9 are
            // hidden. The strip must hold at least ten items of type CustomToolStripMenuItem, or
            // the index or the cast throws.
            get
            {
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[0]).Visible = true;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[0]).Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[1]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[2]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[3]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[4]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[5]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[6]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[7]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[8]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[9]).Visible = false;

                return contextMenuStripFoldersMultiSelect;
            }
        }
        private ContextMenuStrip ContextMenuMultiSelectMapsFoldersGet
        {
            // Same pattern with entry 1 as the only visible one, and entries 0 and 2 through 9
            // hidden. Enabled is set only on the shown entry.
            get
            {
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[1]).Visible = true;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[1]).Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[0]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[2]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[3]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[4]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[5]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[6]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[7]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[8]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[9]).Visible = false;

                return contextMenuStripFoldersMultiSelect;
            }
        }
        private ContextMenuStrip ContextMenuMultiSelectWebsiteFoldersGet
        {
            // Same pattern with entry 2 as the only visible one; it is enabled only while the
            // server is not reported offline.
            get
            {
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[2]).Visible = true;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[2]).Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[0]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[1]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[3]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[4]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[5]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[6]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[7]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[8]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[9]).Visible = false;

                return contextMenuStripFoldersMultiSelect;
            }
        }
        private ContextMenuStrip ContextMenuMultiSelectAccessFoldersGet
        {
            // Same pattern with entry 3 as the only visible one; it is enabled only while the
            // server is not reported offline.
            get
            {
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[3]).Visible = true;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[3]).Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[0]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[1]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[2]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[4]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[5]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[6]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[7]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[8]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[9]).Visible = false;

                return contextMenuStripFoldersMultiSelect;
            }
        }
        private ContextMenuStrip ContextMenuMultiSelectLogicalViewFoldersGet
        {
            // Same pattern with entry 4 as the only visible one; it is enabled only while the
            // server is not reported offline.
            get
            {
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[4]).Visible = true;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[4]).Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[0]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[1]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[2]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[3]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[5]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[6]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[7]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[8]).Visible = false;
                ((CustomToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[9]).Visible = false;

                return contextMenuStripFoldersMultiSelect;
            }
        }
      
        #endregion
    }
}

/*
 * Gives the Navigator tree a text search and the starting side of drag-and-drop. Find walks the
 * flat list from AllNodes in two passes, forward from the current selection and then from the top,
 * and returns the first node whose trimmed, lower-cased text contains the trimmed, lower-cased
 * query. TreeView_ItemDrag brings SelectedNodes and the tree's focused node into line, then picks
 * a payload by the dragged node's DirectoryNodeType and hands it to DoDragDrop. For most leaf
 * drags it raises _selectionFromTreeView around that call. TreeView_DragEnter reads the payload
 * back by its type's full name and sets the drop effect, asking one of the Fire...Allowed methods
 * for most payload types. The state shared across these methods is SelectedNodes, the tree's
 * SelectedNode and the _selectionFromTreeView flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using FenvoBex;
using FenvoBex.Common;
using EvsaNia;
using FenvoBex.TruNav.Common;
using Image = System.Drawing.Image;
using Size = System.Drawing.Size;

namespace FenvoBex.TruNav.Client
{
    public partial class Navigator : UserControl
    {
        #region Event Handlers

        #region ----- TreeView -----

        /// <summary>
        /// Finds the next node whose text contains the search text, ignoring case and surrounding
        /// spaces. It searches forward from just after the current selection to the end, then wraps
        /// around and scans from the top. Returns null when no node matches.
        /// </summary>
        public TreeNode Find(string text, bool doStartSearchFromFromRootNode)
        {
            // AllNodes gives the flat order that both passes walk, so "next" means next in that
            // list.
            List<TreeNode> allNodes = this.AllNodes;
            // The query is normalized once here, while each node's text is normalized again inside
            // both loops. An all-space query becomes an empty string, and IndexOf of an empty
            // string returns 0, so the first node checked is returned. A null text throws at Trim.
            string withSearchString = text.Trim().ToLower();
            // Zero means scan from the first node. It is replaced below only when the selection's
            // position is used, and the check after that may still step it to 1.
            int startFrom = 0;
            // When doStartSearchFromFromRootNode is true, the selection's position is not looked
            // up. The start stays 0 unless a selected node has sibling Index 0, in which case the
            // check below moves it to 1 and the wrap-around pass then runs.
            if (!doStartSearchFromFromRootNode && (this.treeView.SelectedNode != null))
            {
                // With a selection, the search begins at that node's position so that repeated
                // calls step through matches one by one.
                startFrom = allNodes.IndexOf(this.treeView.SelectedNode);
            }
            // Moves past the selected node so the same match is not returned again. Position 0
            // counts as a selected node only when the selected node's own Index is 0; otherwise a
            // start of 0 means searching from the top.
            if ((startFrom > 0) || ((startFrom == 0) && (treeView.SelectedNode != null && treeView.SelectedNode.Index == 0)))
            {
                // Example with 10 nodes and the selection at position 4: the first pass checks 5
                // to 9 and the wrap-around pass checks 0 to 9.
                startFrom++;
            }
            // First pass, from startFrom to the end of the list. Continuing the example with 10
            // nodes and the selection at position 4, a match at position 7 is returned here and
            // positions 0 to 4 are never examined.
            for (int index = startFrom; index < allNodes.Count; index++)
            {
                // Both sides are trimmed and lower-cased, so "Cam" matches " lobby camera ".
                if (allNodes[index].Text.Trim().ToLower().IndexOf(withSearchString) >= 0)
                {
                    // Find does not change the selection itself. Stepping to the next match on the
                    // following call depends on the caller selecting the returned node first.
                    return allNodes[index];
                }
            }
            // A search that began at the top has already covered every node, so a second pass
            // would find nothing new.
            if (startFrom == 0)
            {
                // Null here means that no node's text contains the query at all.
                return null;
            }
            // The wrap-around pass starts at 0 and covers the whole list, including the selected
            // node. A single match therefore returns the selection itself.
            for (int index2 = 0; index2 < allNodes.Count; index2++)
            {
                // Nodes from startFrom onward were already tested and failed, so any match found
                // in this pass lies before startFrom. With the selection at position 4 and a
                // single match at position 2, the first pass finds nothing and this pass returns
                // position 2.
                if (allNodes[index2].Text.Trim().ToLower().IndexOf(withSearchString) >= 0)
                {
                    return allNodes[index2];
                }
            }
            // Both passes together found nothing, so the result is null even when a selection
            // exists.
            return null;
        }

        #region ----- TreeView: Event handling -----

        /// <summary>
        /// Starts a drag for the node under the mouse, choosing the payload from the node type.
        /// DoDragDrop blocks until the drop finishes. Code after each call, such as clearing
        /// _selectionFromTreeView, runs only once the drag is over.
        /// </summary>
        public void TreeView_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            // The dragged item is treated as a tree node. GetNodeType on this node, not on the
            // selection, decides which branch of the switch runs.
            TreeNode treeNode = e.Item as TreeNode;

            // Dragging a node outside the current multi-selection makes it the only selected node.
            // Dragging a node inside the selection keeps the whole selection for the multi-item
            // cases below.
            if (!this.SelectedNodes.Contains(treeNode))
            {
                // Clearing first keeps SelectedNodes from mixing the earlier selection with the
                // newly dragged node.
                ClearSelectedNodes();

                // The tree's focused node and the multi-selection list are both pointed at the
                // dragged node before any payload is read.
                TreeView.SelectedNode = treeNode;
                // This puts the dragged node into the list that the leaf cases read their source
                // node from.
                SelectedNodes.Add(treeNode);
            }

            // With a mixed multi-selection, the rules for the type of the node under the mouse
            // apply, even when SelectedNodes[0] is of another type.
            DirectoryNodeType treeNodeType = this.GetNodeType(treeNode);
            // Folder and single-item cases call DoDragDrop at most once. The loop cases call it
            // once for each selected node whose Tag has the matching type.
            switch (treeNodeType)
            {
                // Folder cases drag only the node under the mouse and ignore any other selected
                // nodes.
                case DirectoryNodeType.DeviceFolder:
                    {
                        // The device folder comes from DeviceFolderGet instead of a cast of Tag.
                        // The decoder folder case uses the same kind of lookup.
                        DeviceFolder dragDeviceFolder = this.DeviceFolderGet(treeNode);
                        // The object passed to DoDragDrop is the payload that TreeView_DragEnter
                        // later looks up with GetData under the matching type name.
                        this.DoDragDrop(dragDeviceFolder, DragDropEffects.Move);
                    }
                    break;
                case DirectoryNodeType.Device:
                    // Leaf cases drag the first selected node rather than the node under the
                    // mouse. After the check above, both belong to the same selection.
                    if (this.SelectedNodes.Count > 0)
                    {
                        // When several nodes were selected before the drag began, SelectedNodes[0]
                        // can be a different node from the one under the mouse.
                        treeNode = this.SelectedNodes[0];
                    }
                    // This flag stays true for the whole blocking DoDragDrop call, so handlers
                    // raised during the drag can tell the selection came from this tree.
                    this._selectionFromTreeView = true;

                    // DeviceGet resolves the device for the chosen node. A null result skips the
                    // drag but still reaches the flag reset below.
                    Device selectedDevice = this.DeviceGet(treeNode);
                    if (selectedDevice != null)
                    {
                        this.DoDragDrop(selectedDevice, System.Windows.Forms.DragDropEffects.Move);
                    }
                    // The flag is cleared once DoDragDrop returns, so it is true only while this
                    // drag is running.
                    this._selectionFromTreeView = false;
                    break;
                // A camera drag passes four gates in order: a camera is found, it has a device,
                // the device is connected, and the listener agrees. Failing any gate ends the
                // handler at once.
                case DirectoryNodeType.Camera:
                    if (this.SelectedNodes.Count > 0)
                    {
                        treeNode = this.SelectedNodes[0];
                    }
                    // The flag is raised before the camera checks, so it is already true when the
                    // listener check below runs.
                    this._selectionFromTreeView = true;

                    // The camera is resolved through CameraGet on the chosen node, not read
                    // straight from Tag.
                    Camera selectedCamera = this.CameraGet(treeNode);
                    if (selectedCamera == null)
                    {
                        // This return, like the camera returns below, leaves the handler before
                        // the focus realignment at its end.
                        return;
                    }
                    // A camera is only dragged when it has a device and that device is connected.
                    // Otherwise no drag starts.
                    if (selectedCamera.Device == null)
                    {
                        return;
                    }
                    if (!selectedCamera.Device.IsConnected)
                    {
                        return;
                    }
                    // Listeners get a veto before the camera drag begins. The same check runs
                    // again on DragEnter for each target.
                    if (!this.FireCameraDraggingToVideoPlayerAllowed(treeNode, treeNode.Tag as Camera))
                    {
                        // A veto from the listener means no drag at all for this camera.
                        return;
                    }
                    this.DoDragDrop(selectedCamera, System.Windows.Forms.DragDropEffects.Move);
                    // Reached only after a camera drag has run to completion.
                    this._selectionFromTreeView = false;
                    break;
                case DirectoryNodeType.MapFolder:
                    // Folder payloads come straight from the node's Tag. The as-cast gives null
                    // when the Tag holds another type.
                    MapFolder dragMapFolder = treeNode.Tag as MapFolder;
                    this.DoDragDrop(dragMapFolder, System.Windows.Forms.DragDropEffects.Move);
                    break;
                case DirectoryNodeType.Map:
                    // The map case follows the common leaf pattern: take SelectedNodes[0], raise
                    // the flag, read the payload from Tag, drag only if it is not null, then clear
                    // the flag.
                    if (this.SelectedNodes.Count > 0)
                    {
                        treeNode = this.SelectedNodes[0];
                    }
                    this._selectionFromTreeView = true;

                    // A node whose Tag is not a Map starts no drag but still clears the flag
                    // below.
                    Map dragMap = treeNode.Tag as Map;
                    if (dragMap != null)
                    {
                        this.DoDragDrop(dragMap, System.Windows.Forms.DragDropEffects.Move);
                    }
                    this._selectionFromTreeView = false;
                    break;
                case DirectoryNodeType.WebsiteFolder:
                    WebsiteFolder dragWebsiteFolder = treeNode.Tag as WebsiteFolder;
                    this.DoDragDrop(dragWebsiteFolder, System.Windows.Forms.DragDropEffects.Move);
                    break;
                case DirectoryNodeType.Website:
                    if (this.SelectedNodes.Count > 0)
                    {
                        treeNode = this.SelectedNodes[0];
                    }
                    this._selectionFromTreeView = true;

                    Website dragWebsite = treeNode.Tag as Website;
                    if (dragWebsite != null)
                    {
                        this.DoDragDrop(dragWebsite, System.Windows.Forms.DragDropEffects.Move);
                    }
                    this._selectionFromTreeView = false;
                    break;
                case DirectoryNodeType.AccsessControlPanelFolder:
                    AccessControlPanelFolder dragAccessControlPanelFolder = treeNode.Tag as AccessControlPanelFolder;
                    DoDragDrop(dragAccessControlPanelFolder, DragDropEffects.Move);
                    break;
                case DirectoryNodeType.AccessControlPanel:
                    if (this.SelectedNodes.Count > 0)
                    {
                        treeNode = this.SelectedNodes[0];
                    }
                    this._selectionFromTreeView = true;

                    AccessControlPanel dragAccessControlPanel = treeNode.Tag as AccessControlPanel;
                    // Each selected panel starts its own drag in turn. The later drags begin only
                    // after the earlier ones have ended. Nodes whose tag is not a panel are
                    // skipped.
                    for (var i = 0; i < this.SelectedNodes.Count; i++)
                    {
                        // SelectedNodes is read again on every pass. A handler that changes the
                        // selection during one drag therefore changes which nodes the later passes
                        // see.
                        treeNode = this.SelectedNodes[i];
                        dragAccessControlPanel = treeNode.Tag as AccessControlPanel;
                        if (dragAccessControlPanel != null)
                        {
                            DoDragDrop(dragAccessControlPanel, System.Windows.Forms.DragDropEffects.Move);
                        }
                    }
                    this._selectionFromTreeView = false;
                    break;
                case DirectoryNodeType.AccsessControlPanelDoor:
                    if (this.SelectedNodes.Count > 0)
                    {
                        treeNode = this.SelectedNodes[0];
                    }
                    this._selectionFromTreeView = true;

                    AccessControlDoor dragAccessControlDoor = treeNode.Tag as AccessControlDoor;
                    // Each door is checked and dragged within the same pass, so the listener is
                    // asked about a door just before that door's own drag.
                    for (var i = 0; i < this.SelectedNodes.Count; i++)
                    {
                        treeNode = this.SelectedNodes[i];
                        dragAccessControlDoor = treeNode.Tag as AccessControlDoor;
                        // One refused door stops the loop, so later selected doors are never
                        // dragged. Doors already dragged stay dragged.
                        if (dragAccessControlDoor != null && !this.FireAccessControlDoorDraggingAllowed(treeNode, treeNode.Tag as AccessControlDoor))
                        {
                            // The flag is cleared here because this return skips the reset after
                            // the loop.
                            this._selectionFromTreeView = false;
                            return;
                        }
                        if (dragAccessControlDoor != null)
                        {
                            // Only doors that passed the listener check reach this drag, with one
                            // DoDragDrop per door.
                            DoDragDrop(dragAccessControlDoor, System.Windows.Forms.DragDropEffects.Move);
                        }
                    }
                    this._selectionFromTreeView = false;
                    break;
                case DirectoryNodeType.LogicalViewFolder:
                    LogicalViewFolder dragLogicalViewFolder = treeNode.Tag as LogicalViewFolder;
                    this.DoDragDrop(dragLogicalViewFolder, System.Windows.Forms.DragDropEffects.Move);
                    break;
                case DirectoryNodeType.LogicalView:
                    if (this.SelectedNodes.Count > 0)
                    {
                        treeNode = this.SelectedNodes[0];
                    }

                    // This case never raises _selectionFromTreeView before its drag. It only
                    // clears the flag afterward.
                    LogicalView dragLogicalView = treeNode.Tag as LogicalView;
                    this.DoDragDrop(dragLogicalView, System.Windows.Forms.DragDropEffects.Move);
                    this._selectionFromTreeView = false;
                    break;
                case DirectoryNodeType.IntrusionPanelFolder:
                    IntrusionPanelFolder dragIntrusionPanelFolder = treeNode.Tag as IntrusionPanelFolder;
                    this.DoDragDrop(dragIntrusionPanelFolder, System.Windows.Forms.DragDropEffects.Move);
                    break;
                case DirectoryNodeType.IntrusionPanel:
                    if (this.SelectedNodes.Count > 0)
                    {
                        treeNode = this.SelectedNodes[0];
                    }
                    this._selectionFromTreeView = true;

                    IntrusionPanel dragIntrusionPanel = treeNode.Tag as IntrusionPanel;
                    // Intrusion panels are dragged in turn with no listener check, the same way as
                    // access control panels.
                    for (var i = 0; i < this.SelectedNodes.Count; i++)
                    {
                        treeNode = this.SelectedNodes[i];
                        dragIntrusionPanel = treeNode.Tag as IntrusionPanel;
                        if (dragIntrusionPanel != null)
                        {
                            this.DoDragDrop(dragIntrusionPanel, System.Windows.Forms.DragDropEffects.Move);
                        }
                    }
                    this._selectionFromTreeView = false;
                    break;
                case DirectoryNodeType.IntrusionArea:
                    if (this.SelectedNodes.Count > 0)
                    {
                        treeNode = this.SelectedNodes[0];
                    }
                    this._selectionFromTreeView = true;

                    IntrusionArea dragIntrusionArea = treeNode.Tag as IntrusionArea;
                    // Example: with three areas selected and the second refused, the first area
                    // has already been dragged and the third is never reached.
                    for (var i = 0; i < this.SelectedNodes.Count; i++)
                    {
                        treeNode = this.SelectedNodes[i];
                        dragIntrusionArea = treeNode.Tag as IntrusionArea;
                        // Same rule as for doors: the first refused area ends the whole sequence.
                        if (dragIntrusionArea != null && !this.FireIntrusionAreaDraggingAllowed(treeNode, treeNode.Tag as IntrusionArea))
                        {
                            // As in the door case, the flag is cleared before leaving, because the
                            // reset after the loop is skipped.
                            this._selectionFromTreeView = false;
                            return;
                        }
                        if (dragIntrusionArea != null)
                        {
                            this.DoDragDrop(dragIntrusionArea, System.Windows.Forms.DragDropEffects.Move);
                        }
                    }
                    this._selectionFromTreeView = false;
                    break;
                case DirectoryNodeType.IntrusionSensor:
                    if (this.SelectedNodes.Count > 0)
                    {
                        treeNode = this.SelectedNodes[0];
                    }
                    this._selectionFromTreeView = true;

                    IntrusionSensor dragIntrusionSensor = treeNode.Tag as IntrusionSensor;
                    for (var i = 0; i < this.SelectedNodes.Count; i++)
                    {
                        treeNode = this.SelectedNodes[i];
                        dragIntrusionSensor = treeNode.Tag as IntrusionSensor;
                        // Same rule as for doors: the first refused sensor ends the whole
                        // sequence.
                        if (dragIntrusionSensor != null && !this.FireIntrusionSensorDraggingAllowed(treeNode, treeNode.Tag as IntrusionSensor))
                        {
                            // As with doors and areas, the flag is cleared before the early
                            // return.
                            this._selectionFromTreeView = false;
                            return;
                        }
                        if (dragIntrusionSensor != null)
                        {
                            this.DoDragDrop(dragIntrusionSensor, System.Windows.Forms.DragDropEffects.Move);
                        }
                    }
                    this._selectionFromTreeView = false;
                    break;
                case DirectoryNodeType.NetworkSwitchDeviceFolder:
                    NetworkSwitchDeviceFolder dragNetworkSwitchFolder = treeNode.Tag as NetworkSwitchDeviceFolder;
                    this.DoDragDrop(dragNetworkSwitchFolder, System.Windows.Forms.DragDropEffects.Move);
                    break;
                case DirectoryNodeType.NetworkSwitchDevice:
                    if (this.SelectedNodes.Count > 0)
                    {
                        treeNode = this.SelectedNodes[0];
                    }
                    this._selectionFromTreeView = true;

                    NetworkSwitchDevice dragNetworkSwitch = treeNode.Tag as NetworkSwitchDevice;
                    // Network switch devices use the loop form without a listener check.
                    for (var i = 0; i < this.SelectedNodes.Count; i++)
                    {
                        treeNode = this.SelectedNodes[i];
                        dragNetworkSwitch = treeNode.Tag as NetworkSwitchDevice;
                        if (dragNetworkSwitch != null)
                        {
                            this.DoDragDrop(dragNetworkSwitch, System.Windows.Forms.DragDropEffects.Move);
                        }
                    }
                    this._selectionFromTreeView = false;
                    break;
                case DirectoryNodeType.DigitalOutput:
                    if (this.SelectedNodes.Count > 0)
                    {
                        treeNode = this.SelectedNodes[0];
                    }
                    this._selectionFromTreeView = true;

                    // Only the first selected digital output is dragged. TreeView_DragEnter has no
                    // branch for this type, so the tree itself refuses it as a drop.
                    DigitalOutput selectedDigitalOutput = treeNode.Tag as DigitalOutput;
                    if (selectedDigitalOutput != null)
                    {
                        this.DoDragDrop(selectedDigitalOutput, System.Windows.Forms.DragDropEffects.Move);
                    }
                    this._selectionFromTreeView = false;
                    break;
                case DirectoryNodeType.DecoderFolder:
                    // As with device folders, the decoder folder is obtained through a lookup
                    // method instead of Tag.
                    DecoderFolder dragDecoderFolder = this.DecoderFolderGet(treeNode);
                    this.DoDragDrop(dragDecoderFolder, DragDropEffects.Move);
                    break;
                case DirectoryNodeType.Decoder:
                    if (this.SelectedNodes.Count > 0)
                    {
                        treeNode = this.SelectedNodes[0];
                    }
                    this._selectionFromTreeView = true;

                    Decoder selectedDecoder = treeNode.Tag as Decoder;
                    if (selectedDecoder != null)
                    {
                        this.DoDragDrop(selectedDecoder, System.Windows.Forms.DragDropEffects.Move);
                    }
                    this._selectionFromTreeView = false;
                    break;
                case DirectoryNodeType.DecoderScene:
                    if (this.SelectedNodes.Count > 0)
                    {
                        treeNode = this.SelectedNodes[0];
                    }
                    this._selectionFromTreeView = true;

                    // A decoder scene node carries a SceneView in its Tag, and TreeView_DragEnter
                    // accepts that type on any node.
                    SceneView selectedSceneView = treeNode.Tag as SceneView;
                    if (selectedSceneView != null)
                    {
                        this.DoDragDrop(selectedSceneView, System.Windows.Forms.DragDropEffects.Move);
                    }
                    this._selectionFromTreeView = false;
                    break;
                case DirectoryNodeType.NetworkSwitchPort:
                    if (this.SelectedNodes.Count > 0)
                    {
                        treeNode = this.SelectedNodes[0];
                    }
                    this._selectionFromTreeView = true;

                    // Switch ports, like doors, areas, sensors and digital outputs, have no branch
                    // in TreeView_DragEnter and are refused when dropped on the tree.
                    NetworkSwitchPort selectedNetworkSwitchPort = treeNode.Tag as NetworkSwitchPort;
                    if (selectedNetworkSwitchPort != null)
                    {
                        this.DoDragDrop(selectedNetworkSwitchPort, System.Windows.Forms.DragDropEffects.Move);
                    }
                    this._selectionFromTreeView = false;
                    break;
                case DirectoryNodeType.PeopleCounting:
                    if (this.SelectedNodes.Count > 0)
                    {
                        treeNode = this.SelectedNodes[0];
                    }
                    this._selectionFromTreeView = true;

                    PeopleCountView dragPcView = treeNode.Tag as PeopleCountView;
                    for (var i = 0; i < this.SelectedNodes.Count; i++)
                    {
                        treeNode = this.SelectedNodes[i];
                        // People-count views use the loop form but, unlike doors, ask no listener
                        // before each drag.
                        dragPcView = treeNode.Tag as PeopleCountView;
                        if (dragPcView != null)
                        {
                            DoDragDrop(dragPcView, System.Windows.Forms.DragDropEffects.Move);
                        }
                    }
                    this._selectionFromTreeView = false;
                    break;
                case DirectoryNodeType.PeopleCountViewFolder:
                    PeopleCountViewFolder dragPeopleCountViewFolder = treeNode.Tag as PeopleCountViewFolder;
                    DoDragDrop(dragPeopleCountViewFolder, System.Windows.Forms.DragDropEffects.Move);
                    break;
                case DirectoryNodeType.SpeakerFolder:
                    SpeakerFolder dragSpeakerFolder = treeNode.Tag as SpeakerFolder;
                    DoDragDrop(dragSpeakerFolder, System.Windows.Forms.DragDropEffects.Move);
                    break;
                case DirectoryNodeType.Speaker:
                    if (this.SelectedNodes.Count > 0)
                    {
                        treeNode = this.SelectedNodes[0];
                    }
                    this._selectionFromTreeView = true;

                    Speaker dragSpeaker = treeNode.Tag as Speaker;
                    if (dragSpeaker != null)
                    {
                        DoDragDrop(dragSpeaker, System.Windows.Forms.DragDropEffects.Move);
                    }
                    this._selectionFromTreeView = false;
                    break;
                default:
                    // Node types without their own case are tested for the device kinds below, and
                    // each is dragged as its Device. Any other node starts no drag.
                    if (IsEncoderNode(treeNode))
                    {
                        // These branches drag the DeviceGet result for the node under the mouse.
                        // They do not raise the flag and do not switch to SelectedNodes[0].
                        Device dragEncoder = this.DeviceGet(treeNode);
                        this.DoDragDrop(dragEncoder, DragDropEffects.Move);
                    }
                    else
                    if (IsPanoramicCameraNode(treeNode))
                    {
                        Device dragPanoramicCamera = this.DeviceGet(treeNode);
                        this.DoDragDrop(dragPanoramicCamera, DragDropEffects.Move);
                    }
                    else
                    if (IsMultiImageCameraNode(treeNode))
                    {
                        Device dragMultiImageCamera = this.DeviceGet(treeNode);
                        this.DoDragDrop(dragMultiImageCamera, DragDropEffects.Move);
                    }
                    else
                    if (IsThermalCameraNode(treeNode))
                    {
                        Device dragThermalCamera = this.DeviceGet(treeNode);
                        this.DoDragDrop(dragThermalCamera, DragDropEffects.Move);
                    }
                    // A node that matches none of the four checks ends here without a drag.
                    break;
            }
            // A drag may move the tree's focused node. This puts the focus back on the first
            // selected node so the two selections agree again.
            if (this.SelectedNodes.Count > 0 && this.treeView.SelectedNode != null && !this.SelectedNodes.Contains(this.treeView.SelectedNode))
            {
                // Example: SelectedNodes holds A and B, and the tree's focused node became C
                // during the drag. The focus is set back to A.
                this.treeView.SelectedNode = this.SelectedNodes[0];
            }
        }

        /// <summary>
        /// Decides whether the dragged payload may be moved onto the node under the cursor. The
        /// payload is looked up by its type's full name, and the first type found settles the
        /// effect. Changing the order of these checks changes which rule applies.
        /// </summary>
        private void TreeView_DragEnter(object sender, DragEventArgs e)
        {
            // The drop position arrives in screen coordinates and must be converted to client
            // coordinates before GetNodeAt can hit-test.
            System.Drawing.Point point = PointToClient(new System.Drawing.Point(e.X, e.Y));
            // A null result means the pointer is over empty space inside the tree.
            TreeNode targetNode = this.treeView.GetNodeAt(point);
            // Over empty space the effect is left unchanged.
            if (targetNode == null)
            {
                return;
            }
            // Device folders are accepted on any node without asking listeners.
            DeviceFolder deviceFolder = e.Data.GetData(typeof(DeviceFolder).FullName) as DeviceFolder;
            if (deviceFolder != null)
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Move;
                return;
            }
            // GetData returns null when the data holds nothing under that name, so the checks fall
            // through until one payload type matches.
            Device device = e.Data.GetData(typeof(Device).FullName) as Device;
            if (device != null)
            {
                // Encoders are stored under the Device format but are never accepted as a drop.
                // All other devices are accepted anywhere.
                if ((device as Encoder) != null)
                {
                    // With None the cursor shows that no drop is possible, and the DragDrop event
                    // is not raised for this target.
                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                    return;
                }
                else
                {
                    // Every device other than an encoder is accepted without asking a listener,
                    // whatever the target node is.
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
            }
            Camera camera = e.Data.GetData(typeof(Camera).FullName) as Camera;
            if (camera != null)
            {
                // Cameras, maps, websites, panels, folders, switches, decoders, people-count items
                // and speakers all ask a listener whether the target node is valid. Move is shown
                // only when the listener agrees.
                if (this.FireCameraDraggingToVideoPlayerAllowed(targetNode, camera))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
                // A refused target gets None here, unlike empty space, where the effect is left as
                // it was.
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            MapFolder mapFolder = e.Data.GetData(typeof(MapFolder).FullName) as MapFolder;
            if (mapFolder != null)
            {
                // Each rearranging check receives the node under the cursor and the payload, and
                // its answer alone picks Move or None.
                if (this.FireMapFolderRearrangingAllowed(targetNode, mapFolder))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            Map map = e.Data.GetData(typeof(Map).FullName) as Map;
            if (map != null)
            {
                if (this.FireMapRearrangingAllowed(targetNode, map))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            WebsiteFolder websiteFolder = e.Data.GetData(typeof(WebsiteFolder).FullName) as WebsiteFolder;
            if (websiteFolder != null)
            {
                if (this.FireWebsiteFolderRearrangingAllowed(targetNode, websiteFolder))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            Website website = e.Data.GetData(typeof(Website).FullName) as Website;
            if (website != null)
            {
                if (this.FireWebsiteRearrangingAllowed(targetNode, website))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            AccessControlPanelFolder accessControlPanelFolder = e.Data.GetData(typeof(AccessControlPanelFolder).FullName) as AccessControlPanelFolder;
            if (accessControlPanelFolder != null)
            {
                if (this.FireAccessControlPanelFolderRearrangingAllowed(targetNode, accessControlPanelFolder))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            AccessControlPanel accessControlPanel = e.Data.GetData(typeof(AccessControlPanel).FullName) as AccessControlPanel;
            if (accessControlPanel != null)
            {
                if (this.FireAccessControlPanelRearrangingAllowed(targetNode, accessControlPanel))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            LogicalViewFolder logicalViewFolder = e.Data.GetData(typeof(LogicalViewFolder).FullName) as LogicalViewFolder;
            if (logicalViewFolder != null)
            {
                if (this.FireLogicalViewFolderRearrangingAllowed(targetNode, logicalViewFolder))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            // Logical views are accepted on any node with no listener check.
            LogicalView logicalView = e.Data.GetData(typeof(LogicalView).FullName) as LogicalView;
            if (logicalView != null)
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Move;
                return;
            }
            IntrusionPanelFolder intrusionPanelFolder = e.Data.GetData(typeof(IntrusionPanelFolder).FullName) as IntrusionPanelFolder;
            if (intrusionPanelFolder != null)
            {
                if (this.FireIntrusionPanelFolderRearrangingAllowed(targetNode, intrusionPanelFolder))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            IntrusionPanel intrusionPanel = e.Data.GetData(typeof(IntrusionPanel).FullName) as IntrusionPanel;
            if (intrusionPanel != null)
            {
                if (this.FireIntrusionPanelRearrangingAllowed(targetNode, intrusionPanel))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            NetworkSwitchDeviceFolder networkSwitchDeviceFolder = e.Data.GetData(typeof(NetworkSwitchDeviceFolder).FullName) as NetworkSwitchDeviceFolder;
            if (networkSwitchDeviceFolder != null)
            {
                if (this.FireNetworkSwitchFolderRearrangingAllowed(targetNode, networkSwitchDeviceFolder))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            NetworkSwitchDevice networkSwitchDevice = e.Data.GetData(typeof(NetworkSwitchDevice).FullName) as NetworkSwitchDevice;
            if (networkSwitchDevice != null)
            {
                if (this.FireNetworkSwitchDeviceRearrangingAllowed(targetNode, networkSwitchDevice))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            DecoderFolder decoderFolder = e.Data.GetData(typeof(DecoderFolder).FullName) as DecoderFolder;
            if (decoderFolder != null)
            {
                if (this.FireDecoderFolderRearrangingAllowed(targetNode, decoderFolder))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            Decoder decoder = e.Data.GetData(typeof(Decoder).FullName) as Decoder;
            if (decoder != null)
            {
                if (this.FireDecoderRearrangingAllowed(targetNode, decoder))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            // Scene views are accepted on any node with no listener check.
            SceneView sceneView = e.Data.GetData(typeof(SceneView).FullName) as SceneView;
            if (sceneView != null)
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Move;
                return;
            }
            PeopleCountViewFolder peopleCountViewFolder = e.Data.GetData(typeof(PeopleCountViewFolder).FullName) as PeopleCountViewFolder;
            if (peopleCountViewFolder != null)
            {
                if (this.FirePeopleCountViewFolderRearrangingAllowed(targetNode, peopleCountViewFolder))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            PeopleCountView peopleCountView = e.Data.GetData(typeof(PeopleCountView).FullName) as PeopleCountView;
            if (peopleCountView != null)
            {
                if (this.FirePeopleCountViewRearrangingAllowed(targetNode, peopleCountView))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            SpeakerFolder speakerFolder = e.Data.GetData(typeof(SpeakerFolder).FullName) as SpeakerFolder;
            if (speakerFolder != null)
            {
                if (this.FireSpeakerFolderRearrangingAllowed(targetNode, speakerFolder))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            Speaker speaker = e.Data.GetData(typeof(Speaker).FullName) as Speaker;
            if (speaker != null)
            {
                if (this.FireSpeakerRearrangingAllowed(targetNode, speaker))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Move;
                    return;
                }
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            // Any payload not matched above, including doors, areas, sensors, digital outputs and
            // switch ports, is refused.
            e.Effect = System.Windows.Forms.DragDropEffects.None;
        }

        #endregion

        #endregion
            #endregion
    }
}

/*
 * Turns context-menu clicks on the navigator tree into public events, and maintains the
 * device-folder nodes under the devices root. Each menu handler reads treeView.SelectedNode, casts
 * its Tag to the model type it expects, and passes the node and model to a Fire helper. That
 * helper invokes the matching event only when a handler is attached. Query events, which return
 * bool or string, let hosts allow renames, rearranging or dragging, or return a replacement title;
 * with no subscriber they answer false or keep the typed title. The folder methods find nodes by
 * folder Id below treeNodeDevices, insert each folder among its siblings by title ahead of device
 * nodes, and move a node when its folder's parent changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client;

public partial class Navigator : UserControl
{
	/// <summary>
	/// Like the other menu handlers below, this does nothing when no node is selected. The `as`
	/// cast yields null when the selected node's Tag is not a Device, and that null is passed on to
	/// subscribers as the device.
	/// </summary>
	private void uploadConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
	{
		if (treeView.SelectedNode != null)
		{
			FireDeviceConfigurationUpload(treeView.SelectedNode, treeView.SelectedNode.Tag as Device);
		}
	}
	private void uploadFirmwareNvrToolStripMenuItem1_Click(object sender, EventArgs e)
	{
		if (treeView.SelectedNode != null)
		{
			FireDeviceUploadFirmware(treeView.SelectedNode, treeView.SelectedNode.Tag as EvsaNia.Device);
		}
	}
	private void runCameraCheckToolStripMenuItem_Click(object sender, EventArgs e)
	{
		if (treeView.SelectedNode != null)
		{
			FireDeviceCameraCheck(treeView.SelectedNode, treeView.SelectedNode.Tag as EvsaNia.Device);
		}
	}
	private void runDeviceReportToolStripMenuItem_Click(object sender, EventArgs e)
	{
		if (treeView.SelectedNode != null)
		{
			FireDeviceRunReport(treeView.SelectedNode, treeView.SelectedNode.Tag as EvsaNia.Device);
		}
	}
	/// <summary>
	/// Adding an encoder also needs CheckIfSyncRequired to return true. Because of the
	/// `&amp;&amp;`, that check is not even called when no node is selected.
	/// </summary>
	private void addEncoderToolStripMenuItem_Click(object sender, EventArgs e)
	{
		if (treeView.SelectedNode != null && CheckIfSyncRequired())
		{
			FireEncoderAdd(treeView.SelectedNode, treeView.SelectedNode.Tag as EvsaNia.Device);
		}
	}
	private void toolStripMenuItemDeleteDevice_Click(object sender, EventArgs e)
	{
		if (treeView.SelectedNode != null)
		{
			FireDeviceRemove(treeView.SelectedNode, treeView.SelectedNode.Tag as EvsaNia.Device);
		}
	}
	private void toolStripMenuItemEncoderProperties_Click(object sender, EventArgs e)
	{
		if (treeView.SelectedNode != null)
		{
			FireDeviceProperties(treeView.SelectedNode, treeView.SelectedNode.Tag as EvsaNia.Device);
		}
	}
	private void toolStripMenuItemManageIpCamera_Click(object sender, EventArgs e)
	{
		if (treeView.SelectedNode != null)
		{
			FireDeviceManageIpCameras(treeView.SelectedNode, treeView.SelectedNode.Tag as EvsaNia.Device);
		}
	}
	/// <summary>
	/// Unlike its neighbours this handler is public, so outside code can invoke it directly, and it
	/// acts on the tree's current selection.
	/// </summary>
	public void triggerAlarmOutputsToolStripMenuItem_Click(object sender, EventArgs e)
	{
		if (treeView.SelectedNode != null)
		{
			FireShowTriggerOutputs(treeView.SelectedNode, treeView.SelectedNode.Tag as EvsaNia.Device);
		}
	}
	/// <summary>
	/// Sets up the panoramic-view menu each time it opens. When the selected node is not a Camera,
	/// or its Tag is not a CameraInfo, the method returns early and the items keep whatever state
	/// the previous opening left them in.
	/// </summary>
	private void ContextMenuStripPanoramicCameraView_Opening(object sender, CancelEventArgs e)
	{
		if (!(treeView.SelectedNode.Tag is Camera camera))
		{
			return;
		}
		Common.CameraInfo cameraInfo = camera.Tag as FenvoBex.TruNav.Common.CameraInfo;
		if (cameraInfo == null)
		{
			return;
		}
		// The permission is checked against this camera's Id for the transcode-config code, so the
		// same menu can show the item for one camera and hide it for another.
		bool hasPanoramicCameraViewTranscodeConfigCrudPermission = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(Common.DirectoryNodeType.Device, camera.Id, Common.PermissionCodeEnum.PanoramicCameraViewTranscodeConfigCrud);
		// The check mark mirrors the camera's hot-tile flag on every opening rather than keeping
		// state of its own.
		toolStripMenuItemPanoramicCameraViewAssignToEventMonitor.Checked = cameraInfo.IsHotTile;
		// The extra dewarp views item needs all three conditions: settings present, dewarp
		// switched on in them, and fisheye dewarp support reported by the camera's capabilities.
		if (cameraInfo != null && cameraInfo.Settings != null && cameraInfo.Settings.IsDewarp && camera.Capabilities.SupportDewarpFisheye)
		{
			toolStripMenuItemPanoramicCameraViewDewarpMoreViews.Visible = true;
		}
		else
		{
			toolStripMenuItemPanoramicCameraViewDewarpMoreViews.Visible = false;
		}
		// Transcode config appears only when the owning device supports transcoding the live
		// stream and the user holds the permission computed above; either one alone hides it.
		if (camera.Device.Capabilities.SupportTranscodeLiveStream && hasPanoramicCameraViewTranscodeConfigCrudPermission)
		{
			toolStripTranscodeConfig.Visible = true;
		}
		else
		{
			toolStripTranscodeConfig.Visible = false;
		}
	}
	private void contextMenuStripPanoramicCamera_Opening(object sender, CancelEventArgs e)
	{
		if (treeView.SelectedNode.Tag is Camera camera)
		{
			Common.CameraInfo cameraInfo = camera.Tag as Common.CameraInfo;
		}
	}
	private void toolStripMenuItemDeviceNetworkStatistics_Click(object sender, EventArgs e)
	{
		if (treeView.SelectedNode != null)
		{
			FireShowDeviceNetworkStatistics(treeView.SelectedNode, treeView.SelectedNode.Tag as EvsaNia.Device);
		}
	}
	/// <summary>
	/// Each event below is paired with a private Fire method that invokes it only when at least one
	/// handler is attached, so raising an event with no subscribers does nothing.
	/// </summary>
	public event NodeDeviceHandler DeviceDoubleClicked;
	private void FireDeviceDoubleClicked(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceDoubleClicked != null)
		{
			this.DeviceDoubleClicked(node, device);
		}
	}
	public event NodeDeviceHandler DeviceNodeSelected;
	private void FireNodeSelectedDevice(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceNodeSelected != null)
		{
			this.DeviceNodeSelected(node, device);
		}
	}
	public event NodeDeviceHandler DeviceRestoreFactoryDefaults;
	private void FireDeviceRestoreFactoryDefaults(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceRestoreFactoryDefaults != null)
		{
			this.DeviceRestoreFactoryDefaults(node, device);
		}
	}
	public event NodeDeviceHandler DeviceManageIpCameras;
	private void FireDeviceManageIpCameras(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceManageIpCameras != null)
		{
			this.DeviceManageIpCameras(node, device);
		}
	}
	public event NodeDeviceHandler DeviceAddCamerasManually;
	private void FireDeviceAddCamerasManually(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceAddCamerasManually != null)
		{
			this.DeviceAddCamerasManually(node, device);
		}
	}
	public event NodeDeviceHandler DeviceAddCamerasFromList;
	private void FireDeviceAddCamerasFromList(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceAddCamerasFromList != null)
		{
			this.DeviceAddCamerasFromList(node, device);
		}
	}
	public event NodeDeviceHandler DeviceDeleteCameras;
	private void FireDeviceDeleteCameras(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceDeleteCameras != null)
		{
			this.DeviceDeleteCameras(node, device);
		}
	}
	public event NodeDeviceHandler DeviceSearch;
	private void FireDeviceSearch(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceSearch != null)
		{
			this.DeviceSearch(node, device);
		}
	}
	public event NodeDeviceHandler DeviceFaceSearch;
	private void FireDeviceFaceSearch(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceFaceSearch != null)
		{
			this.DeviceFaceSearch(node, device);
		}
	}
	public event NodeDeviceHandler DeviceExportVideo;
	private void FireDeviceExportVideo(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceExportVideo != null)
		{
			this.DeviceExportVideo(node, device);
		}
	}
	public event NodeDeviceHandler DeviceConfigure;
	private void FireDeviceConfigure(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceConfigure != null)
		{
			this.DeviceConfigure(node, device);
		}
	}
	public event NodeDeviceHandler DeviceReboot;
	private void FireDeviceReboot(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceReboot != null)
		{
			this.DeviceReboot(node, device);
		}
	}
	public event NodeDeviceHandler DeviceRemove;
	private void FireDeviceRemove(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceRemove != null)
		{
			this.DeviceRemove(node, device);
		}
	}
	public event NodeDeviceHandler DeviceHealthDiagnostics;
	private void FireDeviceHealthDiagnostics(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceHealthDiagnostics != null)
		{
			this.DeviceHealthDiagnostics(node, device);
		}
	}
	public event NodeDeviceHandler DeviceConnect;
	private void FireDeviceConnect(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceConnect != null)
		{
			this.DeviceConnect(node, device);
		}
	}
	/// <summary>
	/// A query-style event: callers act on the value the invocation returns. With several
	/// subscribers, a delegate invocation returns only the last handler's result.
	/// </summary>
	public event BoolNodeDeviceHandler DeviceNameEditingAllowed;
	private bool FireDeviceNameEditingAllowed(TreeNode node, EvsaNia.Device device)
	{
		// With no subscriber the answer is false, so device name editing stays off unless a host
		// opts in.
		if (this.DeviceNameEditingAllowed == null)
		{
			return false;
		}
		return this.DeviceNameEditingAllowed(node, device);
	}
	public event BoolNodeDeviceHandler DeviceRearrangingAllowed;
	private bool FireDeviceRearrangingAllowed(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceRearrangingAllowed == null)
		{
			return false;
		}
		return this.DeviceRearrangingAllowed(node, device);
	}
	/// <summary>
	/// This event carries only the node, with no model object.
	/// </summary>
	public event NodeHandler DevicesDeviceManagement;
	private void FireDevicesDeviceManagement(TreeNode node)
	{
		if (this.DevicesDeviceManagement != null)
		{
			this.DevicesDeviceManagement(node);
		}
	}
	/// <summary>
	/// Subscribers receive the typed name and return the title to use, so they can replace it.
	/// </summary>
	public event NodeDeviceStringHandler DeviceTitleEdited;
	private string FireDeviceTitleEdited(TreeNode node, EvsaNia.Device device, string newName)
	{
		// With no subscriber the typed name comes back unchanged.
		if (this.DeviceTitleEdited == null)
		{
			return newName;
		}
		return this.DeviceTitleEdited(node, device, newName);
	}
	public event NodeDeviceHandler DeviceProperties;
	private void FireDeviceProperties(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceProperties != null)
		{
			this.DeviceProperties(node, device);
		}
	}
	public event NodeDeviceHandler CameraDefaultPasswordSet;
	private void FireCameraDefaultPasswordSet(TreeNode node, EvsaNia.Device device)
	{
		if (this.CameraDefaultPasswordSet != null)
		{
			this.CameraDefaultPasswordSet(node, device);
		}
	}
	public event NodeDeviceHandler DeviceAnprConfig;
	private void FireDeviceAnprConfig(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceAnprConfig != null)
		{
			this.DeviceAnprConfig(node, device);
		}
	}
	public event NodeDeviceHandler DeviceDiskAnalysis;
	private void FireDeviceDiskAnalysis(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceDiskAnalysis != null)
		{
			this.DeviceDiskAnalysis(node, device);
		}
	}
	public event NodeDeviceHandler DeviceUploadFirmware;
	private void FireDeviceUploadFirmware(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceUploadFirmware != null)
		{
			this.DeviceUploadFirmware(node, device);
		}
	}
	public event NodeDeviceHandler DeviceConfigurationUpload;
	private void FireDeviceConfigurationUpload(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceConfigurationUpload != null)
		{
			this.DeviceConfigurationUpload(node, device);
		}
	}
	public event NodeDeviceHandler DeviceConfigurationDownload;
	private void FireDeviceConfigurationDownload(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceConfigurationDownload != null)
		{
			this.DeviceConfigurationDownload(node, device);
		}
	}
	public event NodeDeviceHandler DeviceMoved;
	private void FireDeviceMoved(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceMoved != null)
		{
			this.DeviceMoved(node, device);
		}
	}
	/// <summary>
	/// With no subscriber this returns false, so a device cannot be dragged onto a video player
	/// unless a host allows it.
	/// </summary>
	public event BoolNodeDeviceHandler DeviceDraggingToVideoPlayerAllowed;
	private bool FireDeviceDraggingToVideoPlayerAllowed(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceDraggingToVideoPlayerAllowed == null)
		{
			return false;
		}
		return this.DeviceDraggingToVideoPlayerAllowed(node, device);
	}
	public event NodeDeviceHandler DeviceCameraCheck;
	private void FireDeviceCameraCheck(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceCameraCheck != null)
		{
			this.DeviceCameraCheck(node, device);
		}
	}
	public event NodeDeviceHandler DeviceRunReport;
	private void FireDeviceRunReport(TreeNode node, EvsaNia.Device device)
	{
		if (this.DeviceRunReport != null)
		{
			this.DeviceRunReport(node, device);
		}
	}
	public event NodeDeviceHandler EncoderAdd;
	private void FireEncoderAdd(TreeNode node, EvsaNia.Device device)
	{
		if (this.EncoderAdd != null)
		{
			this.EncoderAdd(node, device);
		}
	}
	/// <summary>
	/// The encoder events pass an EvsaNia.Encoder instead of a Device, and the panoramic events
	/// below pass a CameraPanoramic.
	/// </summary>
	public event NodeEncoderHandler EncoderDelete;
	private void FireEncoderDelete(TreeNode node, EvsaNia.Encoder encoder)
	{
		if (this.EncoderDelete != null)
		{
			this.EncoderDelete(node, encoder);
		}
	}
	public event NodeEncoderHandler EncoderConfiguration;
	private void FireEncoderConfiguration(TreeNode node, EvsaNia.Encoder encoder)
	{
		if (this.EncoderConfiguration != null)
		{
			this.EncoderConfiguration(node, encoder);
		}
	}
	public event NodeEncoderHandler EncoderProperties;
	private void FireEncoderProperties(TreeNode node, EvsaNia.Encoder encoder)
	{
		if (this.EncoderProperties != null)
		{
			this.EncoderProperties(node, encoder);
		}
	}
	public event NodeCameraPanoramicHandler CameraPanoramicConfigure;
	private void FireCameraPanoramicConfigure(TreeNode node, EvsaNia.CameraPanoramic panoramicCamera)
	{
		if (this.CameraPanoramicConfigure != null)
		{
			this.CameraPanoramicConfigure(node, panoramicCamera);
		}
	}
	public event NodeCameraPanoramicHandler CameraPanoramicDelete;
	private void FireCameraPanoramicDelete(TreeNode node, EvsaNia.CameraPanoramic panoramicCamera)
	{
		if (this.CameraPanoramicDelete != null)
		{
			this.CameraPanoramicDelete(node, panoramicCamera);
		}
	}
	public event NodeCameraPanoramicHandler CameraPanoramicProperties;
	private void FireCameraPanoramicProperties(TreeNode node, EvsaNia.CameraPanoramic panoramicCamera)
	{
		if (this.CameraPanoramicProperties != null)
		{
			this.CameraPanoramicProperties(node, panoramicCamera);
		}
	}
	public event NodeDeviceHandler ShowTriggerOutputs;
	private void FireShowTriggerOutputs(TreeNode node, EvsaNia.Device device)
	{
		if (this.ShowTriggerOutputs != null)
		{
			this.ShowTriggerOutputs(node, device);
		}
	}
	public event NodeDeviceHandler ShowDeviceNetworkStatistics;
	private void FireShowDeviceNetworkStatistics(TreeNode node, EvsaNia.Device device)
	{
		if (this.ShowDeviceNetworkStatistics != null)
		{
			this.ShowDeviceNetworkStatistics(node, device);
		}
	}
	/// <summary>
	/// Adds a tree node for a folder, or returns the node that already exists for it.
	/// </summary>
	public TreeNode DeviceFolderAdd(TreeNode parentNode, Common.DeviceFolder deviceFolder)
	{
		// A null parent places the folder directly under the devices root. When that root does not
		// exist yet there is nowhere to attach the node, and null is returned.
		if (parentNode == null)
		{
			if (treeNodeDevices == null)
			{
				return null;
			}
			parentNode = treeNodeDevices;
		}
		// The lookup by Id covers the whole devices subtree. A folder already shown anywhere there
		// is returned as is: it is not moved under parentNode and its title is not refreshed.
		TreeNode treeNode = DeviceFolderNodeFind(deviceFolder.Id);
		if (treeNode == null)
		{
			// The icon comes from the virtual DeviceFolderImageIndexGet, so a derived navigator
			// can vary it per folder.
			int imageIndex = DeviceFolderImageIndexGet(deviceFolder);
			treeNode = new TreeNode(deviceFolder.Title, imageIndex, imageIndex);
			treeNode.Tag = deviceFolder;
			// DeviceFolderUpdate applies the same font setting, so new and updated folder nodes
			// render alike.
			treeNode.NodeFont = new System.Drawing.Font(h.gw.ajt(), 8.25f, System.Drawing.FontStyle.Regular);
			// Example: with children Folder "A", Folder "C" and Device X, adding "B" gives index 1
			// (before "C") and adding "D" gives index 2 (before the device). A result of -1 makes
			// the node append at the end.
			int indexOf = GetIndexOf(parentNode, deviceFolder);
			if (indexOf < 0)
			{
				parentNode.Nodes.Add(treeNode);
			}
			else
			{
				parentNode.Nodes.Insert(indexOf, treeNode);
			}
		}
		return treeNode;
	}
	/// <summary>
	/// Both the add and update paths call this, so a folder's icon is recomputed on every update.
	/// The base version returns the plain folder icon for every folder.
	/// </summary>
	protected virtual int DeviceFolderImageIndexGet(Common.DeviceFolder deviceFolder)
	{
		return ImageIndex.Folder;
	}
	/// <summary>
	/// Finds the sorted insertion position. It returns the index of the first child that is a
	/// device node, has no DeviceFolder tag, or is a folder whose title sorts at or after the new
	/// title; -1 tells the caller to append. This gives sorted placement only when the siblings are
	/// already in that order.
	/// </summary>
	private int GetIndexOf(TreeNode parentNode, Common.DeviceFolder deviceFolder)
	{
		if (parentNode == null)
		{
			return -1;
		}
		if (parentNode.Nodes.Count == 0)
		{
			return -1;
		}
		TreeNodeCollection nodes = parentNode.Nodes;
		foreach (TreeNode item in nodes)
		{
			if (IsDeviceNode(item))
			{
				return item.Index;
			}
			Common.DeviceFolder deviceFolder2 = DeviceFolderGet(item);
			if (deviceFolder2 == null)
			{
				return item.Index;
			}
			// With no culture argument, string.Compare uses the current culture. A tie (result 0)
			// places the new folder before an existing folder with the same title.
			if (string.Compare(deviceFolder.Title, deviceFolder2.Title) <= 0)
			{
				return item.Index;
			}
		}
		return -1;
	}
	/// <summary>
	/// The current selection chooses the parent: the nearest folder at or above it, or the devices
	/// root. With no selection the parent is null, and the other overload falls back to the devices
	/// root.
	/// </summary>
	public TreeNode DeviceFolderAdd(Common.DeviceFolder deviceFolder)
	{
		TreeNode parentNode = DeviceFolderGetClosestFolderForDevices(treeView.SelectedNode);
		return DeviceFolderAdd(parentNode, deviceFolder);
	}
	/// <summary>
	/// Matches the node's Tag using the DeviceFolder == comparison over AllNodes rather than by Id.
	/// DeviceFolderUpdate uses this overload to locate the node to refresh.
	/// </summary>
	private TreeNode DeviceFolderNodeFind(Common.DeviceFolder deviceFolder)
	{
		List<TreeNode> allNodes = AllNodes;
		foreach (TreeNode item in allNodes)
		{
			if (item.Tag as Common.DeviceFolder == deviceFolder)
			{
				return item;
			}
		}
		return null;
	}
	/// <summary>
	/// Searches only under treeNodeDevices. Returns null when that root is null or when no folder
	/// below it has the Id.
	/// </summary>
	public TreeNode DeviceFolderNodeFind(int deviceFolderId)
	{
		return DeviceFolderNodeFind(deviceFolderId, treeNodeDevices);
	}
	/// <summary>
	/// Returns null when no node is found, because DeviceFolderGet maps a null node to null.
	/// </summary>
	public Common.DeviceFolder DeviceFolderFind(int deviceFolderId)
	{
		TreeNode node = DeviceFolderNodeFind(deviceFolderId, treeNodeDevices);
		return DeviceFolderGet(node);
	}
	public Common.DeviceFolder DeviceFolderGet(TreeNode node)
	{
		if (node == null)
		{
			return null;
		}
		return node.Tag as Common.DeviceFolder;
	}
	/// <summary>
	/// Depth-first, pre-order search: the node itself is tested before its children, and the first
	/// match wins. With duplicate Ids, the node that comes first in tree order is returned.
	/// </summary>
	private TreeNode DeviceFolderNodeFind(int deviceFolderId, TreeNode node)
	{
		if (node == null)
		{
			return null;
		}
		if (node.Tag is Common.DeviceFolder deviceFolder && deviceFolder.Id == deviceFolderId)
		{
			return node;
		}
		TreeNodeCollection nodes = node.Nodes;
		foreach (TreeNode item in nodes)
		{
			TreeNode treeNode = DeviceFolderNodeFind(deviceFolderId, item);
			if (treeNode != null)
			{
				return treeNode;
			}
		}
		return null;
	}
	/// <summary>
	/// Does nothing when the folder has no node in the tree.
	/// </summary>
	public void DeviceFolderDelete(Common.DeviceFolder deviceFolder)
	{
		TreeNode treeNode = DeviceFolderNodeFind(deviceFolder.Id);
		if (treeNode != null)
		{
			treeView.Nodes.Remove(treeNode);
		}
	}
	/// <summary>
	/// Walks up through parents until it meets a folder node or the devices root. Returns null when
	/// it climbs past the top without meeting either, for example from a node in another branch. A
	/// device node inside Folder "B" yields the "B" node.
	/// </summary>
	public TreeNode DeviceFolderGetClosestFolderForDevices(TreeNode node)
	{
		if (node == null)
		{
			return null;
		}
		if (IsDeviceFolderNode(node))
		{
			return node;
		}
		if (node == treeNodeDevices)
		{
			return node;
		}
		return DeviceFolderGetClosestFolderForDevices(node.Parent);
	}
	/// <summary>
	/// Refreshes a folder node's title, icon and font, then moves the node when the folder's Parent
	/// no longer matches the node's parent.
	/// </summary>
	public void DeviceFolderUpdate(Common.DeviceFolder deviceFolder)
	{
		TreeNode treeNode = DeviceFolderNodeFind(deviceFolder);
		if (treeNode == null)
		{
			return;
		}
		int imageIndex = DeviceFolderImageIndexGet(deviceFolder);
		treeNode.Text = deviceFolder.Title;
		treeNode.ImageIndex = imageIndex;
		treeNode.SelectedImageIndex = imageIndex;
		treeNode.NodeFont = new System.Drawing.Font(h.gw.ajt(), 8.25f, System.Drawing.FontStyle.Regular);
		// These two checks detect an unchanged parent: a top-level folder already under the
		// devices root, or a nested folder whose parent node carries the same DeviceFolder. In
		// either case the node stays where it is and is not re-sorted after a title change.
		if (deviceFolder.Parent == null && treeNode.Parent == treeNodeDevices)
		{
			return;
		}
		if (deviceFolder.Parent != null && deviceFolder.Parent == treeNode.Parent.Tag as Common.DeviceFolder)
		{
			return;
		}
		// The node is detached before the index is computed, so GetIndexOf does not count the node
		// itself among its new siblings.
		treeNode.Parent.Nodes.Remove(treeNode);
		int index;
		TreeNode newParentNode;
		if (deviceFolder.Parent == null)
		{
			index = GetIndexOf(treeNodeDevices, deviceFolder);
			newParentNode = treeNodeDevices;
		}
		else
		{
			// The new parent node is looked up by the parent folder's Id. When that lookup finds
			// nothing, GetIndexOf receives null and returns -1.
			index = GetIndexOf(DeviceFolderNodeFind(deviceFolder.Parent.Id), deviceFolder);
			newParentNode = DeviceFolderNodeFind(deviceFolder.Parent.Id);
		}
		if (newParentNode != null)
		{
			if (index < 0)
			{
				newParentNode.Nodes.Add(treeNode);
			}
			else
			{
				newParentNode.Nodes.Insert(index, treeNode);
			}
		}
	}
	/// <summary>
	/// Compares by Id, so a different instance describing the same folder still counts as present.
	/// </summary>
	public bool ContainsDeviceFolder(Common.DeviceFolder deviceFolder)
	{
		List<TreeNode> allNodesDeviceFolder = AllNodesDeviceFolder;
		foreach (TreeNode item in allNodesDeviceFolder)
		{
			if (item.Tag is FenvoBex.TruNav.Common.DeviceFolder deviceFolder2 && deviceFolder2.Id == deviceFolder.Id)
			{
				return true;
			}
		}
		return false;
	}
	/// <summary>
	/// Passes the selected node's FullPath, the node texts joined by the tree's PathSeparator,
	/// rather than a folder object.
	/// </summary>
	private void toolStripMenuItemAddFolder_Click(object sender, EventArgs e)
	{
		if (treeView.SelectedNode != null)
		{
			FireDeviceFolderAddFolder(treeView.SelectedNode, treeView.SelectedNode.FullPath);
		}
	}
	/// <summary>
	/// LabelEdit is reset from the query event on every rename request. It is false when no one
	/// subscribes, and editing starts only when the host allows it for this folder. The folder
	/// passed is null when the selection is not a folder.
	/// </summary>
	private void toolStripMenuItemRenameFolder_Click(object sender, EventArgs e)
	{
		if (treeView.SelectedNode == null)
		{
			return;
		}
		FenvoBex.TruNav.Common.DeviceFolder deviceFolder = treeView.SelectedNode.Tag as FenvoBex.TruNav.Common.DeviceFolder;
		treeView.LabelEdit = FireDeviceFolderNameEditingAllowed(treeView.SelectedNode, deviceFolder);
		if (treeView.LabelEdit)
		{
			treeView.SelectedNode.BeginEdit();
		}
	}
	private void toolStripMenuItemDeleteFolder_Click(object sender, EventArgs e)
	{
		if (treeView.SelectedNode != null)
		{
			FireDeviceFolderDeviceFolderRemove(treeView.SelectedNode, treeView.SelectedNode.FullPath);
		}
	}
	/// <summary>
	/// Works on the multi-selection list SelectedNodes rather than treeView.SelectedNode, and
	/// raises nothing when that list is empty.
	/// </summary>
	private void deviceFoldersToolStripMenuItemDelete_Click(object sender, EventArgs e)
	{
		if (SelectedNodes.Count != 0)
		{
			FireDeviceFoldersRemove(SelectedNodes);
		}
	}
	/// <summary>
	/// The folder passed is null when the selected node's Tag is not a DeviceFolder.
	/// </summary>
	private void addDeviceManuallyToolStripMenuItemAddDevice_Click(object sender, EventArgs e)
	{
		if (treeView.SelectedNode != null)
		{
			FireDeviceFolderAddDeviceManually(treeView.SelectedNode, treeView.SelectedNode.Tag as FenvoBex.TruNav.Common.DeviceFolder);
		}
	}
	private void addDeviceFromListToolStripMenuItem_Click(object sender, EventArgs e)
	{
		if (treeView.SelectedNode != null)
		{
			FireDeviceFolderAddDeviceFromList(treeView.SelectedNode, treeView.SelectedNode.Tag as FenvoBex.TruNav.Common.DeviceFolder);
		}
	}
	public event BoolNodeDeviceFolderHandler DeviceFolderRearrangingAllowed;
	private bool FireDeviceFolderRearrangingAllowed(TreeNode node, Common.DeviceFolder deviceFolder)
	{
		if (this.DeviceFolderRearrangingAllowed == null)
		{
			return false;
		}
		return this.DeviceFolderRearrangingAllowed(node, deviceFolder);
	}
	public event NodeDeviceFolderHandler DeviceFolderMoved;
	private void FireDeviceFolderMoved(TreeNode node, Common.DeviceFolder deviceFolder)
	{
		if (this.DeviceFolderMoved != null)
		{
			this.DeviceFolderMoved(node, deviceFolder);
		}
	}
	public event NodeDeviceFolderStringHandler DeviceFolderNodeSelected;
	private void FireDeviceFolderNodeSelected(TreeNode node, Common.DeviceFolder deviceFolder)
	{
		if (this.DeviceFolderNodeSelected != null)
		{
			this.DeviceFolderNodeSelected(node, deviceFolder);
		}
	}
	/// <summary>
	/// Folder add and single-folder remove identify their target by a path string, while the
	/// multi-folder remove event passes the list of nodes.
	/// </summary>
	public event NodeStringHandler DeviceFolderAddFolder;
	private void FireDeviceFolderAddFolder(TreeNode node, string folderPath)
	{
		if (this.DeviceFolderAddFolder != null)
		{
			this.DeviceFolderAddFolder(node, folderPath);
		}
	}
	public event NodeStringHandler DeviceFolderRemove;
	private void FireDeviceFolderDeviceFolderRemove(TreeNode node, string folderPath)
	{
		if (this.DeviceFolderRemove != null)
		{
			this.DeviceFolderRemove(node, folderPath);
		}
	}
	public event NodesHandler DeviceFoldersRemove;
	private void FireDeviceFoldersRemove(List<TreeNode> node)
	{
		if (this.DeviceFoldersRemove != null)
		{
			this.DeviceFoldersRemove(node);
		}
	}
	public event NodeDeviceFolderHandler DeviceFolderAddDeviceManually;
	private void FireDeviceFolderAddDeviceManually(TreeNode node, Common.DeviceFolder deviceFolder)
	{
		if (this.DeviceFolderAddDeviceManually != null)
		{
			this.DeviceFolderAddDeviceManually(node, deviceFolder);
		}
	}
	public event NodeDeviceFolderHandler DeviceFolderAddDeviceFromList;
	private void FireDeviceFolderAddDeviceFromList(TreeNode node, Common.DeviceFolder deviceFolder)
	{
		if (this.DeviceFolderAddDeviceFromList != null)
		{
			this.DeviceFolderAddDeviceFromList(node, deviceFolder);
		}
	}
	public event BoolNodeDeviceFolderHandler DeviceFolderNameEditingAllowed;
	private bool FireDeviceFolderNameEditingAllowed(TreeNode node, Common.DeviceFolder deviceFolder)
	{
		if (this.DeviceFolderNameEditingAllowed == null)
		{
			return false;
		}
		return this.DeviceFolderNameEditingAllowed(node, deviceFolder);
	}
	/// <summary>
	/// As with device titles, when no one subscribes the typed newName is kept unchanged.
	/// </summary>
	public event RenameDeviceFolderHandler DeviceFolderTitleEdited;
	private string FireDeviceFolderTitleEdited(TreeNode node, Common.DeviceFolder deviceFolder, string newName)
	{
		if (this.DeviceFolderTitleEdited == null)
		{
			return newName;
		}
		return this.DeviceFolderTitleEdited(node, deviceFolder, newName);
	}
}

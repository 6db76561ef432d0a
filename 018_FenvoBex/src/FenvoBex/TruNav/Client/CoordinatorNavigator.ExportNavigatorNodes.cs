/*
 * Keeps the navigator tree in step with the website viewer, rebuilds viewer tiles for a changed
 * website, and exports the navigator's folders and items to a file chosen by the user. A file
 * whose extension matches the address-book extension is written by AddressBookExport. Any other
 * name gets an XML document with one root element, under which each category's exporter appends a
 * flat list of elements. In that list, id and parent-id attributes, rather than nesting, record
 * the folder tree. Each folder exporter walks depth-first from the root (null folder), writing a
 * folder before its items and subfolders, and most categories skip items or whole subtrees the
 * current user is not permitted to view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    using Decoder = EvsaNia.Decoder;
    using Encoder = EvsaNia.Encoder;
	/// <summary>
	/// The Coordinator navigator
	/// </summary>
	public partial class CoordinatorNavigator
	{
		#region Event Handlers

		/// <summary>
		/// Coordinator selection changed event handler
		/// </summary>
		public void CoordinatorViewer_WebsiteSelectionChanged()
		{
			// Each selected viewer control is mapped back to its node under treeNodeWebsites, so
			// the tree selection can mirror what is selected in the viewer.
			List<WebsiteControl> selectedWebsites = Builder.CoordinatorViewer.WebsitesSelected;
			var nodes = new List<TreeNode>();

			foreach (WebsiteControl site in selectedWebsites)
			{
				// A website with no matching tree node yields null and is left out, so the node
				// list can be shorter than the viewer selection.
				TreeNode node = _navigator.WebsiteNodeFind(treeNodeWebsites, site.Website);

				if (node != null)
				{
					nodes.Add(node);
				}
			}

			// The flag is set only for the assignment to SelectedNodes, so the navigator can tell
			// that this selection change came from the viewer. It is cleared right afterwards so
			// later selections made in the tree itself are not treated the same way.
			_navigator.SelectionFromViewer = true;
			_navigator.SelectedNodes = nodes;
			_navigator.SelectionFromViewer = false;

			// Controller controls are refreshed only after the new node selection is in place, so
			// they reflect it.
			Builder.CoordinatorController.UpdateControls();
		}

		/// <summary>
		/// Matches viewer controls by Id rather than by reference, so an updated Website object
		/// replaces whatever instance each tile was showing. Every matching control is rebuilt, so
		/// a site shown in several tiles is redrawn in each of them.
		/// </summary>
		public void WebsiteUpdateViewer(Website website)
		{
			// Find viewer controls for the website
			foreach (WebsiteControl site in Builder.CoordinatorViewer.Websites)
			{
				if (site.Website.Id == website.Id)
				{
					// The control's parent tile is kept so that, once cleared, the same tile
					// receives the rebuilt website control and the layout position is unchanged.
					var tile = site.Parent as Tile;
					tile.Clear();

					Win32.CleanMemory();

					// The website is added back into the same tile it came from, passing null for
					// the third argument.
					Builder.CoordinatorViewer.WebsiteAdd(website, tile, null);
				}
			}
		}

		/// <summary>
		/// Refresh all web server with their licenses
		/// </summary>
		/// <param name="expand">true to expand nodes</param>
		public void WebSiteRefreshLicenseStatus(bool expand)
		{
			// Passes the expand flag straight through; the refresh itself is done by the
			// navigator.
			_navigator.WebSiteLicenseRefresh(expand);
		}

		/// <summary>
		/// Delegate for the export navigation nodes context menu item
		/// </summary>
		public void ServerSettings_ExportNavigatorNodes()
		{
			// The using block disposes the dialog whether or not the user confirms it.
			using (var saveFileDialog = new SaveFileDialog())
			{
				saveFileDialog.Title = FenvoBex.TruNav.Common.CoordinatorText.GetText(TextId.ContextMenuExportNodesTitle);
				saveFileDialog.Filter = FenvoBex.TruNav.Common.CoordinatorText.GetText(TextId.ContextMenuXmlFilesFilter);
				// The dialog opens on the user's desktop, and RestoreDirectory puts the process's
				// current directory back once the dialog closes.
				saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
				saveFileDialog.RestoreDirectory = true;

				// Only OK proceeds; cancelling leaves no file written and no cursor or status
				// change.
				if (saveFileDialog.ShowDialog(Builder.FormMain) == DialogResult.OK)
				{
					// The wait cursor and status text are set before the export and reset after
					// it, in both the address-book and XML branches.
					UseWaitCursor = true;
					Builder.FormMain.ShowStatusMessage(FenvoBex.TruNav.Common.CoordinatorText.GetText(TextId.ContextMenuExportNodesTitle));

					// Path.GetExtension returns the extension with its leading dot, and ==
					// compares ordinally and with case. So only an exact match of
					// AddressBookSettings.FileExtension takes the address-book branch; every other
					// file name, whatever its extension, gets the XML export.
					if (Path.GetExtension(saveFileDialog.FileName) == AddressBookSettings.FileExtension)
					{
						// AddressBookExport is given only the path and writes the file itself in
						// ExportToFile.
						var adrExport = new AddressBookExport(saveFileDialog.FileName);
						adrExport.ExportToFile();
					}
					else
					{
						// The root element must be created and appended first, because each node
						// exporter appends to xmlDoc.DocumentElement, which is null until a root
						// exists.
						var xmlDocument = new XmlDocument();
						XmlElement exportNode = xmlDocument.CreateElement(XmlClientConstants.XmlClientExportConstNode);
						xmlDocument.AppendChild(exportNode);

						// Passing null starts each category at its root level, where no folder
						// element is written. The order of these calls fixes the order of the
						// category sections in the saved file; XmlExportParkingZone takes no
						// folder argument.
						XmlExportDeviceFolderWithChildren(xmlDocument, null);
						XmlExportDecoderFolderWithChildren(xmlDocument, null);
						XmlExportMapFolderWithChildren(xmlDocument, null);
						XmlExportWebsiteFolderWithChildren(xmlDocument, null);
						XmlExportAccessControlPanelFolderWithChildren(xmlDocument, null);
						XmlExportLogicalViewFolderWithChildren(xmlDocument, null);
						XmlExportIntrusionPanelFolderWithChildren(xmlDocument, null);
						XmlExportNetworkSwitchFolderWithChildren(xmlDocument, null);
						XmlExportPeopleCountFolderWithChildren(xmlDocument, null);
						XmlExportSpeakerFolderWithChildren(xmlDocument, null);
						XmlExportParkingZone(xmlDocument);

						// The whole document is built in memory and written to the chosen path in
						// one Save call at the end.
						xmlDocument.Save(saveFileDialog.FileName);
					}
					UseWaitCursor = false;
					Builder.FormMain.ShowStatusMessage(string.Empty);
				}
			}
		}

		/// <summary>
		/// Export device folder and its children to xml
		/// </summary>
		/// <param name="xmlDoc">Xml document</param>
		/// <param name="deviceFolder">Device folder</param>
		protected void XmlExportDeviceFolderWithChildren(XmlDocument xmlDoc, DeviceFolder deviceFolder)
		{
			// A null folder stands for the root: no permission check and no folder element, only
			// its contents. A non-null folder the user may not list ends the call at once, so its
			// devices and its whole subtree are skipped, even subfolders the user could see.
			if (deviceFolder != null)
			{
				if (!Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.DeviceFolder, deviceFolder.Id, PermissionCodeEnum.DeviceViewList))
				{
					return;
				}

				// The folder element is written before its contents, so in the flat output a
				// folder always comes ahead of the items and subfolders that reference its id.
				XmlExportNodeFolder(xmlDoc, DirectoryNodeType.DeviceFolder, deviceFolder.Id);
			}

			// do child devices
			foreach (var device in Builder.CoordinatorDataStore.DeviceGetChildren(deviceFolder))
			{
				// Devices need DeviceViewSettings, a different permission from the DeviceViewList
				// checked on folders. A device that fails the check is skipped on its own, and its
				// siblings still export.
				if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
					DirectoryNodeType.Device,
					device.Id,
					PermissionCodeEnum.DeviceViewSettings))
				{
					XmlExportDeviceNode(xmlDoc, device);
				}
			}

			// recurively do child folders
			foreach (var folder in Builder.CoordinatorDataStore.DeviceFolderGetChildren(deviceFolder))
			{
				// The walk is depth-first, with items before subfolders. For example, a root
				// holding device D1 and folder F, where F holds device D2, comes out as D1, F, D2.
				XmlExportDeviceFolderWithChildren(xmlDoc, folder);
			}
		}

		/// <summary>
		/// Export device to xml
		/// </summary>
		/// <param name="xmlDoc">Xml document</param>
		/// <param name="device">Device</param>
		protected void XmlExportDeviceNode(XmlDocument xmlDoc, Device device)
		{
			// The parent-id attribute takes ParentFolderId as it is, unlike map, website and panel
			// nodes, which write -1 when there is no parent object.
			var xmlDeviceNode = xmlDoc.CreateElement(XmlClientConstants.XmlClientDeviceConstNode);
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientIdAttributeConst, device.Id.ToString());
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientParentIdAttributeConst, device.ParentFolderId.ToString());
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientTitleAttributeConst, device.Title);
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientTypeAttributeConst, device.Type.ToString());
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientAddressAttributeConst, device.Address);
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientPortAttributeConst, device.Port.ToString());
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientStreamingProtocolAttributeConst, device.StreamingProtocol.ToString());
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientUserNameAttributeConst, device.UserName);

			// encode password as a string of bytes
			var passwordBytes = System.Text.Encoding.Unicode.GetBytes(device.Password);
			// The password's UTF-16 little-endian bytes are Base64-encoded. For example, "ab"
			// gives bytes 61 00 62 00, which encode as "YQBiAA==".
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientPasswordAttributeConst, Convert.ToBase64String(passwordBytes));

			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientUltraSyncSidAttributeConst, device.UltraSyncSid.ToString());
			// The flag is written as one of the two constant values rather than bool.ToString().
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientUseUltraSyncSidAttributeConst, device.UseUltraSyncSid ? XmlClientConstants.XmlClientTrueAttributeValueConst : XmlClientConstants.XmlClientFalseAttributeValueConst);
			// The camera id list is stored as an attribute value. XmlElement escapes attribute
			// text on save, so any markup in that string is kept as escaped text, not as child
			// elements.
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientCameraIDListConstNode, CameraIdListXml(device));

			// Each device is appended directly under the root element, next to folders and the
			// other categories, keeping the output flat.
			xmlDoc.DocumentElement.AppendChild(xmlDeviceNode);
		}

		/// <summary>
		/// Generates the XML Camera Id node string for a Device node
		/// </summary>
		/// <param name="device">device to produce the Camera Id node for</param>
		/// <returns>string containing XML</returns>
		/// <remarks>Camera ids are used to transfer alarm definitions, thus allowing the import of alarm definitions to be associated to a device</remarks>
		protected string CameraIdListXml(Device device)
		{
			// The list starts with XmlClientCameraIDListNodeFormat appended verbatim. No arguments
			// are formatted into it.
			var cameraIdListXml = new StringBuilder();
			cameraIdListXml.Append(XmlClientConstants.XmlClientCameraIDListNodeFormat);

			// standard cameras
			foreach (Camera camera in device.Cameras)
			{
				// Each camera contributes one entry formatted from its Id and Slot. The order is
				// standard cameras first, then the panoramic, multi-viewer, thermal and encoder
				// groups, and no deduplication is done across groups.
				cameraIdListXml.AppendFormat(XmlClientConstants.XmlClientCameraIDFormat, camera.Id, camera.Slot);
			}

			// 360 cameras
			foreach (CameraPanoramic panoCam in device.PanoramicCameras)
			{
				foreach (Camera camera in panoCam.Cameras)
				{
					cameraIdListXml.AppendFormat(XmlClientConstants.XmlClientCameraIDFormat, camera.Id, camera.Slot);
				}
			}

			// Multi-viewers
			foreach (CameraMultiViewer multiViewerCam in device.MultiViewCameras)
			{
				foreach (Camera camera in multiViewerCam.Cameras)
				{
					cameraIdListXml.AppendFormat(XmlClientConstants.XmlClientCameraIDFormat, camera.Id, camera.Slot);
				}
			}

			// Thermal
			foreach (CameraThermal thermalCam in device.ThermalCameras)
			{
				foreach (Camera camera in thermalCam.Cameras)
				{
					cameraIdListXml.AppendFormat(XmlClientConstants.XmlClientCameraIDFormat, camera.Id, camera.Slot);
				}
			}

			// Encoders
			foreach (Encoder encoderCam in device.Encoders)
			{
				foreach (Camera camera in encoderCam.Cameras)
				{
					cameraIdListXml.AppendFormat(XmlClientConstants.XmlClientCameraIDFormat, camera.Id, camera.Slot);
				}
			}
			// The finished list ends with XmlClientCarriageReturn after the last camera entry, or
			// directly after the opening text when the device has no cameras.
			cameraIdListXml.Append(XmlClientConstants.XmlClientCarriageReturn);

			return cameraIdListXml.ToString();
		}

		/// <summary>
		/// Converts an image to a Base64 string
		/// </summary>
		/// <param name="mapImage">Image to convert</param>
		/// <returns>Base64 string</returns>
		public string ImageToBase64String(Image mapImage)
		{
			// Copying into a new Bitmap gives the Bitmap type converter a Bitmap whatever Image
			// subtype was passed in. The converter then serializes that copy to a byte array, and
			// the bytes are Base64-encoded.
			var temp = new Bitmap(mapImage);
			return Convert.ToBase64String((byte[])TypeDescriptor.GetConverter(typeof(Bitmap)).ConvertTo(temp, typeof(byte[])));
		}

		/// <summary>
		/// Recursively exports a map folder tree and its children to xml
		/// </summary>
		/// <param name="xmlDoc">Xml Document</param>
		/// <param name="mapFolder">Map folders</param>
		protected void XmlExportMapFolderWithChildren(XmlDocument xmlDoc, MapFolder mapFolder)
		{
			// This uses the same gate as the device walk: no check and no element for the root,
			// and a denied folder skips its whole subtree. Here, both folders and maps are checked
			// against MapViewList.
			if (mapFolder != null)
			{
				if (!Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.MapFolder, mapFolder.Id, PermissionCodeEnum.MapViewList))
				{
					return;
				}

				XmlExportNodeFolder(xmlDoc, DirectoryNodeType.MapFolder, mapFolder.Id);
			}

			// do child maps
			foreach (Map map in Builder.CoordinatorDataStore.MapsGetInFolder(mapFolder))
			{
				if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Map, map.Id, PermissionCodeEnum.MapViewList))
				{
					XmlExportMapNode(xmlDoc, map);
				}
			}

			// recursively do child folders
			foreach (MapFolder folder in Builder.CoordinatorDataStore.MapFolderGetChildren(mapFolder))
			{
				XmlExportMapFolderWithChildren(xmlDoc, folder);
			}
		}

		/// <summary>
		/// Exports a map to xml
		/// </summary>
		/// <param name="xmlDoc">Xml Document</param>
		/// <param name="map">Map</param>
		protected void XmlExportMapNode(XmlDocument xmlDoc, Map map)
		{
			// A map without a parent folder is given parent id -1, marking it as a root-level
			// item.
			int parenId = (map.Parent != null) ? map.Parent.Id : -1;

			XmlElement xmlMapNode = xmlDoc.CreateElement(XmlClientConstants.XmlClientMapConstNode);
			xmlMapNode.SetAttribute(XmlClientConstants.XmlClientIdAttributeConst, map.Id.ToString());
			xmlMapNode.SetAttribute(XmlClientConstants.XmlClientParentIdAttributeConst, parenId.ToString());
			xmlMapNode.SetAttribute(XmlClientConstants.XmlClientTitleAttributeConst, map.Title);

			// In config kit the image won't be loaded as the config kit will not load the client/navigator components
			if (map.Image == null)
			{
				// With no loaded Image, the stored ImageData bytes are encoded as they are. With
				// an Image present, it is re-serialized through ImageToBase64String, so the
				// exported bytes can differ from ImageData.
				xmlMapNode.SetAttribute(XmlClientConstants.XmlClientImageAttributeConst, Convert.ToBase64String(map.ImageData));
			}
			else
			{
				xmlMapNode.SetAttribute(XmlClientConstants.XmlClientImageAttributeConst, ImageToBase64String(map.Image));
			}

			// The markers are serialized by Map.Markers.ToXml and stored as a single attribute
			// string.
			xmlMapNode.SetAttribute(XmlClientConstants.XmlClientMarkersAttributeConst, map.Markers.ToXml());
			xmlDoc.DocumentElement.AppendChild(xmlMapNode);
		}

		/// <summary>
		/// Recursively exports a website folder tree and its children to xml
		/// </summary>
		/// <param name="xmlDoc">Xml Document</param>
		/// <param name="webFolder">Website folder</param>
		protected void XmlExportWebsiteFolderWithChildren(XmlDocument xmlDoc, WebsiteFolder webFolder)
		{
			if (webFolder != null)
			{
				// Websites follow the same pattern. Folders and websites are both checked against
				// WebSiteViewList, and a denied folder stops the walk for its whole subtree.
				if (!Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.WebsiteFolder, webFolder.Id, PermissionCodeEnum.WebSiteViewList))
				{
					return;
				}

				XmlExportNodeFolder(xmlDoc, DirectoryNodeType.WebsiteFolder, webFolder.Id);
			}

			//  do child websites
			foreach (Website webSite in Builder.CoordinatorDataStore.WebSitesGetInFolder(webFolder))
			{
				if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Website, webSite.Id, PermissionCodeEnum.WebSiteViewList))
				{
					XmlExportWebsiteNode(xmlDoc, webSite);
				}
			}

			// recursively do child folders
			foreach (WebsiteFolder folder in Builder.CoordinatorDataStore.WebSiteFolderGetChildren(webFolder))
			{
				XmlExportWebsiteFolderWithChildren(xmlDoc, folder);
			}
		}

		/// <summary>
		/// Export website to xml
		/// </summary>
		/// <param name="xmlDoc">Xml document</param>
		/// <param name="web">Website</param>
		private void XmlExportWebsiteNode(XmlDocument xmlDoc, Website web)
		{
			int parentId = (web.Parent != null) ? web.Parent.Id : -1;

			// The element name is the enum member's name, here "Website", not a name taken from
			// XmlClientConstants.
			XmlElement xmlWebNode = xmlDoc.CreateElement(DirectoryNodeType.Website.ToString());
			xmlWebNode.SetAttribute(XmlClientConstants.XmlClientIdAttributeConst, web.Id.ToString());
			xmlWebNode.SetAttribute(XmlClientConstants.XmlClientParentIdAttributeConst, parentId.ToString());
			xmlWebNode.SetAttribute(XmlClientConstants.XmlClientTitleAttributeConst, web.Title);
			// Only id, parent id, title and URL are exported for a website.
			xmlWebNode.SetAttribute(XmlClientConstants.XmlClientWeblETUrlAttributeConst, web.Url);
			xmlDoc.DocumentElement.AppendChild(xmlWebNode);
		}

		/// <summary>
		/// Recursively exports access control panel folder and its children to xml
		/// </summary>
		/// <param name="xmlDoc">Xml document</param>
		/// <param name="acpFolder">Access control panel folder</param>
		protected void XmlExportAccessControlPanelFolderWithChildren(XmlDocument xmlDoc, AccessControlPanelFolder acpFolder)
		{
			if (acpFolder != null)
			{
				// The enum member spelled AccsessControlPanelFolder is used both for the
				// permission check and, later, as the folder's element name.
				if (!Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccsessControlPanelFolder, acpFolder.Id, PermissionCodeEnum.AccessControlPanelViewList))
				{
					return;
				}

				XmlExportNodeFolder(xmlDoc, DirectoryNodeType.AccsessControlPanelFolder, acpFolder.Id);
			}

			// do child access control panels
			foreach (AccessControlPanel panel in Builder.CoordinatorDataStore.AccessControlPanelsGetInFolder(acpFolder))
			{
				if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccessControlPanel, panel.Id, PermissionCodeEnum.AccessControlPanelViewList))
				{
					XmlExportAccessControlPanelNode(xmlDoc, panel);
				}
			}

			// recurively do child folders
			foreach (AccessControlPanelFolder folder in Builder.CoordinatorDataStore.AccessControlPanelFolderGetChildren(acpFolder))
			{
				XmlExportAccessControlPanelFolderWithChildren(xmlDoc, folder);
			}
		}

		/// <summary>
		/// Export access control panel to xml
		/// </summary>
		/// <param name="xmlDoc">Xml document</param>
		/// <param name="panel">Panel</param>
		private void XmlExportAccessControlPanelNode(XmlDocument xmlDoc, AccessControlPanel panel)
		{
			// Panels take their parent from Folder rather than Parent. When there is no folder,
			// the parent id is -1.
			int folderId = (panel.Folder != null) ? panel.Folder.Id : -1;

			XmlElement xmlPanelNode = xmlDoc.CreateElement(DirectoryNodeType.AccessControlPanel.ToString());
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientIdAttributeConst, panel.Id.ToString());
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientParentIdAttributeConst, folderId.ToString());
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientTitleAttributeConst, panel.Title);
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientTypeAttributeConst, panel.Type.ToString());
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientAddressAttributeConst, panel.Address);
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientPortAttributeConst, panel.Port.ToString());
			// The MAC address is written through its ToString, so its text form depends on the
			// MacAddress type.
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientMacAttributeConst, panel.MacAddress.ToString());
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientUserNameAttributeConst, panel.UserName);
			var passwordBytes = System.Text.Encoding.Unicode.GetBytes(panel.Password);
			// The password is encoded the same way as for devices: UTF-16 bytes, then Base64.
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientPasswordAttributeConst, Convert.ToBase64String(passwordBytes));
			xmlDoc.DocumentElement.AppendChild(xmlPanelNode);
		}

		/// <summary>
		/// Recursively exports logical view folders and there children to a xml file
		/// </summary>
		/// <param name="xmlDoc">Xml Document</param>
		/// <param name="viewFolder">Logical View Folder</param>
		protected void XmlExportLogicalViewFolderWithChildren(XmlDocument xmlDoc, LogicalViewFolder viewFolder)
		{
			// No permission check is made in this walk. Each logical view folder reached from the
			// root, and each view in it, is exported.
			if (null != viewFolder)
			{
				// Logical view folders are identified by FolderId. The same property is used again
				// for views' parent ids and in XmlExportNodeFolder.
				XmlExportNodeFolder(xmlDoc, DirectoryNodeType.LogicalViewFolder, viewFolder.FolderId);
			}

			// add the logical views of this folder
			foreach (LogicalView view in Builder.CoordinatorDataStore.LogicalViewsGetInFolder(viewFolder))
			{
				XmlExportLogicalViewNode(xmlDoc, view);
			}

			// Now check for any child LogicalViewFolders
			foreach (LogicalViewFolder folder in Builder.CoordinatorDataStore.LogicalViewFolderGetChildrenFolders(viewFolder))
			{
				XmlExportLogicalViewFolderWithChildren(xmlDoc, folder);
			}
		}

		/// <summary>
		/// export logical view to xml
		/// </summary>
		/// <param name="xmlDoc">Xml document</param>
		/// <param name="view">View</param>
		private void XmlExportLogicalViewNode(XmlDocument xmlDoc, LogicalView view)
		{
			// Despite its name, viewId holds the parent folder's FolderId, or -1 for a view at the
			// root.
			int viewId = (view.Parent != null) ? view.Parent.FolderId : -1;

			XmlElement xmlNode = xmlDoc.CreateElement(DirectoryNodeType.LogicalView.ToString());
			xmlNode.SetAttribute(XmlClientConstants.XmlClientIdAttributeConst, view.Id.ToString());
			xmlNode.SetAttribute(XmlClientConstants.XmlClientParentIdAttributeConst, viewId.ToString());
			xmlNode.SetAttribute(XmlClientConstants.XmlClientTitleAttributeConst, view.Title);
			// Camera, door, intrusion-area, scene, switch-port and digital-output lists are each
			// serialized by LogicalView into its own attribute string.
			xmlNode.SetAttribute(XmlClientConstants.XmlClientCameraIdsAttributeConst, view.CameraListToXml());
			xmlNode.SetAttribute(XmlClientConstants.XmlClientAccessControlDoorIdsAttributeConst, view.AccessControlDoorToXml());
			xmlNode.SetAttribute(XmlClientConstants.XmlClientIntrusionAreaIdsAttributeConst, view.IntrusionAreaToXml());
			xmlNode.SetAttribute(XmlClientConstants.XmlClientSceneIdsAttributeConst, view.SceneViewListToXml());
			xmlNode.SetAttribute(XmlClientConstants.XmlClientNetworkSwitchPortIdsAttributeConst, view.NetworkSwitchPortListToXml());
			xmlNode.SetAttribute(XmlClientConstants.XmlClientDigitalOutputIdsAttributeConst, view.DigitalOutputListToXml());
			xmlDoc.DocumentElement.AppendChild(xmlNode);
		}

		/// <summary>
		/// Recursively exports Intrusion panel folders and there children to a xml file
		/// </summary>
		/// <param name="xmlDoc">Xml Document</param>
		/// <param name="ipFolder">Intrusion Panel Folder</param>
		protected void XmlExportIntrusionPanelFolderWithChildren(XmlDocument xmlDoc, IntrusionPanelFolder ipFolder)
		{
			if (ipFolder != null)
			{
				// Intrusion panel folders and panels are both checked against
				// IntrusionPanelTroubleViewList, and a denied folder skips its subtree.
				if (!Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.IntrusionPanelFolder, ipFolder.Id, PermissionCodeEnum.IntrusionPanelTroubleViewList))
				{
					return;
				}

				XmlExportNodeFolder(xmlDoc, DirectoryNodeType.IntrusionPanelFolder, ipFolder.Id);
			}

			// add the intrusion panel of this folder
			foreach (IntrusionPanel panel in Builder.CoordinatorDataStore.IntrusionPanelsGetInFolder(ipFolder))
			{
				if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.IntrusionPanel, panel.Id, PermissionCodeEnum.IntrusionPanelTroubleViewList))
				{
					XmlExportIntrusionPanelNode(xmlDoc, panel);
				}
			}

			// Now check for any child IntrusionPanelFolder
			foreach (IntrusionPanelFolder folder in Builder.CoordinatorDataStore.IntrusionPanelFolderGetChildren(ipFolder))
			{
				XmlExportIntrusionPanelFolderWithChildren(xmlDoc, folder);
			}
		}

		/// <summary>
		/// export intrusion panel to xml
		/// </summary>
		/// <param name="xmlDoc">Xml document</param>
		/// <param name="panel">intrusion panel</param>
		private void XmlExportIntrusionPanelNode(XmlDocument xmlDoc, IntrusionPanel panel)
		{
			int folderId = (panel.Folder != null) ? panel.Folder.Id : -1;

			XmlElement xmlPanelNode = xmlDoc.CreateElement(DirectoryNodeType.IntrusionPanel.ToString());
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientIdAttributeConst, panel.Id.ToString());
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientParentIdAttributeConst, folderId.ToString());
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientTitleAttributeConst, panel.Title);
			// The panel's Model is written into the type attribute, and IPAddress fills the
			// address attribute.
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientTypeAttributeConst, panel.Model.ToString());
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientAddressAttributeConst, panel.IPAddress);
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientPortAttributeConst, panel.Port.ToString());
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientMacAttributeConst, panel.MacAddress.ToString());
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientSerialNumber, panel.SerialNumber);
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientUserNameAttributeConst, panel.UserName);
			var passwordBytes = System.Text.Encoding.Unicode.GetBytes(panel.Password);
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientPasswordAttributeConst, Convert.ToBase64String(passwordBytes));
			// Null and empty settings both become string.Empty, so the settings attribute is
			// written with a string value in either case.
			string settings = string.IsNullOrEmpty(panel.Settings) ? string.Empty : panel.Settings;

			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientSettingsAttributeConst, settings);
			xmlDoc.DocumentElement.AppendChild(xmlPanelNode);
		}

		/// <summary>
		/// Recursively exports network switch folders and there children to a xml file
		/// </summary>
		/// <param name="xmlDoc">Xml Document</param>
		/// <param name="spFolder">Network switch Folder</param>
		protected void XmlExportNetworkSwitchFolderWithChildren(XmlDocument xmlDoc, NetworkSwitchDeviceFolder spFolder)
		{
			if (spFolder != null)
			{
				// Network switch folders and switches are both checked against
				// NetworkSwitchViewList, and a denied folder skips its subtree.
				if (!Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.NetworkSwitchDeviceFolder, spFolder.Id, PermissionCodeEnum.NetworkSwitchViewList))
				{
					return;
				}

				XmlExportNodeFolder(xmlDoc, DirectoryNodeType.NetworkSwitchDeviceFolder, spFolder.Id);
			}

			// add the Network Switch of this folder
			foreach (NetworkSwitchDevice panel in Builder.CoordinatorDataStore.NetworkSwitchesGetInFolder(spFolder))
			{
				if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.NetworkSwitchDevice, panel.Id, PermissionCodeEnum.NetworkSwitchViewList))
				{
					XmlExportNetworkSwitchDeviceNode(xmlDoc, panel);
				}
			}

			// Now check for any child NetworkSwitchDeviceFolder
			foreach (NetworkSwitchDeviceFolder folder in Builder.CoordinatorDataStore.NetworkSwitchDeviceFolderGetChildren(spFolder))
			{
				XmlExportNetworkSwitchFolderWithChildren(xmlDoc, folder);
			}
		}

		/// <summary>
		/// export Network switch to xml
		/// </summary>
		/// <param name="xmlDoc">Xml document</param>
		/// <param name="panel">Network switch panel</param>
		private void XmlExportNetworkSwitchDeviceNode(XmlDocument xmlDoc, NetworkSwitchDevice panel)
		{
			int folderId = (panel.Folder != null) ? panel.Folder.Id : -1;

			// Unlike intrusion panels, switches export no serial number and no settings attribute.
			XmlElement xmlPanelNode = xmlDoc.CreateElement(DirectoryNodeType.NetworkSwitchDevice.ToString());
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientIdAttributeConst, panel.Id.ToString());
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientParentIdAttributeConst, folderId.ToString());
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientTitleAttributeConst, panel.Title);
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientTypeAttributeConst, panel.Model.ToString());
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientAddressAttributeConst, panel.IPAddress);
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientPortAttributeConst, panel.Port.ToString());
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientMacAttributeConst, panel.MacAddress.ToString());
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientUserNameAttributeConst, panel.UserName);
			var passwordBytes = System.Text.Encoding.Unicode.GetBytes(panel.Password);
			xmlPanelNode.SetAttribute(XmlClientConstants.XmlClientPasswordAttributeConst, Convert.ToBase64String(passwordBytes));
			xmlDoc.DocumentElement.AppendChild(xmlPanelNode);
		}

		/// <summary>
		/// Export decoder folder and its children to xml
		/// </summary>
		/// <param name="xmlDoc">Xml document</param>
		/// <param name="decoderFolder">Decoder folder</param>
		protected void XmlExportDecoderFolderWithChildren(XmlDocument xmlDoc, DecoderFolder decoderFolder)
		{
			if (decoderFolder != null)
			{
				// Decoder folders and decoders are both gated by DecoderViewList. A denied folder
				// returns before any of its decoders or subfolders are visited.
				if (!Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.DecoderFolder, decoderFolder.Id, PermissionCodeEnum.DecoderViewList))
				{
					return;
				}

				XmlExportNodeFolder(xmlDoc, DirectoryNodeType.DecoderFolder, decoderFolder.Id);
			}

			// do child devices
			foreach (var device in Builder.CoordinatorDataStore.DecoderGetChildren(decoderFolder))
			{
				if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Decoder, device.Id, PermissionCodeEnum.DecoderViewList))
				{
					XmlExportDecoderNode(xmlDoc, device);
				}
			}

			// recurively do child folders
			foreach (var folder in Builder.CoordinatorDataStore.DecoderFolderGetChildren(decoderFolder))
			{
				XmlExportDecoderFolderWithChildren(xmlDoc, folder);
			}
		}

		/// <summary>
		/// Export decoder to xml
		/// </summary>
		/// <param name="xmlDoc">Xml document</param>
		/// <param name="decoder">Decoder</param>
		protected void XmlExportDecoderNode(XmlDocument xmlDoc, Decoder decoder)
		{
			// As with devices, ParentFolderId is written directly as the parent id.
			var xmlDeviceNode = xmlDoc.CreateElement(XmlClientConstants.XmlClientDecoderConstNode);
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientIdAttributeConst, decoder.Id.ToString());
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientParentIdAttributeConst, decoder.ParentFolderId.ToString());
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientTitleAttributeConst, decoder.Title);
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientTypeAttributeConst, decoder.Type.ToString());
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientAddressAttributeConst, decoder.Address);
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientPortAttributeConst, decoder.Port.ToString());
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientMacAttributeConst, decoder.MacAddress.ToString());
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientUserNameAttributeConst, decoder.UserName);

			// encode password as a string of bytes
			var passwordBytes2 = System.Text.Encoding.Unicode.GetBytes(decoder.Password);
			// Same encoding as the other passwords: UTF-16 bytes, then Base64.
			xmlDeviceNode.SetAttribute(XmlClientConstants.XmlClientPasswordAttributeConst, Convert.ToBase64String(passwordBytes2));
			xmlDoc.DocumentElement.AppendChild(xmlDeviceNode);
		}

		/// <summary>
		/// Export folder information
		/// </summary>
		/// <param name="xmlDoc">Xml document</param>
		/// <param name="nodeType">Node type</param>
		/// <param name="folderId">The folders Id</param>
		protected void XmlExportNodeFolder(XmlDocument xmlDoc, DirectoryNodeType nodeType, int folderId)
		{
			// These defaults are what get written if nodeType matches none of the cases: the
			// element is still appended, with an empty title and parent -1.
			string title = string.Empty;
			int parentId = -1;
			// Every case that uses node reassigns it, so this initial TreeNode is never read.
			TreeNode node = new TreeNode();

			switch (nodeType)
			{
				case DirectoryNodeType.DeviceFolder:
					// Device and decoder folders are looked up as data objects. The other folder
					// types are found through their tree node, with the folder object read from
					// the node's Tag.
					DeviceFolder df = _navigator.DeviceFolderFind(folderId);

					if (df == null)
					{
						// A folder that cannot be found produces no element. The caller's walk
						// still goes on to export that folder's contents.
						return;
					}

					parentId = (df.Parent != null) ? df.Parent.Id : -1;

					// Folder titles pass through XmlFolderTitleAttributeFormat, while item titles
					// are written as they are.
					title = string.Format(XmlClientConstants.XmlFolderTitleAttributeFormat, df.Title);
					break;

				case DirectoryNodeType.MapFolder:
					node = _navigator.MapFolderNodeFind(folderId);

					if (node == null)
					{
						return;
					}

					// The as cast expects the node's Tag to hold a MapFolder; the other Tag-based
					// cases work the same way for their own types.
					MapFolder mapFolder = node.Tag as MapFolder;

					parentId = (mapFolder.Parent != null) ? mapFolder.Parent.Id : -1;
					title = string.Format(XmlClientConstants.XmlFolderTitleAttributeFormat, mapFolder.Title);
					break;

				case DirectoryNodeType.WebsiteFolder:
					node = _navigator.WebsiteFolderNodeFind(folderId);

					if (node == null)
					{
						return;
					}

					WebsiteFolder webFolder = node.Tag as WebsiteFolder;

					parentId = (webFolder.Parent != null) ? webFolder.Parent.Id : -1;
					title = string.Format(XmlClientConstants.XmlFolderTitleAttributeFormat, webFolder.Title);
					break;

				case DirectoryNodeType.AccsessControlPanelFolder:
					node = _navigator.AccessControlPanelFolderNodeFind(folderId);

					if (node == null)
					{
						return;
					}

					var acpFolder = node.Tag as AccessControlPanelFolder;

					parentId = (acpFolder.Parent != null) ? acpFolder.Parent.Id : -1;
					title = string.Format(XmlClientConstants.XmlFolderTitleAttributeFormat, acpFolder.Title);
					break;

				case DirectoryNodeType.LogicalViewFolder:
					node = _navigator.LogicalViewFolderNodeFind(folderId);

					if (node == null)
					{
						return;
					}

					var logicalViewFolder = node.Tag as LogicalViewFolder;

					// Logical view and people-count folders give their parent by FolderId; the
					// other folder types use Id.
					parentId = (logicalViewFolder.Parent != null) ? logicalViewFolder.Parent.FolderId : -1;
					title = string.Format(XmlClientConstants.XmlFolderTitleAttributeFormat, logicalViewFolder.Title);
					break;

				case DirectoryNodeType.IntrusionPanelFolder:
					node = _navigator.IntrusionPanelFolderNodeFind(folderId);

					if (node == null)
					{
						return;
					}

					IntrusionPanelFolder ipFolder = node.Tag as IntrusionPanelFolder;

					parentId = (ipFolder.Parent != null) ? ipFolder.Parent.Id : -1;
					title = string.Format(XmlClientConstants.XmlFolderTitleAttributeFormat, ipFolder.Title);
					break;

				case DirectoryNodeType.NetworkSwitchDeviceFolder:
					node = _navigator.NetworkSwitchFolderNodeFind(folderId);

					if (node == null)
					{
						return;
					}

					NetworkSwitchDeviceFolder spFolder = node.Tag as NetworkSwitchDeviceFolder;

					parentId = (spFolder.Parent != null) ? spFolder.Parent.Id : -1;
					title = string.Format(XmlClientConstants.XmlFolderTitleAttributeFormat, spFolder.Title);
					break;

				case DirectoryNodeType.DecoderFolder:
					DecoderFolder dc = _navigator.DecoderFolderFind(folderId);

					if (dc == null)
					{
						return;
					}

					parentId = (dc.Parent != null) ? dc.Parent.Id : -1;

					title = string.Format(XmlClientConstants.XmlFolderTitleAttributeFormat, dc.Title);
					break;

				case DirectoryNodeType.PeopleCountViewFolder:
					node = _navigator.PeopleCountViewFolderNodeFind(folderId);

					if (node == null)
					{
						return;
					}

					PeopleCountViewFolder peopleCountViewFolder = node.Tag as PeopleCountViewFolder;

					parentId = (peopleCountViewFolder.Parent != null) ? peopleCountViewFolder.Parent.FolderId : -1;
					title = string.Format(XmlClientConstants.XmlFolderTitleAttributeFormat, peopleCountViewFolder.Title);
					break;

				case DirectoryNodeType.SpeakerFolder:
					node = _navigator.SpeakerFolderNodeFind(folderId);

					if (node == null)
					{
						return;
					}

					SpeakerFolder speakerFolder = node.Tag as SpeakerFolder;

					parentId = (speakerFolder.Parent != null) ? speakerFolder.Parent.Id : -1;
					title = string.Format(XmlClientConstants.XmlFolderTitleAttributeFormat, speakerFolder.Title);
					break;
			}

			// The element name is the enum member's name, so a DeviceFolder becomes a
			// "DeviceFolder" element. The AccsessControlPanelFolder spelling is carried into the
			// output as it stands.
			XmlElement xmlFolderNode = xmlDoc.CreateElement(nodeType.ToString());
			xmlFolderNode.SetAttribute(XmlClientConstants.XmlClientIdAttributeConst, folderId.ToString());
			xmlFolderNode.SetAttribute(XmlClientConstants.XmlClientParentIdAttributeConst, parentId.ToString());
			xmlFolderNode.SetAttribute(XmlClientConstants.XmlClientTitleAttributeConst, title);
			// Folder elements are appended at the root like every item element, so the tree can
			// only be rebuilt from the id and parent-id attributes.
			xmlDoc.DocumentElement.AppendChild(xmlFolderNode);
		}
		#endregion
	}
}

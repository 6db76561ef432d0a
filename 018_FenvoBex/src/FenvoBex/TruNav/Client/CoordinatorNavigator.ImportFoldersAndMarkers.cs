/*
 * Merges an imported address book into the running data store, then repairs references that still
 * carry the file's old IDs. Websites, access control panels, logical views and intrusion panels
 * follow the same sequence: store a timestamped top-level folder, store the imported folders, move
 * orphaned items under the top folder, store the items, and show the folder in the navigator tree.
 * Before each logical view is stored, its references to cameras, doors, areas, scene views, switch
 * ports and speaker outputs are rebuilt against store objects. Markers are re-pointed by title
 * against the store's collections; camera markers instead go through a file-ID-to-slot map and
 * FindCameraBySlot. A failing entry gets its exception text in ErrorMessage, and the steps that
 * check that field skip it rather than stopping the whole import.
 */
using System;
using System.Collections.Generic;
using EvsaNia;
using FenvoBex.TruNav.Common;


namespace FenvoBex.TruNav.Client
{
	public partial class CoordinatorNavigator
	{
		#region Methods

		#region Update MapMarker methods
		/// <summary>
		/// Translates a marker's camera ID from the file into the ID of the matching camera now in
		/// the store. The first imported device whose map holds the marker's ID and that has a
		/// camera in that slot wins, and the method returns at once. If no device resolves the ID,
		/// the marker keeps its old ID. Example: file ID 12 maps to slot 3 on a device whose slot-3
		/// camera has ID 57, so the marker ends with ID 57.
		/// </summary>
		private void UpdateMarkerCameraId(MarkerCamera camera, AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookDeviceInfo addressBookDeviceInfo in addressBook.DevicesImported)
			{
				// The map is rebuilt from each device's camera list on every pass; its keys are
				// camera IDs from the file and its values are slots on that device.
				Dictionary<int, int> slotsByCameraId = addressBook.CameraIdsFromXml(addressBookDeviceInfo.CameraIdList);
				if (slotsByCameraId.ContainsKey(camera.Id))
				{
					int cameraSlot = slotsByCameraId[camera.Id];
					Camera cam = FindCameraBySlot(addressBookDeviceInfo.Device, cameraSlot);
					if (cam != null)
					{
						camera.Id = cam.Id;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Re-points a digital output marker to the imported device that holds an output with the
		/// same label. The label is the output's title, or its alarm type when the title is empty.
		/// Only connected devices are searched. When a match is taken, the marker's ID, slot,
		/// output number and Tag are all copied from that output, and both loops stop.
		/// </summary>
		private void UpdateMarkerDigitalOutputId(MarkerDigitalOutput marker, AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookDeviceInfo addressBookDeviceInfo in addressBook.DevicesImported)
			{
				bool foundDigitalInput = false;

				Device device = addressBookDeviceInfo.Device;
				if (device.IsConnected)
				{
					if (addressBookDeviceInfo.Device.DigitalOutputs.Count == 0)
					{
						// When the device's output list is empty, UpdateDigitalAlarmIO is called
						// on it before the scan below.
						Builder.CoordinatorHal.UpdateDigitalAlarmIO(device);
					}

					foreach (DigitalOutput digitalOutput in device.DigitalOutputs)
					{
						string nameOrAlarmType = string.IsNullOrEmpty(digitalOutput.Title) ? digitalOutput.AlarmType : digitalOutput.Title;
						if (marker.Text == nameOrAlarmType)
						{
							// A match on either the camera slot or the output number is enough. An
							// output on the device the marker already points at is passed over, so
							// the scan goes on looking for one on a different device.
							if (((marker.CameraSlot == digitalOutput.CameraSlot) || (marker.OutputNumber == digitalOutput.Number)) &&
								(marker.Id != digitalOutput.Device.Id))
							{
								marker.Id = digitalOutput.Device.Id;
								marker.CameraSlot = digitalOutput.CameraSlot;
								marker.OutputNumber = digitalOutput.Number;
								marker.Tag = digitalOutput;
								foundDigitalInput = true;
								break;

							}
						}

					}


					// Ends the device loop once an output has been taken from this device.
					if (foundDigitalInput)
					{
						break;
					}
				}
			}

		}

		/// <summary>
		/// Re-points a door marker by matching its text to a door title across every access control
		/// panel in the store. The first title match whose door ID or panel ID differs from the
		/// marker's sets both IDs and ends both loops. A match that already agrees with the marker
		/// is passed over, and the search continues.
		/// </summary>
		private void UpdateMarkerDoorId(MarkerDoor markerdoor)
		{
			foreach (AccessControlPanel panel in Builder.CoordinatorDataStore.AccessControlPanels)
			{
				bool foundDoor = false;
				foreach (AccessControlDoor door in panel.Doors)
				{
					if (markerdoor.Text == door.Title)
					{
						if ((markerdoor.Id != door.Id) || (markerdoor.ParentId != panel.Id))
						{
							markerdoor.Id = door.Id;
							markerdoor.ParentId = panel.Id;
							foundDoor = true;
							break;
						}
					}
				}
				if (foundDoor)
				{
					break;
				}
			}
		}

		/// <summary>
		/// Rebuilds the marker's linked camera list in place, translating each file camera ID
		/// through every imported device's ID-to-slot map. IDs that no device resolves are dropped.
		/// An ID resolved on more than one device is added once for each of those devices.
		/// </summary>
		private void UpdateMarkerLinkedCamera(Marker marker, AddressBookImportedTreeNodes addressBook)
		{
			if (marker.LinkedCameras.Count == 0)
			{
				return;
			}

			// The old IDs are copied before the list is cleared below, because the rebuild reads
			// them after the clear.
			MarkerLinkedCameras markerOldLinkedCameraIds = new MarkerLinkedCameras();
			foreach (int id in marker.LinkedCameras)
			{
				markerOldLinkedCameraIds.Add(id);
			}

			marker.LinkedCameras.Clear();

			foreach (AddressBookDeviceInfo addressBookDeviceInfo in addressBook.DevicesImported)
			{
				Dictionary<int, int> slotsByCameraId = addressBook.CameraIdsFromXml(addressBookDeviceInfo.CameraIdList);
				foreach (int id in markerOldLinkedCameraIds)
				{
					if (slotsByCameraId.ContainsKey(id))
					{
						int cameraSlot = slotsByCameraId[id];
						Camera cam = FindCameraBySlot(addressBookDeviceInfo.Device, cameraSlot);
						if (cam != null)
						{
							marker.LinkedCameras.Add(cam.Id);
						}
					}
				}
			}
		}

		/// <summary>
		/// Title is the join key: the first store panel with an equal title and a different ID is
		/// taken. If the panel with the same title already carries the marker's ID, the marker is
		/// left unchanged. The map, website, intrusion, switch and speaker marker updates below use
		/// the same rule.
		/// </summary>
		private void UpdateMarkerAccessControlPanelId(MarkerAccessControlPanel markerpanel)
		{
			foreach (AccessControlPanel panel in Builder.CoordinatorDataStore.AccessControlPanels)
			{
				if (markerpanel.Text == panel.Title)
				{
					if (markerpanel.Id != panel.Id)
					{
						markerpanel.Id = panel.Id;
						break;
					}
				}
			}

		}

		/// <summary>
		/// Embedded map markers are resolved against the store's maps by title.
		/// </summary>
		private void UpdateMarkerEmbeddedMapId(MarkerEmbeddedMap markersubmap)
		{
			foreach (Map map in Builder.CoordinatorDataStore.Maps)
			{
				if (markersubmap.Text == map.Title)
				{
					if (markersubmap.Id != map.Id)
					{
						markersubmap.Id = map.Id;
						break;
					}
				}
			}

		}

		/// <summary>
		/// Website markers are resolved against the store's websites by title.
		/// </summary>
		private void UpdateMarkerWebsiteId(MarkerWebsite markerweb)
		{
			foreach (Website website in Builder.CoordinatorDataStore.WebSites)
			{
				if (markerweb.Text == website.Title)
				{
					if (markerweb.Id != website.Id)
					{
						markerweb.Id = website.Id;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Besides the ID, the matched panel object is stored in the marker's Tag.
		/// </summary>
		private void UpdateMarkerIntrusionPanelId(MarkerIntrusionPanel markerpanel)
		{
			foreach (IntrusionPanel panel in Builder.CoordinatorDataStore.IntrusionPanels)
			{
				if (markerpanel.Text == panel.Title)
				{
					if (markerpanel.Id != panel.Id)
					{
						markerpanel.Id = panel.Id;
						markerpanel.Tag = panel;
						break;

					}
				}
			}

		}

		/// <summary>
		/// A sensor marker gets both the sensor ID and the owning panel's ID in ParentId, plus the
		/// sensor in Tag. The flag is reset for each panel, and it only breaks the outer loop after
		/// an inner match.
		/// </summary>
		private void UpdateMarkerIntrusionSensorId(MarkerIntrusionSensor markersensor)
		{
			bool match = false;
			foreach (IntrusionPanel panel in Builder.CoordinatorDataStore.IntrusionPanels)
			{
				match = false;
				foreach (IntrusionSensor sensor in panel.Sensors)
				{
					if (markersensor.Text == sensor.Title)
					{
						if ((markersensor.Id != sensor.Id) || (markersensor.ParentId != panel.Id))
						{
							markersensor.Id = sensor.Id;
							markersensor.ParentId = panel.Id;
							markersensor.Tag = sensor;
							match = true;
							break;
						}
					}
				}
				if (match)
				{
					break;
				}
			}

		}

		/// <summary>
		/// Same two-level search as for sensors, over each panel's areas; the marker ends with the
		/// area ID, the panel ID and the area object.
		/// </summary>
		private void UpdateMarkerIntrusionAreaId(MarkerIntrusionArea marker)
		{
			bool match = false;
			foreach (IntrusionPanel panel in Builder.CoordinatorDataStore.IntrusionPanels)
			{
				match = false;
				foreach (IntrusionArea area in panel.Areas)
				{
					if (marker.Text == area.Title)
					{
						if ((marker.Id != area.Id) || (marker.ParentId != panel.Id))
						{
							marker.Id = area.Id;
							marker.ParentId = panel.Id;
							marker.Tag = area;
							match = true;
							break;
						}
					}
				}
				if (match)
				{
					break;
				}
			}

		}

		/// <summary>
		/// Switch markers are matched by title, and the switch object is kept in Tag.
		/// </summary>
		private void UpdateMarkerNetworkSwitchId(MarkerNetworkSwitch markernet)
		{
			foreach (NetworkSwitchDevice networkSwitchdevice in Builder.CoordinatorDataStore.NetworkswitchDevices)
			{
				if (markernet.Text == networkSwitchdevice.Title)
				{
					if (markernet.Id != networkSwitchdevice.Id)
					{
						markernet.Id = networkSwitchdevice.Id;
						markernet.Tag = networkSwitchdevice;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Speaker markers are matched by title against the store's speakers, and the speaker
		/// object is kept in Tag.
		/// </summary>
		private void UpdateMarkerSpeakerId(MarkerSpeaker markerSpeaker, AddressBookImportedTreeNodes addressBook)
		{
			foreach (Speaker speaker in Builder.CoordinatorDataStore.Speakers)
			{
				if (markerSpeaker.Text == speaker.Title)
				{
					if (markerSpeaker.Id != speaker.Id)
					{
						markerSpeaker.Id = speaker.Id;
						markerSpeaker.Tag = speaker;
						break;
					}
				}
			}
		}



		#endregion
		#region Website methods

		/// <summary>
		/// This method creates a top level folder to hold all imported website folders and website
		/// It is needed incase addressbook does not contain top level folder.
		/// This maintains a tree structure
		/// </summary>
		/// <param name="addressBook"></param>
		private void ImportWebsitesAndWebsiteFolders(AddressBookImportedTreeNodes addressBook)
		{
			// The top folder is stored first so that its ID exists before the address book and the
			// orphan step need it.
			WebsiteFolder webTopLevelImportFolder = CreateTopLevelImportWebsiteFolder();
			// The address book is given -1 and the new top folder's ID before any imported folder
			// is stored.
			addressBook.AdjustWebsiteFolderIds(-1, webTopLevelImportFolder.Id);
			AddImportedWebsiteFoldersToDatabase(addressBook);
			// Runs after the folders are stored, so a website whose parent folder ID is not found
			// in the store is moved under the top folder.
			EnsureAllWebsitesHaveParentFolder(addressBook, webTopLevelImportFolder);
			AddImportedWebsitesToDatabase(addressBook);
			WebsiteFolderAddWithWebsites(webTopLevelImportFolder);
			_navigator.WebsiteFolderExpandNode(true);
		}

		private WebsiteFolder CreateTopLevelImportWebsiteFolder()
		{
			WebsiteFolder webTopLevelImportFolder = new WebsiteFolder();
			// The backslashes make the slash and colon literal rather than culture separators. The
			// minutes are not zero-padded, so five past nine shows as 9:5.
			webTopLevelImportFolder.Title = string.Format(CoordinatorText.GetText(TextId.ImportedWebsitesFolderTitle), DateTime.Now.ToString(@"M\/d\/yyyy h\:m tt"));
			Builder.CoordinatorDataStore.WebSiteFolderAdd(webTopLevelImportFolder);
			return webTopLevelImportFolder;
		}
		/// <summary>
		/// Stores each imported folder that has no error yet, in the address book's order. The
		/// folder's ID is read before and after the store add, and both values go to the address
		/// book, so later entries can be tied to the ID the folder holds once stored.
		/// </summary>
		private void AddImportedWebsiteFoldersToDatabase(AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookWebsiteFolderInfo websiteFolderInfo in addressBook.WebsiteFoldersImported)
			{
				try
				{
					// Entries that already carry an error are skipped here, and in the item-adding
					// steps that also check ErrorMessage.
					if (!string.IsNullOrEmpty(websiteFolderInfo.ErrorMessage))
					{
						continue;
					}
					int saveId = websiteFolderInfo.websiteFolder.Id;
					Builder.CoordinatorDataStore.WebSiteFolderAdd(websiteFolderInfo.websiteFolder);
					addressBook.AdjustWebsiteFolderIds(saveId, websiteFolderInfo.websiteFolder.Id);
				}
				catch (Exception ex)
				{
					// A failure is logged as a warning and recorded on the entry; the loop moves
					// on to the next folder.
					CoordinatorLogging.LogWarning(string.Format(@"Failed to import website folder {0}", websiteFolderInfo.websiteFolder.Title));
					websiteFolderInfo.ErrorMessage = ex.Message;
				}
			}
		}

		/// <summary>
		/// A website whose parent folder is missing from the store, for example because that folder
		/// failed to import, goes under the top import folder. Entries with an error are
		/// re-parented here too, since this step does not check ErrorMessage.
		/// </summary>
		private void EnsureAllWebsitesHaveParentFolder(AddressBookImportedTreeNodes addressBook, WebsiteFolder webTopLevelImportFolder)
		{
			foreach (AddressBookWebsiteInfo websiteInfo in addressBook.WebsitesImported)
			{
				if (Builder.CoordinatorDataStore.WebSiteFolderGet(websiteInfo.website.Parent.Id) == null)
				{
					websiteInfo.website.Parent.Id = webTopLevelImportFolder.Id;
				}
			}
		}

		/// <summary>
		/// Stores each website that has no error. A failure records the exception text on that
		/// entry, and the remaining websites are still tried.
		/// </summary>
		private void AddImportedWebsitesToDatabase(AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookWebsiteInfo websiteInfo in addressBook.WebsitesImported)
			{
				try
				{
					if (!string.IsNullOrEmpty(websiteInfo.ErrorMessage))
					{
						continue;
					}
					Builder.CoordinatorDataStore.WebSiteAdd(websiteInfo.website);
				}
				catch (Exception ex)
				{
					CoordinatorLogging.LogWarning(string.Format(@"Failed to import Website {0}", websiteInfo.website.Title));
					websiteInfo.ErrorMessage = ex.Message;
				}
			}

		}
		#endregion
		#region ControlPanel methods

		/// <summary>
		/// This method creates a top level folder to hold all imported control panel folders and control panels
		/// It is needed incase addressbook does not contain top level folder.
		/// This maintains a tree structure
		/// </summary>
		/// <param name="addressBook"></param>
		private void ImportControlPanelsAndControlPanelFolders(AddressBookImportedTreeNodes addressBook)
		{
			// Same order as the website import: top folder, the -1 adjustment, folders, orphan
			// re-parenting, panels, then the tree node is shown and expanded.
			AccessControlPanelFolder panelTopLevelImportFolder = CreateTopLevelImportControlPanelFolder();
			addressBook.AdjustAccessControlPanelFolderIds(-1, panelTopLevelImportFolder.Id);
			AddImportedControlPanelFoldersToDatabase(addressBook);
			EnsureAllControlPanelsHaveParentFolder(addressBook, panelTopLevelImportFolder);
			AddImportedControlPanelsToDatabase(addressBook);
			AccessControlPanelFolderAddWithPanels(panelTopLevelImportFolder);
			_navigator.AccessControlPanelsExpandNode(true);
		}

		private AccessControlPanelFolder CreateTopLevelImportControlPanelFolder()
		{
			AccessControlPanelFolder panelTopLevelImportFolder = new AccessControlPanelFolder();
			panelTopLevelImportFolder.Title = string.Format(CoordinatorText.GetText(TextId.ImportedAccessControlPanelsFolderTitle), DateTime.Now.ToString(@"M\/d\/yyyy h\:m tt"));
			Builder.CoordinatorDataStore.AccessControlPanelFolderAdd(panelTopLevelImportFolder);
			return panelTopLevelImportFolder;
		}

		/// <summary>
		/// Same pattern as the website folder step: the folder ID before and after the store add is
		/// passed to the address book.
		/// </summary>
		private void AddImportedControlPanelFoldersToDatabase(AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookAccessControlPanelFolderInfo ControlPanelFolderInfo in addressBook.AccessControlPanelFoldersImported)
			{
				try
				{
					if (!string.IsNullOrEmpty(ControlPanelFolderInfo.ErrorMessage))
					{
						continue;
					}
					int saveId = ControlPanelFolderInfo.ControlPanelFolder.Id;
					Builder.CoordinatorDataStore.AccessControlPanelFolderAdd(ControlPanelFolderInfo.ControlPanelFolder);
					addressBook.AdjustAccessControlPanelFolderIds(saveId, ControlPanelFolderInfo.ControlPanelFolder.Id);
				}
				catch (Exception ex)
				{
					CoordinatorLogging.LogWarning(string.Format(@"Failed to import Control Panel Folder {0}", ControlPanelFolderInfo.ControlPanelFolder.Title));
					ControlPanelFolderInfo.ErrorMessage = ex.Message;
				}
			}
		}

		/// <summary>
		/// Panels whose folder is not found in the store, including panels whose folder failed to
		/// import, are placed under the top import folder.
		/// </summary>
		private void EnsureAllControlPanelsHaveParentFolder(AddressBookImportedTreeNodes addressBook, AccessControlPanelFolder panelTopLevelImportFolder)
		{
			foreach (AddressBookAccessControlPanelInfo ControlPanelInfo in addressBook.AccessControlPanelsImported)
			{
				if (Builder.CoordinatorDataStore.AccessControlPanelFolderGet(ControlPanelInfo.ControlPanel.Folder.Id) == null)
				{
					ControlPanelInfo.ControlPanel.Folder.Id = panelTopLevelImportFolder.Id;
				}
			}
		}

		private void AddImportedControlPanelsToDatabase(AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookAccessControlPanelInfo ControlPanelInfo in addressBook.AccessControlPanelsImported)
			{
				try
				{
					if (!string.IsNullOrEmpty(ControlPanelInfo.ErrorMessage))
					{
						continue;
					}
					Builder.CoordinatorDataStore.AccessControlPanelAdd(ControlPanelInfo.ControlPanel);
					// After storing, the panel is connected synchronously. Its configuration is
					// fetched only when the panel is then both online and active. An exception
					// from any of these calls marks the entry failed, even though the panel may
					// already be in the store.
					Builder.CoordinatorAccessControl.ConnectSync(ControlPanelInfo.ControlPanel);
					if ((ControlPanelInfo.ControlPanel.IsOnline) && (ControlPanelInfo.ControlPanel.IsActive))
					{
						Builder.CoordinatorAccessControl.ConfigurationPanelRetrieve(ControlPanelInfo.ControlPanel);
					}
				}
				catch (Exception ex)
				{
					CoordinatorLogging.LogWarning(string.Format(@"Failed to import Control Panel {0}", ControlPanelInfo.ControlPanel.Title));
					ControlPanelInfo.ErrorMessage = ex.Message;
				}
			}

		}
		#endregion
		#region Logical View methods

		/// <summary>
		/// This method creates a top level folder to hold all imported views, view folders, and cameras
		/// It is needed incase addressbook does not contain top level folder.
		/// This maintains a tree structure
		/// </summary>
		/// <param name="addressBook"></param>
		private void ImportLogicalViewsandLogicalViewFolders(AddressBookImportedTreeNodes addressBook)
		{
			// Same folder-first order as the other imports, except that logical view folders are
			// identified by FolderId rather than Id.
			LogicalViewFolder viewTopLevelImportFolder = CreateTopLevelImportLogicalViewFolder();
			addressBook.AdjustLogicalViewFolderIds(-1, viewTopLevelImportFolder.FolderId);
			AddImportedLogicalViewFoldersToDatabase(addressBook);
			EnsureAllLogicalViewsHaveParentFolder(addressBook, viewTopLevelImportFolder);
			AddImportedLogicalViewsToDatabase(addressBook);
			LogicalViewFolderAddWithLogicalViews(viewTopLevelImportFolder);
			_navigator.LogicalViewFolderExpandNode(true);
		}

		private LogicalViewFolder CreateTopLevelImportLogicalViewFolder()
		{
			LogicalViewFolder viewTopLevelImportFolder = new LogicalViewFolder();
			viewTopLevelImportFolder.Title = string.Format(CoordinatorText.GetText(TextId.ImportedLogicalViewsFolderTitle), DateTime.Now.ToString(@"M\/d\/yyyy h\:m tt"));
			Builder.CoordinatorDataStore.LogicalViewFolderAdd(viewTopLevelImportFolder);
			return viewTopLevelImportFolder;
		}

		/// <summary>
		/// The folder's FolderId before and after the store add is passed to the address book so
		/// later entries can be tied to the stored folder.
		/// </summary>
		private void AddImportedLogicalViewFoldersToDatabase(AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookLogicalViewFolderInfo viewFolderInfo in addressBook.LogicalViewFoldersImported)
			{
				try
				{
					if (!string.IsNullOrEmpty(viewFolderInfo.ErrorMessage))
					{
						continue;
					}
					int saveFolderId = viewFolderInfo.ViewFolder.FolderId;
					Builder.CoordinatorDataStore.LogicalViewFolderAdd(viewFolderInfo.ViewFolder);
					addressBook.AdjustLogicalViewFolderIds(saveFolderId, viewFolderInfo.ViewFolder.FolderId);
				}
				catch (Exception ex)
				{
					CoordinatorLogging.LogWarning(string.Format(@"Failed to import Logical View Folder {0}", viewFolderInfo.ViewFolder.Title));
					viewFolderInfo.ErrorMessage = ex.Message;
				}
			}
		}

		/// <summary>
		/// Views whose parent folder is not found in the store are placed under the top import
		/// folder.
		/// </summary>
		private void EnsureAllLogicalViewsHaveParentFolder(AddressBookImportedTreeNodes addressBook, LogicalViewFolder viewTopLevelImportFolder)
		{
			foreach (AddressBookLogicalViewInfo logicalViewInfo in addressBook.LogicalViewsImported)
			{
				if (Builder.CoordinatorDataStore.LogicalViewFolderGet(logicalViewInfo.View.Parent.FolderId) == null)
				{
					logicalViewInfo.View.Parent.FolderId = viewTopLevelImportFolder.FolderId;
				}
			}
		}

		private void AddImportedLogicalViewsToDatabase(AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookLogicalViewInfo viewInfo in addressBook.LogicalViewsImported)
			{
				try
				{
					if (!string.IsNullOrEmpty(viewInfo.ErrorMessage))
					{
						continue;
					}
					// Each reference list is rebuilt before the view is stored. An int.Parse
					// failure in any of these steps falls into the catch and marks only this view
					// failed.
					AdjustCameraIdsInLogicalView(addressBook, viewInfo);
					AdjustAccessControlDoorIdsInLogicalView(addressBook, viewInfo);
					AdjustIntrusionAreaIdsInLogicalView(addressBook, viewInfo);
					AdjustSceneViewIdsInLogicalView(addressBook, viewInfo);
					AdjustNetworkSwitchPortIdsInLogicalView(addressBook, viewInfo);
					AdjustDigitalOutputIdsInLogicalView(addressBook, viewInfo);
					Builder.CoordinatorDataStore.LogicalViewAdd(viewInfo.View);
					// The store's view list is refreshed after each single add, not once at the
					// end.
					Builder.CoordinatorDataStore.LogicalViewRefresh();
				}
				catch (Exception ex)
				{
					CoordinatorLogging.LogWarning(string.Format(@"Failed to import Logical View {0}", viewInfo.View.Title));
					viewInfo.ErrorMessage = ex.Message;
				}
			}
		}

		/// <summary>
		/// Appends to the view's camera list each store camera that a file camera ID resolves to on
		/// an imported device. The list is not cleared first, and an ID resolved on several devices
		/// adds several cameras.
		/// </summary>
		public void AdjustCameraIdsInLogicalView(AddressBookImportedTreeNodes addressBook, AddressBookLogicalViewInfo viewInfo)
		{
			foreach (AddressBookDeviceInfo addressBookDeviceInfo in addressBook.DevicesImported)
			{
				Dictionary<int, int> slotsByCameraId = addressBook.CameraIdsFromXml(addressBookDeviceInfo.CameraIdList);
				foreach (int cameraId in viewInfo.CameraIdList)
				{
					if (slotsByCameraId.ContainsKey(cameraId))
					{
						int cameraSlot = slotsByCameraId[cameraId];
						Camera cam = FindCameraBySlot(addressBookDeviceInfo.Device, cameraSlot);
						if (cam != null)
						{
							viewInfo.View.CameraList.Add(cam);
						}
					}
				}
			}
		}

		/// <summary>
		/// The view's door IDs are grouped under the file's panel ID. Each imported panel's ID
		/// string is parsed to compare against those keys, and the parse throws on text that is not
		/// a number. Example: key 4 with doors 1 and 2, and imported panel 4 now stored with ID 31,
		/// adds doors 1 and 2 on panel 31.
		/// </summary>
		public void AdjustAccessControlDoorIdsInLogicalView(AddressBookImportedTreeNodes addressBook, AddressBookLogicalViewInfo viewInfo)
		{
			foreach (AddressBookAccessControlPanelInfo acPanelInfo in addressBook.AccessControlPanelsImported)
			{
				int oldId = int.Parse(acPanelInfo.AccessControlPanelId);
				foreach (KeyValuePair<int, List<int>> doormap in viewInfo.AccessControlDoorIdList)
				{
					if (oldId == doormap.Key)
					{
						foreach (int doorId in doormap.Value)
						{
							// A door entry is added only for the store panel that is the imported
							// panel. Each entry carries the door ID taken from the file.
							foreach (AccessControlPanel panel in Builder.CoordinatorDataStore.AccessControlPanels)
							{
								if (panel.Id != acPanelInfo.ControlPanel.Id)
								{
									continue;
								}
								AccessControlDoor door = new AccessControlDoor
								{
									Id = doorId,
									Panel = panel
								};
								// A door object is added only when the view and its door list
								// exist; otherwise the new object is dropped.
								if (viewInfo.View != null && viewInfo.View.DoorList != null)
								{
									viewInfo.View.DoorList.Add(door);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same grouping as the door step, but the store panel is matched by IP address rather than
		/// ID. Each store panel sharing the imported panel's address gets its own area entry.
		/// </summary>
		public void AdjustIntrusionAreaIdsInLogicalView(AddressBookImportedTreeNodes addressBook, AddressBookLogicalViewInfo viewInfo)
		{
			foreach (AddressBookIntrusionPanelInfo intrusionPanelInfo in addressBook.IntrusionPanelsImported)
			{
				int oldId = int.Parse(intrusionPanelInfo.IntrusionPanelId);
				foreach (KeyValuePair<int, List<int>> areamap in viewInfo.IntrusionAreaIdList)
				{
					if (oldId == areamap.Key)
					{
						foreach (int areaId in areamap.Value)
						{
							foreach (IntrusionPanel panel in Builder.CoordinatorDataStore.IntrusionPanels)
							{
								if (panel.IPAddress != intrusionPanelInfo.IntrusionPanel.IPAddress)
								{
									continue;
								}

								IntrusionArea area = new IntrusionArea
								{
									Id = areaId,
									Panel = panel
								};
								if (viewInfo.View != null && viewInfo.View.AreaList != null)
								{
									viewInfo.View.AreaList.Add(area);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Port numbers grouped under the file's switch ID are attached to each store switch whose
		/// IP address equals the imported switch's, as new port objects with only the number and
		/// parent set.
		/// </summary>
		public void AdjustNetworkSwitchPortIdsInLogicalView(AddressBookImportedTreeNodes addressBook, AddressBookLogicalViewInfo viewInfo)
		{
			foreach (AddressBookNetworkSwitchDeviceInfo networkSwitchDeviceInfo in addressBook.NetworkSwitchDevicesImported)
			{
				int oldId = int.Parse(networkSwitchDeviceInfo.NetworkSwitchDeviceId);
				foreach (KeyValuePair<int, List<int>> portmap in viewInfo.NetworkSwitchPortIdList)
				{
					if (oldId == portmap.Key)
					{
						foreach (int moerId in portmap.Value)
						{
							foreach (NetworkSwitchDevice networkSwitch in Builder.CoordinatorDataStore.NetworkswitchDevices)
							{
								if (networkSwitchDeviceInfo.NetworkDevice.IPAddress != networkSwitch.IPAddress)
								{
									continue;
								}
								NetworkSwitchPort port = new NetworkSwitchPort
								{
									PortNumber = moerId,
									Parent = networkSwitch
								};
								if (viewInfo.View != null && viewInfo.View.NetworkSwitchPortList != null)
								{
									viewInfo.View.NetworkSwitchPortList.Add(port);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Scene view IDs grouped under the file's decoder ID are attached to the store decoder
		/// whose ID equals the imported decoder's. When DecoderImport is null, the ID filter is
		/// skipped and an entry is added under every decoder in the store.
		/// </summary>
		public void AdjustSceneViewIdsInLogicalView(AddressBookImportedTreeNodes addressBook, AddressBookLogicalViewInfo viewInfo)
		{
			foreach (AddressBookDecoderInfo decoderInfo in addressBook.DecodersImported)
			{
				int oldId = int.Parse(decoderInfo.DecoderId);
				foreach (KeyValuePair<int, List<int>> sceneviewmap in viewInfo.SceneViewIdList)
				{
					if (oldId == sceneviewmap.Key)
					{
						foreach (int sceneviewid in sceneviewmap.Value)
						{
							foreach (Decoder decoder in Builder.CoordinatorDataStore.Decoders)
							{
								if (decoderInfo.DecoderImport != null)
								{
									if (decoderInfo.DecoderImport.Id != decoder.Id)
									{
										continue;
									}
								}
								SceneView sceneview = new SceneView
								{
									Id = sceneviewid,
									Parent = decoder
								};
								if (viewInfo.View != null && viewInfo.View.SceneViewList != null)
								{
									viewInfo.View.SceneViewList.Add(sceneview);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Output numbers grouped under the file's speaker ID are attached to each store speaker
		/// whose address equals the imported speaker's, as new output objects carrying only the
		/// number and device.
		/// </summary>
		public void AdjustDigitalOutputIdsInLogicalView(AddressBookImportedTreeNodes addressBook, AddressBookLogicalViewInfo viewInfo)
		{
			foreach (AddressBookSpeakerInfo speakerInfo in addressBook.SpeakersImported)
			{
				//addressBook was saved as a string
				int importSpeakerId = int.Parse(speakerInfo.SpeakerId);
				foreach (KeyValuePair<int, List<int>> digitaloutputmap in viewInfo.DigitalOutputIdList)
				{
					if (importSpeakerId == digitaloutputmap.Key)
					{
						foreach (int digitaloutputid in digitaloutputmap.Value)
						{
							foreach (Speaker speaker in Builder.CoordinatorDataStore.Speakers)
							{
								if (speaker.Address != speakerInfo.Speaker.Address)
								{
									continue;
								}
								DigitalOutput digitaloutput = new DigitalOutput
								{
									Number = digitaloutputid,
									Device = speaker
								};
								if (viewInfo.View != null && viewInfo.View.SpeakerDigitalOutputList != null)
								{
									viewInfo.View.SpeakerDigitalOutputList.Add(digitaloutput);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the first camera with the given slot. The search covers the device's own
		/// cameras, then cameras under its encoders, panoramic cameras, multi-view cameras and
		/// thermal cameras, in that order. If two cameras share a slot, the one found first in that
		/// order wins; null means no camera matched.
		/// </summary>
		protected Camera FindCameraBySlot(Device device, int slot)
		{
			// First look at the device's own cameras
			foreach (Camera cam in device.Cameras)
			{
				if (cam.Slot == slot)
				{
					return cam;
				}
			}
			foreach (Encoder encoder in device.Encoders)
			{
				foreach (Camera cam in encoder.Cameras)
				{
					if (cam.Slot == slot)
					{
						return cam;
					}
				}
			}
			foreach (CameraPanoramic pcam in device.PanoramicCameras)
			{
				foreach (Camera cam in pcam.Cameras)
				{
					if (cam.Slot == slot)
					{
						return cam;
					}
				}
			}
			foreach (CameraMultiViewer mcam in device.MultiViewCameras)
			{
				foreach (Camera cam in mcam.Cameras)
				{
					if (cam.Slot == slot)
					{
						return cam;
					}
				}
			}
			foreach (CameraThermal tcam in device.ThermalCameras)
			{
				foreach (Camera cam in tcam.Cameras)
				{
					if (cam.Slot == slot)
					{
						return cam;
					}
				}
			}
			return null;

		}
		#endregion
		#region Intrusion Detection Panel methods

		/// <summary>
		/// This method creates a top level folder to hold all imported intrusion panels, and intrusion panel folders.
		/// It is needed incase addressbook does not contain top level folder.
		/// This maintains a tree structure
		/// </summary>
		/// <param name="addressBook"></param>
		private void ImportIntrusionPanelsAndIntrusionPanelFolders(AddressBookImportedTreeNodes addressBook)
		{
			// Same order as the other imports: top folder, the -1 adjustment, folders, orphan
			// re-parenting, panels, then the tree node is shown and expanded.
			IntrusionPanelFolder panelTopLevelImportFolder = CreateTopLevelImportIntrusionPanelFolder();
			addressBook.AdjustIntrusionPanelFolderIds(-1, panelTopLevelImportFolder.Id);
			AddImportedIntrusionPanelFoldersToDatabase(addressBook);
			EnsureAllIntrusionPanelsHaveParentFolder(addressBook, panelTopLevelImportFolder);
			AddImportedIntrusionPanelsToDatabase(addressBook);
			IntrusionPanelFolderAddWithPanels(panelTopLevelImportFolder);
			_navigator.IntrusionDetectionPanelsExpandNode(true);
		}

		private IntrusionPanelFolder CreateTopLevelImportIntrusionPanelFolder()
		{
			IntrusionPanelFolder panelTopLevelImportFolder = new IntrusionPanelFolder();
			// Uses the same literal-separator timestamp format as the other top folders.
			panelTopLevelImportFolder.Title = string.Format(CoordinatorText.GetText(TextId.ImportedIntrusionPanelsFolderTitle), DateTime.Now.ToString(@"M\/d\/yyyy h\:m tt"));
			Builder.CoordinatorDataStore.IntrusionPanelFolderAdd(panelTopLevelImportFolder);
			return panelTopLevelImportFolder;
		}

		/// <summary>
		/// The folder ID before and after the store add is passed to the address book, and failures
		/// are recorded per entry.
		/// </summary>
		private void AddImportedIntrusionPanelFoldersToDatabase(AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookIntrusionPanelFolderInfo IntrusionPanelFolderInfo in addressBook.IntrusionFoldersImported)
			{
				try
				{
					if (!string.IsNullOrEmpty(IntrusionPanelFolderInfo.ErrorMessage))
					{
						continue;
					}
					int saveId = IntrusionPanelFolderInfo.IntrusionPanelFolder.Id;
					Builder.CoordinatorDataStore.IntrusionPanelFolderAdd(IntrusionPanelFolderInfo.IntrusionPanelFolder);
					addressBook.AdjustIntrusionPanelFolderIds(saveId, IntrusionPanelFolderInfo.IntrusionPanelFolder.Id);
				}
				catch (Exception ex)
				{
					CoordinatorLogging.LogWarning(string.Format(@"Failed to import Intrusion Panel Folder {0}", IntrusionPanelFolderInfo.IntrusionPanelFolder.Title));
					IntrusionPanelFolderInfo.ErrorMessage = ex.Message;
				}
			}
		}

		/// <summary>
		/// Intrusion panels whose folder is not found in the store, including panels whose folder
		/// failed to import, are placed under the top import folder.
		/// </summary>
		private void EnsureAllIntrusionPanelsHaveParentFolder(AddressBookImportedTreeNodes addressBook, IntrusionPanelFolder panelTopLevelImportFolder)
		{
			foreach (AddressBookIntrusionPanelInfo IntrusionPanelInfo in addressBook.IntrusionPanelsImported)
			{
				if (Builder.CoordinatorDataStore.IntrusionPanelFolderGet(IntrusionPanelInfo.IntrusionPanel.Folder.Id) == null)
				{
					IntrusionPanelInfo.IntrusionPanel.Folder.Id = panelTopLevelImportFolder.Id;
				}
			}
		}


		#endregion
		#endregion
	}
}

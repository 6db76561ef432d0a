/*
 * Writes the folders and items of an imported address book into the coordinator's data store and
 * navigation tree, and handles tree actions for intrusion panels and their areas. Network
 * switches, decoders, people count views and speakers are each imported in the same order. First a
 * dated top-level folder is created, then the imported folders are stored and their ids remapped.
 * Items whose parent folder is not stored are moved to the top-level folder, the items are stored,
 * and the top-level folder is added to the tree. Each add loop skips entries whose ErrorMessage is
 * already set and records the exception message there on failure, so one failing entry does not
 * stop the loop. People count views and parking zones get their camera lists rebuilt from the
 * imported devices by matching camera ids to slots.
 */
using System;
using System.Collections.Generic;


using System.Net.NetworkInformation;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
	public partial class CoordinatorNavigator
	{
		/// <summary>
		/// Stores each imported intrusion panel that has no earlier error. A panel carrying
		/// Settings XML is restored from that XML. A panel without Settings is connected
		/// synchronously instead.
		/// </summary>
		private void AddImportedIntrusionPanelsToDatabase(AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookIntrusionPanelInfo addressBookIntrusionPanelInfo in addressBook.IntrusionPanelsImported)
			{
				try
				{
					if (string.IsNullOrEmpty(addressBookIntrusionPanelInfo.ErrorMessage))
					{
						// The panel is added to the data store before its areas, sensors and
						// session id are taken from the XML, so those are attached to the
						// in-memory object afterwards.
						Builder.CoordinatorDataStore.IntrusionPanelAdd(addressBookIntrusionPanelInfo.IntrusionPanel);
						if (!string.IsNullOrEmpty(addressBookIntrusionPanelInfo.IntrusionPanel.Settings))
						{
							// Deserializes the Settings string as an IntrusionPanelStatusInfo.
							// When that yields null, the panel stays as added and, since the else
							// branch is not taken, is not connected either.
							IntrusionPanelStatusInfo intrusionPanelStatusInfo = (IntrusionPanelStatusInfo)XmlSerializerEx.GetObjectFromXml(typeof(IntrusionPanelStatusInfo), addressBookIntrusionPanelInfo.IntrusionPanel.Settings, string.Empty);
							if (intrusionPanelStatusInfo != null)
							{
								addressBookIntrusionPanelInfo.IntrusionPanel.Areas = intrusionPanelStatusInfo.Areas;
								addressBookIntrusionPanelInfo.IntrusionPanel.Sensors = intrusionPanelStatusInfo.Sensors;
								addressBookIntrusionPanelInfo.IntrusionPanel.SessionId = intrusionPanelStatusInfo.SessionId;
								// Each area and sensor is pointed back at its panel, so code that
								// holds only an area can reach the panel, as the area arm and
								// disarm handlers below do through intrusionArea.Panel.
								foreach (IntrusionArea intrusionArea in addressBookIntrusionPanelInfo.IntrusionPanel.Areas)
								{
									intrusionArea.Panel = addressBookIntrusionPanelInfo.IntrusionPanel;
								}
								foreach (IntrusionSensor intrusionSensor in addressBookIntrusionPanelInfo.IntrusionPanel.Sensors)
								{
									intrusionSensor.Panel = addressBookIntrusionPanelInfo.IntrusionPanel;
								}
							}
						}
						else
						{
							Builder.CoordinatorIntrusion.ConnectSync(addressBookIntrusionPanelInfo.IntrusionPanel);
						}
					}
				}
				catch (Exception ex)
				{
					// The warning names the panel title. The exception text goes into
					// ErrorMessage, which marks the entry as failed, and the loop moves on to the
					// next panel.
					CoordinatorLogging.LogWarning(string.Format(ResourceStrings.ImportIntrusionPanelFailed(), addressBookIntrusionPanelInfo.IntrusionPanel.Title));
					addressBookIntrusionPanelInfo.ErrorMessage = ex.Message;
				}
			}
		}

		/// <summary>
		/// The call order matters. Folders must be stored before the parent check, or every device
		/// would fall back to the top-level folder. Devices are stored only after their folder ids
		/// point at stored folders.
		/// </summary>
		private void ImportNetworkSwitchDevicesAndNetworkSwitchFolders(AddressBookImportedTreeNodes addressBook)
		{
			NetworkSwitchDeviceFolder networkSwitchDeviceFolder = this.CreateTopLevelImportNetworkSwitchFolder();
			// After the data store has given the new top-level folder its Id, that Id is passed to
			// AdjustNetworkSwitchFolderIds with -1 as the id to replace.
			addressBook.AdjustNetworkSwitchFolderIds(-1, networkSwitchDeviceFolder.Id);
			this.AddImportedNetworkSwitchFoldersToDatabase(addressBook);
			this.EnsureAllNetworkSwitchDevicesHaveParentFolder(addressBook, networkSwitchDeviceFolder);
			this.AddImportedNetworkSwitchDevicesToDatabase(addressBook);
			// The tree is updated once, from the top-level folder, after all folders and devices
			// are stored.
			this.NetworkSwitchFolderAddWithPanels(networkSwitchDeviceFolder);
			this._navigator.NetworkSwitchesExpandNode(true);
		}

		/// <summary>
		/// Creates and stores a new empty folder whose title combines the localized text with the
		/// current local time in the import date format, so each import gets its own folder.
		/// </summary>
		private NetworkSwitchDeviceFolder CreateTopLevelImportNetworkSwitchFolder()
		{
			NetworkSwitchDeviceFolder networkSwitchDeviceFolder = new NetworkSwitchDeviceFolder();
			networkSwitchDeviceFolder.Title = string.Format(CoordinatorText.GetText(TextId.ImportedNetworkSwitchesFolderTitle), DateTime.Now.ToString(ResourceStrings.ImportFolderDateFormat()));
			Builder.CoordinatorDataStore.NetworkSwitchDeviceFolderAdd(networkSwitchDeviceFolder);
			return networkSwitchDeviceFolder;
		}

		/// <summary>
		/// Stores each imported folder, then remaps references from its imported Id to the Id it
		/// carries after the add.
		/// </summary>
		private void AddImportedNetworkSwitchFoldersToDatabase(AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookNetworkSwitchFolderInfo addressBookNetworkSwitchFolderInfo in addressBook.NetworkSwitchFoldersImported)
			{
				try
				{
					if (string.IsNullOrEmpty(addressBookNetworkSwitchFolderInfo.ErrorMessage))
					{
						// The Id is read before the add because NetworkSwitchDeviceFolderAdd may
						// change it. If imported Id 7 becomes 42 once stored,
						// AdjustNetworkSwitchFolderIds(7, 42) is called.
						int id = addressBookNetworkSwitchFolderInfo.NetworkSwitchFolder.Id;
						Builder.CoordinatorDataStore.NetworkSwitchDeviceFolderAdd(addressBookNetworkSwitchFolderInfo.NetworkSwitchFolder);
						addressBook.AdjustNetworkSwitchFolderIds(id, addressBookNetworkSwitchFolderInfo.NetworkSwitchFolder.Id);
					}
				}
				catch (Exception ex)
				{
					CoordinatorLogging.LogWarning(string.Format(ResourceStrings.ImportNetworkSwitchFolderFailed(), addressBookNetworkSwitchFolderInfo.NetworkSwitchFolder.Title));
					addressBookNetworkSwitchFolderInfo.ErrorMessage = ex.Message;
				}
			}
		}

		/// <summary>
		/// Must run after the folders are stored. Any device whose folder id is not found in the
		/// data store is moved under the top-level import folder.
		/// </summary>
		private void EnsureAllNetworkSwitchDevicesHaveParentFolder(AddressBookImportedTreeNodes addressBook, NetworkSwitchDeviceFolder panelTopLevelImportFolder)
		{
			foreach (AddressBookNetworkSwitchDeviceInfo addressBookNetworkSwitchDeviceInfo in addressBook.NetworkSwitchDevicesImported)
			{
				if (Builder.CoordinatorDataStore.NetworkSwitchDeviceFolderGet(addressBookNetworkSwitchDeviceInfo.NetworkDevice.Folder.Id) == null)
				{
					addressBookNetworkSwitchDeviceInfo.NetworkDevice.Folder.Id = panelTopLevelImportFolder.Id;
				}
			}
		}

		/// <summary>
		/// Stores each device that has no earlier error. A failure is logged and kept in
		/// ErrorMessage.
		/// </summary>
		private void AddImportedNetworkSwitchDevicesToDatabase(AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookNetworkSwitchDeviceInfo addressBookNetworkSwitchDeviceInfo in addressBook.NetworkSwitchDevicesImported)
			{
				try
				{
					if (string.IsNullOrEmpty(addressBookNetworkSwitchDeviceInfo.ErrorMessage))
					{
						Builder.CoordinatorDataStore.NetworkSwitchDeviceAdd(addressBookNetworkSwitchDeviceInfo.NetworkDevice);
					}
				}
				catch (Exception ex)
				{
					CoordinatorLogging.LogWarning(string.Format(ResourceStrings.ImportNetworkSwitchDeviceFailed(), addressBookNetworkSwitchDeviceInfo.NetworkDevice.Title));
					addressBookNetworkSwitchDeviceInfo.ErrorMessage = ex.Message;
				}
			}
		}

		/// <summary>
		/// Follows the same ordered steps as the network switch import. User permissions are
		/// reapplied to all folders, devices and cameras after the decoders are stored and before
		/// the tree is updated.
		/// </summary>
		private void ImportDecodersAndDecoderFolders(AddressBookImportedTreeNodes addressBook)
		{
			DecoderFolder decoderFolder = this.CreateTopLevelImportDecoderFolder();
			// Replaces -1 with the Id the data store just gave the new top-level decoder folder.
			addressBook.AdjustDecoderFolderIds(-1, decoderFolder.Id);
			this.AddImportedDecoderFoldersToDatabase(addressBook);
			this.EnsureAllDecodersHaveParentFolder(addressBook, decoderFolder);
			this.AddImportedDecodersToDatabase(addressBook);
			Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
			this.DecoderFolderAddWithDecoders(decoderFolder);
			this._navigator.DecodersExpandNode(true);
		}

		private DecoderFolder CreateTopLevelImportDecoderFolder()
		{
			DecoderFolder decoderFolder = new DecoderFolder();
			decoderFolder.Title = string.Format(CoordinatorText.GetText(TextId.ImportedDecodersFolderTitle), DateTime.Now.ToString(ResourceStrings.ImportFolderDateFormat()));
			Builder.CoordinatorDataStore.DecoderFolderAdd(decoderFolder);
			return decoderFolder;
		}

		private void AddImportedDecoderFoldersToDatabase(AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookDecoderFolderInfo addressBookDecoderFolderInfo in addressBook.DecoderFoldersImported)
			{
				try
				{
					if (string.IsNullOrEmpty(addressBookDecoderFolderInfo.ErrorMessage))
					{
						// Captures the imported Id before DecoderFolderAdd, then passes both the
						// old Id and the stored Id to AdjustDecoderFolderIds.
						int id = addressBookDecoderFolderInfo.DecoderFolder.Id;
						Builder.CoordinatorDataStore.DecoderFolderAdd(addressBookDecoderFolderInfo.DecoderFolder);
						addressBook.AdjustDecoderFolderIds(id, addressBookDecoderFolderInfo.DecoderFolder.Id);
					}
				}
				catch (Exception ex)
				{
					CoordinatorLogging.LogWarning(string.Format(ResourceStrings.ImportDecoderFolderFailed(), addressBookDecoderFolderInfo.DecoderFolder.Title));
					addressBookDecoderFolderInfo.ErrorMessage = ex.Message;
				}
			}
		}

		/// <summary>
		/// A decoder whose ParentFolderId is not a stored decoder folder is reassigned to the
		/// top-level import folder. Folders must already be stored for this check to keep valid
		/// parents.
		/// </summary>
		private void EnsureAllDecodersHaveParentFolder(AddressBookImportedTreeNodes addressBook, DecoderFolder decoderTopLevelImportFolder)
		{
			foreach (AddressBookDecoderInfo addressBookDecoderInfo in addressBook.DecodersImported)
			{
				if (Builder.CoordinatorDataStore.DecoderFolderGet(addressBookDecoderInfo.DecoderImport.ParentFolderId) == null)
				{
					addressBookDecoderInfo.DecoderImport.ParentFolderId = decoderTopLevelImportFolder.Id;
				}
			}
		}

		/// <summary>
		/// Stores each decoder that has no earlier error. Failures are logged and recorded in
		/// ErrorMessage.
		/// </summary>
		private void AddImportedDecodersToDatabase(AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookDecoderInfo addressBookDecoderInfo in addressBook.DecodersImported)
			{
				try
				{
					if (string.IsNullOrEmpty(addressBookDecoderInfo.ErrorMessage))
					{
						Builder.CoordinatorDataStore.DecoderAdd(addressBookDecoderInfo.DecoderImport);
					}
				}
				catch (Exception ex)
				{
					CoordinatorLogging.LogWarning(string.Format(ResourceStrings.ImportDecoderFailed(), addressBookDecoderInfo.DecoderImport.Title));
					addressBookDecoderInfo.ErrorMessage = ex.Message;
				}
			}
		}

		/// <summary>
		/// Follows the same steps for people count views, except that their folders are identified
		/// by FolderId rather than Id.
		/// </summary>
		private void ImportPeopleCountViewandFolders(AddressBookImportedTreeNodes addressBook)
		{
			PeopleCountViewFolder peopleCountViewFolder = this.CreateTopLevelImportPeoplecountViewFolder();
			// Replaces -1 with the FolderId the new top-level folder received when stored.
			addressBook.AdjustPeopleCountViewFolderIds(-1, peopleCountViewFolder.FolderId);
			this.AddImportedPeopleCountViewFoldersToDatabase(addressBook);
			this.EnsureAllPeoleCountViewHaveParentFolder(addressBook, peopleCountViewFolder);
			this.AddImportedPeopleCountingViewToDatabase(addressBook);
			this.PeopleCountViewFolderAddWithPeopleCountView(peopleCountViewFolder);
			this._navigator.PeopleCountViewFolderExpandNode(true);
		}

		private PeopleCountViewFolder CreateTopLevelImportPeoplecountViewFolder()
		{
			PeopleCountViewFolder peopleCountViewFolder = new PeopleCountViewFolder();
			peopleCountViewFolder.Title = string.Format(CoordinatorText.GetText(TextId.ImportedPeopleCountViewsFolderTitle), DateTime.Now.ToString(ResourceStrings.ImportFolderDateFormat()));
			Builder.CoordinatorDataStore.PeopleCountViewFolderAdd(peopleCountViewFolder);
			return peopleCountViewFolder;
		}

		private void AddImportedPeopleCountViewFoldersToDatabase(AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookPeopleCountViewFolderInfo addressBookPeopleCountViewFolderInfo in addressBook.PeopleCountViewFoldersImported)
			{
				try
				{
					if (string.IsNullOrEmpty(addressBookPeopleCountViewFolderInfo.ErrorMessage))
					{
						// FolderId is read before PeopleCountViewFolderAdd and again after it, and
						// both values go to AdjustPeopleCountViewFolderIds.
						int folderId = addressBookPeopleCountViewFolderInfo.PeopleCountViewFolder.FolderId;
						Builder.CoordinatorDataStore.PeopleCountViewFolderAdd(addressBookPeopleCountViewFolderInfo.PeopleCountViewFolder);
						addressBook.AdjustPeopleCountViewFolderIds(folderId, addressBookPeopleCountViewFolderInfo.PeopleCountViewFolder.FolderId);
					}
				}
				catch (Exception ex)
				{
					CoordinatorLogging.LogWarning(string.Format(ResourceStrings.ImportPeopleCountViewFolderFailed(), addressBookPeopleCountViewFolderInfo.PeopleCountViewFolder.Title));
					addressBookPeopleCountViewFolderInfo.ErrorMessage = ex.Message;
				}
			}
		}

		/// <summary>
		/// A view whose Parent.FolderId is not a stored folder is moved under the top-level import
		/// folder.
		/// </summary>
		private void EnsureAllPeoleCountViewHaveParentFolder(AddressBookImportedTreeNodes addressBook, PeopleCountViewFolder pcTopLevelImportFolder)
		{
			foreach (AddressBookPeopleCountViewInfo addressBookPeopleCountViewInfo in addressBook.PeopleCountViewImported)
			{
				if (Builder.CoordinatorDataStore.PeopleCountViewFolderGet(addressBookPeopleCountViewInfo.PeopleCountView.Parent.FolderId) == null)
				{
					addressBookPeopleCountViewInfo.PeopleCountView.Parent.FolderId = pcTopLevelImportFolder.FolderId;
				}
			}
		}

		/// <summary>
		/// Each view's camera list is filled from the imported devices before the view is stored,
		/// so the stored view holds those cameras.
		/// </summary>
		private void AddImportedPeopleCountingViewToDatabase(AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookPeopleCountViewInfo addressBookPeopleCountViewInfo in addressBook.PeopleCountViewImported)
			{
				try
				{
					if (string.IsNullOrEmpty(addressBookPeopleCountViewInfo.ErrorMessage))
					{
						this.AdjustCameraIdsInPeopleCountView(addressBook, addressBookPeopleCountViewInfo);
						Builder.CoordinatorDataStore.PeopleCountViewAdd(addressBookPeopleCountViewInfo.PeopleCountView);
					}
				}
				catch (Exception ex)
				{
					CoordinatorLogging.LogWarning(string.Format(ResourceStrings.ImportPeopleCountViewFailed(), addressBookPeopleCountViewInfo.PeopleCountView.Title));
					addressBookPeopleCountViewInfo.ErrorMessage = ex.Message;
				}
			}
		}

		/// <summary>
		/// For each imported device, CameraIdsFromXml turns the device's CameraIdList into a map
		/// from camera id to slot. The view's own list is parsed the same way, once per device, and
		/// only its keys are used. A camera id found in both is resolved by FindCameraBySlot on
		/// that device. Example: the device maps 12 to slot 3 and the view lists 12, so the
		/// device's camera in slot 3 is appended to CameraList. An id matched by two devices adds a
		/// camera from each.
		/// </summary>
		public void AdjustCameraIdsInPeopleCountView(AddressBookImportedTreeNodes addressBook, AddressBookPeopleCountViewInfo viewInfo)
		{
			foreach (AddressBookDeviceInfo addressBookDeviceInfo in addressBook.DevicesImported)
			{
				Dictionary<int, int> slotsByCameraId = addressBook.CameraIdsFromXml(addressBookDeviceInfo.CameraIdList);
				foreach (int cameraId in addressBook.CameraIdsFromXml(viewInfo.cameraIdList).Keys)
				{
					if (slotsByCameraId.ContainsKey(cameraId))
					{
						int cameraSlot = slotsByCameraId[cameraId];
						Camera camera = this.FindCameraBySlot(addressBookDeviceInfo.Device, cameraSlot);
						if (camera != null)
						{
							// A slot with no camera on the device adds nothing and raises no
							// error.
							viewInfo.PeopleCountView.CameraList.Add(camera);
						}
					}
				}
			}
		}

		/// <summary>
		/// Follows the same steps for speakers, plus a final pass that connects each stored speaker
		/// and saves it again with IsConnected set.
		/// </summary>
		private void ImportSpeakersAndFolders(AddressBookImportedTreeNodes addressBook)
		{
			SpeakerFolder speakerFolder = this.CreateTopLevelImportSpeakerFolder();
			// Replaces -1 with the Id of the newly stored top-level speaker folder.
			addressBook.AdjustSpeakerFolderIds(-1, speakerFolder.Id);
			this.AddImportedSpeakerFoldersToDatabase(addressBook);
			this.EnsureAllSpeakersHaveParentFolder(addressBook, speakerFolder);
			this.AddImportedSpeakersToDatabase(addressBook);
			this.UpdateImportedSpeakers(addressBook);
			this.SpeakerFolderAddWithSpeakers(speakerFolder);
			this._navigator.SpeakersExpandNode(true);
		}

		private SpeakerFolder CreateTopLevelImportSpeakerFolder()
		{
			SpeakerFolder speakerFolder = new SpeakerFolder();
			speakerFolder.Title = string.Format(CoordinatorText.GetText(TextId.ImportedSpeakersFolderTitle), DateTime.Now.ToString(ResourceStrings.ImportFolderDateFormat()));
			Builder.CoordinatorDataStore.SpeakerFolderAdd(speakerFolder);
			return speakerFolder;
		}

		private void AddImportedSpeakerFoldersToDatabase(AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookSpeakerFolderInfo addressBookSpeakerFolderInfo in addressBook.SpeakerFoldersImported)
			{
				try
				{
					if (string.IsNullOrEmpty(addressBookSpeakerFolderInfo.ErrorMessage))
					{
						// The imported Id is kept so it can be remapped to the Id that
						// SpeakerFolderAdd leaves on the folder.
						int id = addressBookSpeakerFolderInfo.SpeakerFolder.Id;
						Builder.CoordinatorDataStore.SpeakerFolderAdd(addressBookSpeakerFolderInfo.SpeakerFolder);
						addressBook.AdjustSpeakerFolderIds(id, addressBookSpeakerFolderInfo.SpeakerFolder.Id);
					}
				}
				catch (Exception ex)
				{
					CoordinatorLogging.LogWarning(string.Format(ResourceStrings.ImportSpeakerFolderFailed(), addressBookSpeakerFolderInfo.SpeakerFolder.Title));
					addressBookSpeakerFolderInfo.ErrorMessage = ex.Message;
				}
			}
		}

		/// <summary>
		/// A speaker whose Folder.Id is not a stored speaker folder is moved under the top-level
		/// import folder.
		/// </summary>
		private void EnsureAllSpeakersHaveParentFolder(AddressBookImportedTreeNodes addressBook, SpeakerFolder spTopLevelImportFolder)
		{
			foreach (AddressBookSpeakerInfo addressBookSpeakerInfo in addressBook.SpeakersImported)
			{
				if (Builder.CoordinatorDataStore.SpeakerFolderGet(addressBookSpeakerInfo.Speaker.Folder.Id) == null)
				{
					addressBookSpeakerInfo.Speaker.Folder.Id = spTopLevelImportFolder.Id;
				}
			}
		}

		/// <summary>
		/// Stores each speaker that has no earlier error. A failed add sets ErrorMessage, which
		/// also makes UpdateImportedSpeakers skip that speaker.
		/// </summary>
		private void AddImportedSpeakersToDatabase(AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookSpeakerInfo addressBookSpeakerInfo in addressBook.SpeakersImported)
			{
				try
				{
					if (string.IsNullOrEmpty(addressBookSpeakerInfo.ErrorMessage))
					{
						Builder.CoordinatorDataStore.SpeakerAdd(addressBookSpeakerInfo.Speaker);
					}
				}
				catch (Exception ex)
				{
					CoordinatorLogging.LogWarning(string.Format(ResourceStrings.ImportSpeakerFailed(), addressBookSpeakerInfo.Speaker.Title));
					addressBookSpeakerInfo.ErrorMessage = ex.Message;
				}
			}
		}

		/// <summary>
		/// Must run after AddImportedSpeakersToDatabase. IsConnected is set to true whenever
		/// ConnectSync returns without throwing, and the speaker is then saved with SpeakerUpdate.
		/// If ConnectSync throws, the flag is not set and the error is recorded.
		/// </summary>
		private void UpdateImportedSpeakers(AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookSpeakerInfo addressBookSpeakerInfo in addressBook.SpeakersImported)
			{
				try
				{
					if (string.IsNullOrEmpty(addressBookSpeakerInfo.ErrorMessage))
					{
						Builder.CoordinatorHal.ConnectSync(addressBookSpeakerInfo.Speaker);
						addressBookSpeakerInfo.Speaker.IsConnected = true;
						Builder.CoordinatorDataStore.SpeakerUpdate(addressBookSpeakerInfo.Speaker);
					}
				}
				catch (Exception ex)
				{
					// Reuses the speaker import failure text, so a failed connect is reported the
					// same way as a failed add.
					CoordinatorLogging.LogWarning(string.Format(ResourceStrings.ImportSpeakerFailed(), addressBookSpeakerInfo.Speaker.Title));
					addressBookSpeakerInfo.ErrorMessage = ex.Message;
				}
			}
		}

		/// <summary>
		/// Parking zones have no import folder step. Each zone is stored and added to the tree
		/// under the parking zone root node, then the branch is expanded.
		/// </summary>
		private void ImportParkingZoneandFolders(AddressBookImportedTreeNodes addressBook)
		{
			this.AddImportedParkingZoneToDatabase(addressBook);
			this._navigator.ParkingZoneExpandNode(true);
		}

		private void AddImportedParkingZoneToDatabase(AddressBookImportedTreeNodes addressBook)
		{
			foreach (AddressBookParkingZoneInfo addressBookParkingZoneInfo in addressBook.ParkingZoneImported)
			{
				try
				{
					if (string.IsNullOrEmpty(addressBookParkingZoneInfo.ErrorMessage))
					{
						// Camera entries are built before ParkingZoneAdd so they are stored with
						// the zone.
						this.AdjustCameraIdsInParkingZone(addressBook, addressBookParkingZoneInfo);
						Builder.CoordinatorDataStore.ParkingZoneAdd(addressBookParkingZoneInfo.ParkingZone);
						// The tree node goes directly under treeNodeParkingZone. If the store
						// throws, this line is not reached and no node is added.
						this._navigator.ParkingZoneAdd(addressBookParkingZoneInfo.ParkingZone, this.treeNodeParkingZone, true);
					}
				}
				catch (Exception ex)
				{
					CoordinatorLogging.LogWarning(string.Format(ResourceStrings.ImportParkingZoneFailed(), addressBookParkingZoneInfo.ParkingZone.Title));
					addressBookParkingZoneInfo.ErrorMessage = ex.Message;
				}
			}
		}

		/// <summary>
		/// Works like the people count variant, but ParkingCameraIdFromXml maps each camera id to
		/// an entry flag. For each imported device, a camera id present in both maps is resolved to
		/// the camera in the device's matching slot and wrapped in a ParkingCamera. Example: the
		/// device maps 12 to slot 3 and the zone maps 12 to 1, so the slot-3 camera is added as an
		/// entry camera, while a value of 0 would make it a non-entry camera.
		/// </summary>
		public void AdjustCameraIdsInParkingZone(AddressBookImportedTreeNodes addressBook, AddressBookParkingZoneInfo viewInfo)
		{
			foreach (AddressBookDeviceInfo addressBookDeviceInfo in addressBook.DevicesImported)
			{
				Dictionary<int, int> slotsByCameraId = addressBook.CameraIdsFromXml(addressBookDeviceInfo.CameraIdList);
				Dictionary<int, int> parkingCameraValues = addressBook.ParkingCameraIdFromXml(viewInfo.parkingCameraIdList);
				foreach (int cameraId in parkingCameraValues.Keys)
				{
					if (slotsByCameraId.ContainsKey(cameraId))
					{
						int entryCameraValue = parkingCameraValues[cameraId];
						int cameraSlot = slotsByCameraId[cameraId];
						Camera camera = this.FindCameraBySlot(addressBookDeviceInfo.Device, cameraSlot);
						if (camera != null)
						{
							ParkingCamera parkingCamera = new ParkingCamera();
							parkingCamera.Camera = camera;
							parkingCamera.Camera.Id = camera.Id;
							// Convert.ToBoolean on an int gives true for any non-zero value, so 2
							// also marks an entry camera.
							parkingCamera.IsEntryCamera = Convert.ToBoolean(entryCameraValue);
							// ViewId becomes the zone id stored on the camera entry. A value
							// Convert.ToInt32 cannot convert throws, and the whole zone is then
							// marked as failed in AddImportedParkingZoneToDatabase.
							parkingCamera.ParkingZoneId = Convert.ToInt32(viewInfo.ViewId);
							viewInfo.ParkingZone.ParkingCameras.Add(parkingCamera);
						}
					}
				}
			}
		}

		/// <summary>
		/// Ignores nodes that are null or whose Tag is not an IntrusionArea. Otherwise it moves the
		/// viewer to the next available tab before opening the maps.
		/// </summary>
		public void Navigator_IntrusionAreaDoubleClicked(TreeNode node)
		{
			if (node != null)
			{
				IntrusionArea intrusionArea = node.Tag as IntrusionArea;
				if (intrusionArea != null)
				{
					Builder.CoordinatorViewer.SwitchToNextAvailableTab();
					this.OpenMap(intrusionArea);
				}
			}
		}

		/// <summary>
		/// Opens each map containing the area that the user may access. The wait cursor is set, and
		/// Application.DoEvents lets the UI repaint before the map lookups run.
		/// </summary>
		private void OpenMap(IntrusionArea area)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				Application.DoEvents();
				foreach (Map map in Builder.CoordinatorMap.GetMapsContainingDto(area))
				{
					// A map the user may not open is skipped, and the remaining accessible maps
					// are still opened.
					if (!Builder.CoordinatorNavigator.IsMapAccessibleToUser(map))
					{
						continue;
					}
					Builder.CoordinatorViewer.MapAdd(map);
				}
			}
			catch (Exception ex)
			{
				// On failure the cursor is restored and the error text is shown as a status
				// message on the main form. Maps added before the exception stay open.
				Cursor.Current = Cursors.Default;
				Builder.FormMain.ShowStatusMessageError(string.Format(ResourceStrings.OpenMapFailed(), ex.Message));
			}
		}

		/// <summary>
		/// Returns null when no parent is given or the dialog is not confirmed. Otherwise it builds
		/// a panel from the dialog fields and hands it to IntrusionPanelAddPanelSilently, which may
		/// still return null.
		/// </summary>
		public TreeNode IntrusionPanelAddPanelManually(TreeNode parentNode)
		{
			TreeNode result;
			if (parentNode == null)
			{
				result = null;
			}
			else
			{
				using (FormAccessControlPanelProperties formAccessControlPanelProperties = new FormAccessControlPanelProperties(parentNode))
				{
					if (formAccessControlPanelProperties.ShowDialog() != DialogResult.OK)
					{
						result = null;
					}
					else
					{
						IntrusionPanel intrusionPanel = new IntrusionPanel();
						intrusionPanel.Title = formAccessControlPanelProperties.PanelTitle;
						intrusionPanel.IPAddress = formAccessControlPanelProperties.PanelAddress;
						intrusionPanel.Port = formAccessControlPanelProperties.PanelPort;
						intrusionPanel.UserName = formAccessControlPanelProperties.UserName;
						intrusionPanel.Password = formAccessControlPanelProperties.Password;
						intrusionPanel.UseSsl = formAccessControlPanelProperties.UseSsl;
						intrusionPanel.Model = ResourceStrings.IntrusionPanelDefaultModel();
						// With PhysicalAddress.None as the MAC, the device manager step in
						// IntrusionPanelAddPanelSilently is skipped for manually added panels.
						intrusionPanel.MacAddress = PhysicalAddress.None;
						// Under the intrusion panel root node the panel gets no folder. Under any
						// other node the folder is the node's Tag, or null when that Tag is not an
						// IntrusionPanelFolder.
						intrusionPanel.Folder = parentNode != this.treeNodeInstrusionPanels ? parentNode.Tag as IntrusionPanelFolder : null;
						result = this.IntrusionPanelAddPanelSilently(parentNode, intrusionPanel);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Shared by manual and discovery adds. The folder for the permission check is taken from
		/// the parent node before a null parent is replaced by the root node. The user name must
		/// start with "admin", ignoring case: "Administrator" passes, while "operator" shows a
		/// warning and returns null without storing anything.
		/// </summary>
		private TreeNode IntrusionPanelAddPanelSilently(TreeNode parentNode, IntrusionPanel panel)
		{
			IntrusionPanelFolder intrusionPanelFolder = this._navigator.IntrusionPanelFolderGet(parentNode);
			TreeNode result;
			if (!this.IsUserAuthorizedToAddIntrusionPanel(intrusionPanelFolder))
			{
				result = null;
			}
			else
			{
				if (parentNode == null)
				{
					parentNode = this.treeNodeInstrusionPanels;
				}
				if (!panel.UserName.StartsWith("admin", StringComparison.InvariantCultureIgnoreCase))
				{
					MessageBox.Show(CoordinatorText.GetText(TextId.IntrusionPanelAdminUserRequired), CoordinatorText.GetText(TextId.Warning), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					result = null;
				}
				else
				{
					// Stores the panel and then connects it, so the panel is in the data store
					// even if the connection leaves it offline.
					Builder.CoordinatorDataStore.IntrusionPanelAdd(panel);
					Builder.CoordinatorIntrusion.ConnectSync(panel);
					TreeNode treeNode = this.Navigator.IntrusionPanelAdd(parentNode, panel, false, true);
					this._navigator.SelectedNode = treeNode;
					if (parentNode.Tag is IntrusionPanelFolder)
					{
						(parentNode.Tag as IntrusionPanelFolder).Panels.Add(panel);
					}
					// Permissions are reapplied after the panel has joined its folder, so the new
					// panel is included.
					Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
					Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, panel.IPAddress, CoordinatorText.GetText(TextId.AuditIntrusionPanelAdded));
					if (panel.MacAddress != null && panel.MacAddress != PhysicalAddress.None)
					{
						Builder.CoordinatorNavigator.AddIntrusionPanelToDeviceManager(panel);
					}
					// In standalone mode an online panel starts notifications, passing all
					// intrusion panels from the data store rather than only this one.
					if (Builder.CoordinatorDataStore.Settings.Machine.IsStandaloneMode && panel.IsOnline)
					{
						Builder.CoordinatorServer.NotificationProcessor.NotificationsStartIntrusion(Builder.CoordinatorDataStore.IntrusionPanels);
					}
					// Each area of the panel gets its Panel reference set to this panel before the
					// node is returned.
					foreach (IntrusionArea intrusionArea in panel.Areas)
					{
						intrusionArea.Panel = panel;
					}
					result = treeNode;
				}
			}
			return result;
		}

		/// <summary>
		/// Discovery adds go through the same checks as manual adds, including the admin user name
		/// rule.
		/// </summary>
		public TreeNode IntrusionPanelAddPanelViaDiscovery(TreeNode parentNode, IntrusionPanel panel)
		{
			return this.IntrusionPanelAddPanelSilently(parentNode, panel);
		}

		/// <summary>
		/// Adds an existing panel to the tree after an access check. Configuration is retrieved
		/// only when the connect leaves the panel online. Area back-references and the folder's
		/// panel list are updated only when the parent node's Tag is an IntrusionPanelFolder.
		/// </summary>
		private TreeNode IntrusionPanelAdd(TreeNode parentNode, IntrusionPanel panel)
		{
			TreeNode result;
			if (!this.IsIntrusionPanelAccessibleToUser(panel))
			{
				result = null;
			}
			else
			{
				if (parentNode == null)
				{
					parentNode = this.treeNodeInstrusionPanels;
				}
				Builder.CoordinatorIntrusion.ConnectSync(panel);
				if (panel.IsOnline)
				{
					Builder.CoordinatorIntrusion.ConfigurationPanelRetrieve(panel);
				}
				TreeNode treeNode = this.Navigator.IntrusionPanelAdd(parentNode, panel, false, true);
				parentNode.ExpandAll();
				this._navigator.SelectedNode = treeNode;
				if (parentNode.Tag is IntrusionPanelFolder)
				{
					IntrusionPanelFolder intrusionPanelFolder = parentNode.Tag as IntrusionPanelFolder;
					foreach (IntrusionArea intrusionArea in panel.Areas)
					{
						intrusionArea.Panel = panel;
					}
					intrusionPanelFolder.Panels.Add(panel);
				}
				result = treeNode;
			}
			return result;
		}

		/// <summary>
		/// ConnectSync runs first, but the rest happens only in standalone mode. An offline result
		/// clears the wait cursor and status text and shows a message naming the panel. An online
		/// result retrieves configuration, starts notifications for this single panel, refreshes
		/// and selects the node, and saves the panel.
		/// </summary>
		public void Navigator_IntrusionPanelConnect(TreeNode node)
		{
			IntrusionPanel intrusionPanel = node.Tag as IntrusionPanel;
			if (intrusionPanel != null)
			{
				Builder.CoordinatorIntrusion.ConnectSync(intrusionPanel);
				if (Builder.CoordinatorSettings.Machine.IsStandaloneMode)
				{
					if (!intrusionPanel.IsOnline)
					{
						this.UseWaitCursor = false;
						Builder.FormMain.ShowStatusMessage(string.Empty);
						string message = string.Format(CoordinatorText.GetText(TextId.IntrusionPanelNotConnected), intrusionPanel.Title);
						string caption = CoordinatorText.GetText(TextId.ConnectionFailed);
						MessageBox.Show(message, caption);
					}
					else
					{
						Builder.CoordinatorIntrusion.ConfigurationPanelRetrieve(intrusionPanel);
						if (Builder.CoordinatorDataStore.Settings.Machine.IsStandaloneMode && intrusionPanel.IsOnline)
						{
							List<IntrusionPanel> list = new List<IntrusionPanel>
							{
								intrusionPanel
							};
							Builder.CoordinatorServer.NotificationProcessor.NotificationsStartIntrusion(list);
						}
						// The tree node is refreshed from the panel before it is expanded, and the
						// data store update comes last.
						this.Navigator.IntrusionPanelUpdate(node, intrusionPanel);
						node.Expand();
						this._navigator.SelectedNode = node;
						Builder.CoordinatorDataStore.IntrusionPanelUpdate(intrusionPanel);
					}
				}
			}
		}

		/// <summary>
		/// Like Navigator_IntrusionPanelConnect, but with no offline message, expansion or
		/// selection. Configuration retrieval is attempted whatever the connect result.
		/// </summary>
		public void Navigator_IntrusionPanelConnectPing(TreeNode node)
		{
			IntrusionPanel intrusionPanel = node.Tag as IntrusionPanel;
			if (intrusionPanel != null)
			{
				Builder.CoordinatorIntrusion.ConnectSync(intrusionPanel);
				if (Builder.CoordinatorSettings.Machine.IsStandaloneMode)
				{
					Builder.CoordinatorIntrusion.ConfigurationPanelRetrieve(intrusionPanel);
					if (Builder.CoordinatorDataStore.Settings.Machine.IsStandaloneMode && intrusionPanel.IsOnline)
					{
						List<IntrusionPanel> list = new List<IntrusionPanel>
						{
							intrusionPanel
						};
						Builder.CoordinatorServer.NotificationProcessor.NotificationsStartIntrusion(list);
					}
					this.Navigator.IntrusionPanelUpdate(node, intrusionPanel);
					Builder.CoordinatorDataStore.IntrusionPanelUpdate(intrusionPanel);
				}
			}
		}

		/// <summary>
		/// Calls ArmAll with ArmAway for the panel in the node's Tag, then records the panel title
		/// in the audit history.
		/// </summary>
		public void Navigator_IntrusionPanelArmAway(TreeNode node)
		{
			IntrusionPanel intrusionPanel = node.Tag as IntrusionPanel;
			Builder.CoordinatorIntrusion.ArmAll(intrusionPanel, ArmActionType.ArmAway);
			Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, intrusionPanel.Title, CoordinatorText.GetText(TextId.AuditArmAway));
		}

		public void Navigator_IntrusionPanelArmStay(TreeNode node)
		{
			IntrusionPanel intrusionPanel = node.Tag as IntrusionPanel;
			Builder.CoordinatorIntrusion.ArmAll(intrusionPanel, ArmActionType.ArmStay);
			Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, intrusionPanel.Title, CoordinatorText.GetText(TextId.AuditArmStay));
		}

		/// <summary>
		/// Arms one area through the panel it refers to. It relies on Panel having been set, as the
		/// import and add paths above do.
		/// </summary>
		public void Navigator_IntrusionDetectionAreaArmAway(TreeNode node)
		{
			IntrusionArea intrusionArea = node.Tag as IntrusionArea;
			Builder.CoordinatorIntrusion.Arm(intrusionArea.Panel, intrusionArea, ArmActionType.ArmAway);
		}

		public void Navigator_IntrusionDetectionAreaArmStay(TreeNode node)
		{
			IntrusionArea intrusionArea = node.Tag as IntrusionArea;
			Builder.CoordinatorIntrusion.Arm(intrusionArea.Panel, intrusionArea, ArmActionType.ArmStay);
			Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, intrusionArea.Title, CoordinatorText.GetText(TextId.AuditArmStay));
		}

		/// <summary>
		/// Disarms the area on its panel and records the area title in the audit history.
		/// </summary>
		public void Navigator_IntrusionDetectionAreaDisam(TreeNode node)
		{
			IntrusionArea intrusionArea = node.Tag as IntrusionArea;
			Builder.CoordinatorIntrusion.Disarm(intrusionArea.Panel, intrusionArea);
			Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, intrusionArea.Title, CoordinatorText.GetText(TextId.AuditDisarm));
		}

		/// <summary>
		/// Nodes whose Tag is not an IntrusionArea are ignored.
		/// </summary>
		public void Navigator_IntrusionAreaShowInMap(TreeNode node)
		{
			IntrusionArea intrusionArea = node.Tag as IntrusionArea;
			if (intrusionArea != null)
			{
				Builder.CoordinatorMap.IntrusionArea_ShowInMap(intrusionArea);
			}
		}
	}
}

/*
 * Builds the navigator tree entries for digital outputs, and handles device and intrusion sensor
 * markers on maps: adding them, wiring their mouse and context-menu events, deleting them, and
 * highlighting related markers. Digital outputs are grouped by CameraSlot: -1 means the output
 * belongs to the device itself, and any other value ties it to the camera with that slot. Each
 * Device_ and IntrusionSensor_ marker path follows the same order: AddToMap creates the marker,
 * BindEventHandlers attaches handlers and fills Text/Tag from the data store, and context-menu
 * Opening sets item visibility before a click handler acts. Intrusion sensor menu actions depend
 * on the _markerIntrusionSensor field, which the Opening handler sets. CurrentStatusChanged keeps
 * sensor markers on every open map control up to date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
	/// <summary>
	/// Methods related to <see cref="Map"/>(s), <see cref="Marker"/>(s),
	/// which encapsulate various TruNavigator features.
	/// </summary>
	public partial class CoordinatorMap
	{
		#region Methods
		#region Navigator

		/// <summary>
		/// Entry point for building a device's digital output folders in the navigator. It adds a
		/// folder under the device node for its own outputs, then one under each camera, panoramic,
		/// multi-view and thermal camera for its slot-bound outputs. Last, it refreshes each
		/// output's image from the current map.
		/// </summary>
		void Navigator_AddDigitalOutputsToDeviceAndCameras(Device device)
		{
			if (device == null)
				return;

			// Only add the device digital outputs if there are some to add ..
			if (device.DigitalOutputs.Count == 0)
				return;
			Navigator_AddDigitalOutput(device);

			// Only add the camera digital outputs if there are some to add ..
			foreach (Camera camera in device.Cameras)
				Navigator_AddDigitalOutput(camera);
			foreach (CameraPanoramic cameraPanoramic in device.PanoramicCameras)
				Navigator_AddDigitalOutput(cameraPanoramic);
			foreach (CameraMultiViewer cameraMultiViewer in device.MultiViewCameras)
				Navigator_AddDigitalOutput(cameraMultiViewer);
			foreach (CameraThermal cameraThermal in device.ThermalCameras)
				Navigator_AddDigitalOutput(cameraThermal);

			foreach (DigitalOutput digitalOutput in device.DigitalOutputs)
				Navigator_SetDigitalOutputImage(digitalOutput);
		}

		/// <summary>
		/// Outputs with CameraSlot -1 belong to the device itself rather than to any camera. If
		/// there are none, or the device has no tree node, no folder is created, so empty folders
		/// never appear.
		/// </summary>
		void Navigator_AddDigitalOutput(Device device)
		{
			List<DigitalOutput> digitalOutputs = device.DigitalOutputs.
				FindAll(o => (o.CameraSlot == -1));
			if (digitalOutputs.Count == 0)
				return;
			TreeNode node = _formMapConfigure.MapNavigator.FindDeviceTreeNode(device);
			if (node == null)
				return;
			TreeNode parentFolder = _formMapConfigure.MapNavigator.AddDigitalOutputsNode(node);
			foreach (DigitalOutput digitalOutput in digitalOutputs)
				Navigator_AddDigitalOutput(parentFolder, digitalOutput, -1);
		}

		/// <summary>
		/// Takes the outputs from the camera's owning device whose CameraSlot equals this camera's
		/// Slot. For example, with device outputs in slots -1, 0 and 1, a camera in slot 1 gets
		/// only the slot-1 output.
		/// </summary>
		void Navigator_AddDigitalOutput(Camera camera)
		{
			List<DigitalOutput> digitalOutputs = camera.Device.DigitalOutputs.
				FindAll(o => o.CameraSlot == camera.Slot);
			if (digitalOutputs.Count == 0)
				return;
			TreeNode node = _formMapConfigure.MapNavigator.FindCameraTreeNode(camera);
			if (node == null)
				return;
			TreeNode parentFolder = _formMapConfigure.MapNavigator.AddDigitalOutputsNode(node);
			foreach (DigitalOutput digitalOutput in digitalOutputs)
				Navigator_AddDigitalOutput(parentFolder, digitalOutput, camera.Slot);
		}

		/// <summary>
		/// Collects outputs across all child cameras of the panoramic camera (see
		/// Navigator_GetDitigalOutputs) and puts them in one folder under the panoramic camera's
		/// own node. The nodes are added directly, with no slot check.
		/// </summary>
		void Navigator_AddDigitalOutput(CameraPanoramic cameraPanoramic)
		{
			List<DigitalOutput> digitalOutputs = Navigator_GetDitigalOutputs(cameraPanoramic);
			if (digitalOutputs.Count == 0)
				return;
			TreeNode node = _formMapConfigure.MapNavigator.FindDeviceTreeNode(cameraPanoramic);
			if (node == null)
				return;
			TreeNode parentFolder = _formMapConfigure.MapNavigator.AddDigitalOutputsNode(node);
			foreach (DigitalOutput digitalOutput in digitalOutputs)
				_formMapConfigure.MapNavigator.AddDigitalOutputNode(parentFolder, digitalOutput);
		}

		/// <summary>
		/// With no map loaded, the image is left unchanged.
		/// </summary>
		void Navigator_SetDigitalOutputImage(DigitalOutput digitalOutput)
		{
			// Set the digital output image depending on whether the digital output is on a map or not.
			if (_formMapConfigure.Map != null)
			{
				MarkerDigitalOutput marker = _formMapConfigure.Map.Markers.
					GetMarkerContainingDto(digitalOutput) as MarkerDigitalOutput;
				// Index 122 is used when no marker on the current map holds this output, and 123
				// when one does.
				int index = (marker == null) ? 122 : 123;
				_formMapConfigure.MapNavigator.DigitalOutputSetImage(digitalOutput, index);
			}
		}

		/// <summary>
		/// Joins the outputs of every child camera slot, taken from the parent device. For example,
		/// child cameras in slots 2 and 3, with device outputs in slots -1, 2, 3 and 5, give the
		/// outputs for slots 2 and 3, in child camera order.
		/// </summary>
		List<DigitalOutput> Navigator_GetDitigalOutputs(CameraPanoramic cameraPanoramic)
		{
			List<DigitalOutput> digitalOutputs = new List<DigitalOutput>();
			foreach (Camera camera in cameraPanoramic.Cameras)
			{
				digitalOutputs.AddRange(cameraPanoramic.ParentDevice.DigitalOutputs.
					FindAll(o => o.CameraSlot == camera.Slot));
			}
			return digitalOutputs;
		}

		/// <summary>
		/// The slot check skips an output that doesn't match the folder's owner. Callers pass -1
		/// for a device folder and camera.Slot for a camera folder.
		/// </summary>
		void Navigator_AddDigitalOutput(TreeNode parentFolder, DigitalOutput digitalOutput, int cameraSlot)
		{
			if (parentFolder == null)
				return;
			if (digitalOutput == null)
				return;
			if (digitalOutput.CameraSlot != cameraSlot)
				return;
			_formMapConfigure.MapNavigator.AddDigitalOutputNode(parentFolder, digitalOutput);
		}

		/// <summary>
		/// Works the same way as the panoramic overload: one folder under the multi-viewer's node,
		/// holding the outputs of all its child camera slots.
		/// </summary>
		void Navigator_AddDigitalOutput(CameraMultiViewer cameraMultiViewer)
		{
			List<DigitalOutput> digitalOutputs = Navigator_GetDitigalOutputs(cameraMultiViewer);
			if (digitalOutputs.Count == 0)
				return;
			TreeNode node = _formMapConfigure.MapNavigator.FindDeviceTreeNode(cameraMultiViewer);
			if (node == null)
				return;
			TreeNode parentFolder = _formMapConfigure.MapNavigator.AddDigitalOutputsNode(node);
			foreach (DigitalOutput digitalOutput in digitalOutputs)
				_formMapConfigure.MapNavigator.AddDigitalOutputNode(parentFolder, digitalOutput);
		}

		List<DigitalOutput> Navigator_GetDitigalOutputs(CameraMultiViewer cameraMultiViewer)
		{
			List<DigitalOutput> digitalOutputs = new List<DigitalOutput>();
			foreach (Camera camera in cameraMultiViewer.Cameras)
			{
				digitalOutputs.AddRange(cameraMultiViewer.ParentDevice.DigitalOutputs.
					FindAll(o => o.CameraSlot == camera.Slot));
			}
			return digitalOutputs;
		}

		/// <summary>
		/// Works the same way as the panoramic overload, but for thermal cameras and their child
		/// camera slots.
		/// </summary>
		void Navigator_AddDigitalOutput(CameraThermal cameraThermal)
		{
			List<DigitalOutput> digitalOutputs = Navigator_GetDitigalOutputs(cameraThermal);
			if (digitalOutputs.Count == 0)
				return;
			TreeNode node = _formMapConfigure.MapNavigator.FindDeviceTreeNode(cameraThermal);
			if (node == null)
				return;
			TreeNode parentFolder = _formMapConfigure.MapNavigator.AddDigitalOutputsNode(node);
			foreach (DigitalOutput digitalOutput in digitalOutputs)
				_formMapConfigure.MapNavigator.AddDigitalOutputNode(parentFolder, digitalOutput);
		}

		List<DigitalOutput> Navigator_GetDitigalOutputs(CameraThermal cameraThermal)
		{
			List<DigitalOutput> digitalOutputs = new List<DigitalOutput>();
			foreach (Camera camera in cameraThermal.Cameras)
			{
				digitalOutputs.AddRange(cameraThermal.ParentDevice.DigitalOutputs.
					FindAll(o => o.CameraSlot == camera.Slot));
			}
			return digitalOutputs;
		}

		#endregion Navigator

		#region Device

		/// <summary>
		/// If the map already shows this device, nothing happens, so a device has at most one
		/// marker per map. The new marker is placed at the current mouse cursor position.
		/// </summary>
		public void Device_AddToMap(MapControl mapControl, Device device)
		{
			if (mapControl.ContainsDto(device))
				return;
			MarkerDevice marker = new MarkerDevice
			{
				Id   = device.Id,
				Text = String.Format(Strings.DeviceMarkerTitleFormat, device.Title)
			};
			mapControl.MarkerAddNew(marker, Cursor.Position);
		}

		/// <summary>
		/// Handlers are attached before the data store lookup, so they are still bound when the
		/// device can't be found. In that case the marker keeps the text it already had and gets no
		/// Tag.
		/// </summary>
		void Device_BindEventHandlers(MarkerDevice marker)
		{
			marker.MarkerMouseDown     += Device_MarkerMouseDown;
			marker.MarkerMouseUp       += Device_MarkerMouseUp;
			marker.contextMenuStrip.CustomContextMenuOpening += Device_ContextMenuStrip_Opening;
			marker.toolStripMenuItemDelete.Click += Device_ToolStripMenuItemDelete_Click;

			Device device = Builder.CoordinatorDataStore.GetDevice(marker.Id);
			if (device == null)
				return;
			marker.Text         = device.Title;
			marker.Tag          = device;
			// Marks the device in the navigator as placed on a map. The delete handler sets image
			// 14 again once the marker is removed.
			_formMapConfigure.MapNavigator.DeviceSetImage(marker.Tag as Device, 15);
		}

		/// <summary>
		/// A marker's context menu is opened from a child control of the marker, so
		/// SourceControl.Parent leads back to the MarkerDevice.
		/// </summary>
		MarkerDevice Device_GetMarkerForToolStripItem(ToolStripMenuItem item)
		{
			return ((item.Owner as ContextMenuStrip).SourceControl.Parent) as MarkerDevice;
		}

		void Device_MarkerMouseDown(Marker marker, MouseEventArgs e)
		{
			// The comparison is against the full modifier set, so Alt combined with Ctrl or Shift
			// does not highlight.
			if (Control.ModifierKeys != Keys.Alt)
				return;
			Device_HighlightMarkersRelatedTo(marker as MarkerDevice, true);
		}

		/// <summary>
		/// Clears the highlight whatever keys are held, so releasing the mouse after letting go of
		/// Alt still removes it.
		/// </summary>
		void Device_MarkerMouseUp(Marker marker, MouseEventArgs e)
		{
			Device_HighlightMarkersRelatedTo(marker as MarkerDevice, false);
		}

		void Device_ContextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			MarkerDevice marker = GetMarkerOwningContextMenu(sender as ContextMenuStrip) as MarkerDevice;
			if (marker == null)
				return;
			bool isReadOnly     = marker.IsReadOnly;
			bool isUnitModifiable = Builder.CoordinatorPermissions.CurrentUserPermissions.
				IsUserAuthorized(DirectoryNodeType.Unit, marker.Id, PermissionCodeEnum.Modify);
			// Delete is offered only in edit mode and only to users with Modify permission on the
			// unit whose id matches the marker.
			marker.toolStripMenuItemDelete.Visible = !isReadOnly && isUnitModifiable;

			// Cancelling the menu when no item is visible stops an empty menu from opening.
			e.Cancel = !HasVisibleItems(sender as ContextMenuStrip);
		}

		void Device_ToolStripMenuItemDelete_Click(Object sender, EventArgs e)
		{
			MarkerDevice marker = Device_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
			if (marker == null)
				return;

			if (!PromptUserAndDeleteMarker(marker))
				return;
	
			// The navigator image is reset only when the marker still resolves to a map after it
			// has been deleted.
			Map parentMap =	GetMap(marker);
			if (parentMap == null)
				return;
			_formMapConfigure.MapNavigator.DeviceSetImage(marker.Tag as Device, 14);
		}

		/// <summary>
		/// Removes the device and all its related markers from every map. A map is saved and
		/// refreshed in the viewer only when its marker count changed. Map ids already handled are
		/// skipped, so a map listed more than once in AllMaps is processed once.
		/// </summary>
		public void Device_Delete(Device device)
		{
			List<int> mapIds = new List<int>();
			foreach (Map map in AllMaps)
			{
				int id = map.Id;
				if (mapIds.Contains(id))
					continue;
				int initialCount = map.Markers.Count;
				Device_DeleteInMap(map, device);
				if (initialCount != map.Markers.Count)
				{
					Builder.CoordinatorDataStore.MapUpdate(map);
					Builder.CoordinatorViewer.MapUpdate(map);
				}
				mapIds.Add(id);
			}
		}

		/// <summary>
		/// Removes camera markers from all camera groups, including encoder cameras, then digital
		/// output markers, and finally the device marker itself. The map's Markers collection is
		/// changed in place, and the caller uses that to detect the change.
		/// </summary>
		void Device_DeleteInMap(Map map, Device device)
		{
			if (map == null)
				return;

			foreach (Camera camera in device.Cameras)
				Camera_DeleteInMap(map, camera);
			foreach (CameraPanoramic cameraPanoramic in device.PanoramicCameras)
			{
				foreach (Camera camera in cameraPanoramic.Cameras)
					Camera_DeleteInMap(map, camera);
			}
			foreach (Encoder encoder in device.Encoders)
			{
				foreach (Camera camera in encoder.Cameras)
					Camera_DeleteInMap(map, camera);
			}
			foreach (CameraMultiViewer cameraMultiViewer in device.MultiViewCameras)
			{
				foreach (Camera camera in cameraMultiViewer.Cameras)
					Camera_DeleteInMap(map, camera);
			}
			foreach (CameraThermal cameraThermal in device.ThermalCameras)
			{
				foreach (Camera camera in cameraThermal.Cameras)
					Camera_DeleteInMap(map, camera);
			}
			foreach (DigitalOutput digitalOutput in device.DigitalOutputs)
			{
				Marker marker = map.Markers.GetMarkerContainingDto(digitalOutput);
				if (marker != null)
					map.Markers.Remove(marker);
			}
			
			// Device
			MarkerDevice markerDevice = map.Markers.GetMarkerContainingDto(device) as MarkerDevice;
			if (markerDevice == null)
				return;
			map.Markers.Remove(markerDevice);
		}

		void Device_HighlightMarkersRelatedTo(MarkerDevice marker, bool doHighlight)
		{
			List<Marker> markers = Device_GetMarkersRelatedToDevice(marker);
			foreach (Marker markerToUpdate in markers)
				markerToUpdate.Highlighted = doHighlight;
		}

		/// <summary>
		/// Looks only on the device marker's own map. It collects markers for plain cameras and for
		/// device-level outputs (CameraSlot -1). Panoramic, multi-view, thermal and encoder cameras
		/// are not included here.
		/// </summary>
		List<Marker> Device_GetMarkersRelatedToDevice(MarkerDevice marker)
		{
			List<Marker> markers = new List<Marker>();
			Device device = marker.Tag as Device;
			if (device == null)
				return markers;
			Map parentMap = GetMap(marker);
			if (parentMap == null)
				return markers;

			// Cameras
			foreach (Camera camera in device.Cameras)
			{
				MarkerCamera cameraMarker = parentMap.Markers.GetMarkerContainingDto(camera) as MarkerCamera;
				if (cameraMarker != null)
					markers.Add(cameraMarker);
			}

			// Digital Outputs
			foreach (DigitalOutput digitalOutput in device.DigitalOutputs)
			{
				if (digitalOutput.CameraSlot != -1)
					continue;
				MarkerDigitalOutput markerDigitalOutput = parentMap.Markers.
					GetMarkerContainingDto(digitalOutput) as MarkerDigitalOutput;
				if (markerDigitalOutput != null)
					markers.Add(markerDigitalOutput);
			}
			return markers;
		}

		#endregion Device

		#region IntrusionSensor

		/// <summary>
		/// ParentId holds the panel id. Later the sensor is looked up by (ParentId, Id), and panel
		/// permissions are checked against ParentId.
		/// </summary>
		public void IntrusionSensor_AddToMap(MapControl mapControl, IntrusionSensor sensor)
		{
			if (mapControl.ContainsDto(sensor))
				return;
			MarkerIntrusionSensor marker = new MarkerIntrusionSensor
			{
				Id       = sensor.Id,
				ParentId = sensor.Panel.Id,
				Tag      = sensor
			};
			mapControl.MarkerAddNew(marker, Cursor.Position);
		}

		void IntrusionSensor_BindEventHandlers(MarkerIntrusionSensor marker)
		{
			marker.MarkerMouseDown     += IntrusionSensor_MarkerMouseDown;
			marker.MarkerMouseUp       += IntrusionSensor_MarkerMouseUp;
			marker.contextMenuStrip.CustomContextMenuOpening += IntrusionSensor_ContextMenuStrip_Opening;
			marker.toolStripMenuItemLinkedCameras.Click += new EventHandler(IntrusionSensor_ToolStripMenuItemLinkedCameras_Click);
			marker.toolStripMenuItemBypass.Click += IntrusionSensor_ToolStripMenuItemBypass_Click;
			marker.toolStripMenuItemChime.Click  += IntrusionSensor_ToolStripMenuItemChime_Click;
			marker.toolStripMenuItemNotify.Click += IntrusionSensor_ToolStripMenuItemNotify_Click;
			marker.toolStripMenuItemDelete.Click += IntrusionSensor_ToolStripMenuItemDelete_Click;

			// If the lookup fails, the handlers stay bound but there is no status subscription,
			// and the Tag set in AddToMap (if any) is kept.
			IntrusionSensor sensor = Builder.CoordinatorDataStore.IntrusionSensorGet(marker.ParentId, marker.Id);
			if (sensor == null)
				return;

			// This is called before CurrentStatusChanged is subscribed, and that order is kept.
			sensor.SetDispatcherBeforeEventSubscribe();
			sensor.CurrentStatusChanged        += IntrusionSensor_CurrentStatusChanged;
			marker.Text         = sensor.Title;
			marker.Tag          = sensor;
			// The marker's starting colour state comes from the sensor's status, with the marker's
			// existing state passed along.
			marker.CurrentState = IntrusionSensor_GetColorForIntrusionSensorStatus(sensor, marker.CurrentState);
			_formMapConfigure.MapNavigator.IntrusionSensorSetImage(sensor, 120);
		}		

		MarkerIntrusionSensor IntrusionSensor_GetMarkerForToolStripItem(ToolStripMenuItem item)
		{
			return ((item.Owner as ContextMenuStrip).SourceControl.Parent) as MarkerIntrusionSensor;
		}

		void IntrusionSensor_MarkerMouseDown(Marker marker, MouseEventArgs e)
		{
			if (Control.ModifierKeys != Keys.Alt)
				return;
			IntrusionSensor_HighlightMarkersRelatedTo(marker as MarkerIntrusionSensor, true);
		}

		void IntrusionSensor_MarkerMouseUp(Marker marker, MouseEventArgs e)
		{
			IntrusionSensor_HighlightMarkersRelatedTo(marker as MarkerIntrusionSensor, false);
		}

		void IntrusionSensor_ContextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			// Stores the marker in _markerIntrusionSensor because the Bypass, Chime and Notify
			// click handlers act on that field rather than resolving the marker from the sender.
			_markerIntrusionSensor = GetMarkerOwningContextMenu(sender as ContextMenuStrip) as MarkerIntrusionSensor;
			MarkerIntrusionSensor marker = _markerIntrusionSensor;
			if (marker == null)
				return;
			bool isReadOnly = marker.IsReadOnly;
			bool isSensorConfigurable = Builder.CoordinatorPermissions.CurrentUserPermissions.
				IsUserAuthorized(DirectoryNodeType.IntrusionPanel, marker.ParentId, PermissionCodeEnum.Configure);

			// Link Cameras to Intrusion Area
			marker.toolStripMenuItemLinkedCameras.Visible = !isReadOnly;
			marker.toolStripMenuSeparator1.Visible        = !isReadOnly;

			// Bypass is a run-time action, so it is offered only in read-only (viewing) mode, to
			// users with Configure permission on the panel. Delete and linked cameras are offered
			// only in edit mode.
			marker.toolStripMenuItemBypass.Visible = isReadOnly && isSensorConfigurable;
			// Chime and Notify are always hidden here, but their Checked state is still updated
			// below.
			marker.toolStripMenuItemChime.Visible  = false;
			marker.toolStripMenuItemNotify.Visible = false;
			marker.toolStripMenuItemDelete.Visible = !isReadOnly && isSensorConfigurable;

			IntrusionSensor sensor = marker.Tag as IntrusionSensor;
			if (sensor != null)
			{
				marker.toolStripMenuItemBypass.Checked    = (marker.CurrentState == SensorState.Bypass);
				marker.toolStripMenuItemChime.Checked     = sensor.IsChime;
				marker.toolStripMenuItemNotify.Checked    = sensor.IsNotify;
			}

			e.Cancel = !HasVisibleItems(sender as ContextMenuStrip);
		}

		void IntrusionSensor_ToolStripMenuItemLinkedCameras_Click(Object sender, EventArgs e)
		{
			MarkerIntrusionSensor marker = IntrusionSensor_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
			ShowFormLinkedCameras(marker);
		}

		void IntrusionSensor_ToolStripMenuItemRecentActivity_Click(Object sender, EventArgs e)
		{
			MarkerIntrusionSensor marker = IntrusionSensor_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
			if (marker == null)
				return;
			IntrusionSensor sensor = marker.Tag as IntrusionSensor;
		}

		/// <summary>
		/// Uses the marker saved when the menu opened. If that lookup failed, the click does
		/// nothing.
		/// </summary>
		void IntrusionSensor_ToolStripMenuItemBypass_Click(Object sender, EventArgs e)
		{
			if (_markerIntrusionSensor == null)
				return;
			IntrusionSensor_TriggerSensorEventAction(_markerIntrusionSensor, SensorEventType.Bypass);
		}

		void IntrusionSensor_ToolStripMenuItemChime_Click(Object sender, EventArgs e)
		{
			if (_markerIntrusionSensor == null)
				return;
			IntrusionSensor_TriggerSensorEventAction(_markerIntrusionSensor, SensorEventType.Chime);
		}

		void IntrusionSensor_ToolStripMenuItemNotify_Click(Object sender, EventArgs e)
		{
			if (_markerIntrusionSensor == null)
				return;
			IntrusionSensor_TriggerSensorEventAction(_markerIntrusionSensor, SensorEventType.Notify);
		}

		void IntrusionSensor_ToolStripMenuItemDelete_Click(Object sender, EventArgs e)
		{
			MarkerIntrusionSensor marker = IntrusionSensor_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
			if (marker == null)
				return;

			if (!PromptUserAndDeleteMarker(marker))
				return;

			_formMapConfigure.MapNavigator.IntrusionSensorSetImage(marker.Tag as IntrusionSensor, 119);
		}

		/// <summary>
		/// The action is sent only when the sensor's panel is found and online and the marker
		/// carries a sensor. In every other case it is silently dropped.
		/// </summary>
		void IntrusionSensor_TriggerSensorEventAction(MarkerIntrusionSensor marker, SensorEventType action)
		{
			IntrusionPanel panel = Builder.CoordinatorDataStore.
				GetIntrusionPanelForSensor(marker.ParentId, marker.Id);
			if (panel == null)
				return;
			if (!panel.IsOnline)
				return;
			IntrusionSensor sensor = marker.Tag as IntrusionSensor;
			if (sensor == null)
				return;
			Builder.CoordinatorIntrusion.SensorEventAction(panel, sensor, action);
		}

		void IntrusionSensor_HighlightMarkersRelatedTo(MarkerIntrusionSensor marker, bool doHighlight)
		{
			List<Marker> markers = IntrusionSensor_GetMarkersRelatedTo(marker);
			foreach (Marker markerToHighlight in markers)
				markerToHighlight.Highlighted = doHighlight;
		}

		/// <summary>
		/// Gathers the sensor's panel marker and the markers of its linked cameras, looking only on
		/// the map that holds the sensor marker.
		/// </summary>
		List<Marker> IntrusionSensor_GetMarkersRelatedTo(MarkerIntrusionSensor marker)
		{
			List<Marker> markers = new List<Marker>();
			Map map = GetMap(marker);
			if (map == null)
				return markers;
			IntrusionSensor sensor = marker.Tag as IntrusionSensor;
			if (sensor == null)
				return markers;

			// Intrusion Panel
			MarkerIntrusionPanel panelMarker = IntrusionPanel_GetMarkerPanel(map, sensor.Panel.Id);
			if (panelMarker != null)
				markers.Add(panelMarker);

			// Cameras
			List<MarkerCamera> cameraMarkers = IntrusionSensor_GetCamerasLinkedToIntrusionArea(map, marker);
			markers.AddRange(cameraMarkers);

			return markers;
		}

		/// <summary>
		/// Resolves each linked camera id through the data store. Cameras without a marker on this
		/// map are left out, so the result can be shorter than LinkedCameras.
		/// </summary>
		List<MarkerCamera> IntrusionSensor_GetCamerasLinkedToIntrusionArea(Map map, MarkerIntrusionSensor marker)
		{
			List<MarkerCamera> markers = new List<MarkerCamera>();
			foreach (int id in marker.LinkedCameras)
			{
				Camera camera = Builder.CoordinatorDataStore.CameraGet(id);
				MarkerCamera cameraMarker = map.Markers.GetMarkerContainingDto(camera) as MarkerCamera;
				if (cameraMarker != null)
					markers.Add(cameraMarker);
			}
			return markers;
		}

		/// <summary>
		/// Visits every open map control, so a sensor shown on several maps is updated on each one.
		/// Text is rebuilt from the title and status message, and Tag is reset to the sensor
		/// instance just passed in.
		/// </summary>
		public void IntrusionSensor_CurrentStatusChanged(IntrusionSensor sensor)
		{
			foreach (MapControl mapControl in Builder.CoordinatorViewer.MapControls)
			{
				MarkerIntrusionSensor marker = mapControl.Map.Markers.
					GetMarkerContainingDto(sensor) as MarkerIntrusionSensor;
				if (marker == null)
					continue;
				marker.Text         = String.Format(
					Strings.SensorAreaMarkerTextFormatNotime,
					sensor.Title, sensor.GetStatusMessage());
				marker.CurrentState = IntrusionSensor_GetColorForIntrusionSensorStatus(
					sensor, marker.CurrentState);
				marker.Tag          = sensor;
			}
		}

		#endregion IntrusionSensor

		#endregion Methods
	}
}

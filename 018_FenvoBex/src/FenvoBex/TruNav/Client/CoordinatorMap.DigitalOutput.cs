using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    partial class CoordinatorMap
    {
        /// <summary>
        /// Adds the digital output to a map.
        /// </summary>
        /// <param name="mapControl">The map onto which the digital output is to be added.</param>
        /// <param name="digitalOutput">The digital output being added.</param>
        private void DigitalOutput_AddToMap(MapControl mapControl, DigitalOutput digitalOutput)
        {
            // A marker is not created for an output already on the map, or for one with no Device,
            // because the marker's Id is taken from the device.
            if (mapControl.ContainsDto(digitalOutput))
            {
                return;
            }

            if (digitalOutput.Device == null)
            {
                return;
            }

            var marker = new MarkerDigitalOutput();
            marker.Id = digitalOutput.Device.Id;
            marker.CameraSlot = digitalOutput.CameraSlot;
            marker.OutputNumber = digitalOutput.Number;
            // New markers start Idle; their real status arrives through StatusChanged once the
            // marker is bound.
            marker.State = MarkerDigitalOutput.OutputState.Unknown;

            mapControl.MarkerAddNew(marker, Cursor.Position);
        }

        /// <summary>
        /// Binds the event handlers for digital output marker.
        /// </summary>
        /// <param name="marker">The marker.</param>
        private void DigitalOutput_BindEventHandlers(MarkerDigitalOutput marker)
        {
            marker.MarkerMouseDown += DigitalOutput_MarkerMouseDown;
            marker.MarkerMouseUp += DigitalOutput_MarkerMouseUp;
            marker.MarkerDoubleClicked += DigitalOutput_MarkerDoubleClicked;
            marker.contextMenuStrip.CustomContextMenuOpening += DigitalOutput_ContextMenuStrip_Opening;
            marker.toolStripMenuItemDelete.Click += DigitalOutput_ToolStripMenuItemDelete_Click;

            // The output is found by both number and camera slot, since output numbers are only
            // unique within one slot of a device.
            var device = Builder.CoordinatorDataStore.GetDevice(marker.Id);
            if (device == null)
            {
                return;
            }

            var digitalOutput = device.DigitalOutputs.Find(output => output.Number == marker.OutputNumber && output.CameraSlot == marker.CameraSlot);
            if (digitalOutput == null)
            {
                // If the device does not list this output yet, a fetch is started and binding
                // stops; the marker stays untitled and without a Tag, with no status subscription.
                DigitalOutput_RetrieveDigitalOutputs(device);
                return;
            }

            marker.Text = string.IsNullOrEmpty(digitalOutput.Title) ? digitalOutput.AlarmType : digitalOutput.Title;
            marker.Tag = digitalOutput;
            // This handler is subscribed each time binding reaches here, so binding the same
            // output twice would deliver every status change twice.
            digitalOutput.StatusChanged += DigitalOutput_StatusChanged;
            _formMapConfigure.MapNavigator.DigitalOutputSetImage(digitalOutput, 123);
        }

        /// <summary>
        /// Returns the marker for the given context menu strip item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        private MarkerDigitalOutput DigitalOutput_GetMarkerForToolStripItem(ToolStripMenuItem item)
        {
            return (item.Owner as ContextMenuStrip).SourceControl.Parent as MarkerDigitalOutput;
        }

        /// <summary>
        /// Digital output marker mouse down event.
        /// </summary>
        /// <param name="marker">The marker.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void DigitalOutput_MarkerMouseDown(Marker marker, MouseEventArgs e)
        {
            if (Control.ModifierKeys != Keys.Alt)
            {
                return;
            }

            DigitalOutput_HighlightMarkersRelatedTo(marker as MarkerDigitalOutput, true);
        }

        /// <summary>
        /// Digital output marker mouse up event.
        /// </summary>
        /// <param name="marker">The marker.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void DigitalOutput_MarkerMouseUp(Marker marker, MouseEventArgs e)
        {
            DigitalOutput_HighlightMarkersRelatedTo(marker as MarkerDigitalOutput, false);
        }

        /// <summary>
        /// Double-clicking the marker will toggle the digital output state.
        /// </summary>
        /// <param name="marker">The marker.</param>
        /// <param name="e">Mouse event arguments.</param>
        private void DigitalOutput_MarkerDoubleClicked(Marker marker, MouseEventArgs e)
        {
            // A marker left without a Tag passes null here.
            DigitalOutput_Toggle(marker.Tag as DigitalOutput);
        }

        /// <summary>
        /// Called just before the context menu strip for the digital output marker is shown.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CancelEventArgs" /> instance containing the event data.</param>
        private void DigitalOutput_ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            var markerDigitalOutput = GetMarkerOwningContextMenu(sender as ContextMenuStrip) as MarkerDigitalOutput;
            if (markerDigitalOutput == null)
            {
                return;
            }

            var readOnly = markerDigitalOutput.IsReadOnly;
            // The result is discarded, so the menu does not depend on trigger permission; only
            // Delete visibility, tied to IsReadOnly, decides whether the menu opens.
            CanTrigger(markerDigitalOutput.Tag as DigitalOutput);
            markerDigitalOutput.toolStripMenuItemDelete.Visible = !readOnly;
            e.Cancel = !HasVisibleItems(sender as ContextMenuStrip);
        }

        private bool CanTrigger(DigitalOutput digitalOutput)
        {
            if (digitalOutput == null)
            {
                return false;
            }

            // A camera slot of -1 marks an output on the device itself, so the permission is
            // checked against the device. Any other slot is checked against that slot's camera,
            // and an unknown camera denies.
            if (digitalOutput.CameraSlot == -1)
            {
                return Builder.CoordinatorNavigator.UserHasTriggerOutputsPermission(digitalOutput.Device);
            }

            var camera = Builder.CoordinatorDataStore.GetCamera(digitalOutput.Device.Id, digitalOutput.CameraSlot);
            if (camera == null)
            {
                return false;
            }

            return Builder.CoordinatorNavigator.UserHasTriggerOutputsPermission(camera);
        }

        /// <summary>
        /// Called when the "Delete" context menu is clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void DigitalOutput_ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            var marker = DigitalOutput_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
            {
                return;
            }

            if (!PromptUserAndDeleteMarker(marker))
            {
                return;
            }

            _formMapConfigure.MapNavigator.DigitalOutputSetImage(marker.Tag as DigitalOutput, 122);
        }

        /// <summary>
        /// Highlights the Device that is linked to the given digital output marker.
        /// </summary>
        /// <param name="marker">The marker.</param>
        /// <param name="doHighlight">if set to <c>true</c> highlights, otherwise un-highlights.</param>
        private void DigitalOutput_HighlightMarkersRelatedTo(MarkerDigitalOutput marker, bool doHighlight)
        {
            // Only the single device marker is highlighted; a missing one is ignored.
            var relatedMarker = Device_GetMarkerRelatedTo(marker);
            if (relatedMarker == null)
            {
                return;
            }

            relatedMarker.Highlighted = doHighlight;
        }
    }
}

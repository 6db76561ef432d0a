using System;
using System.ComponentModel;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    using Hal = EvsaNia;
    /// <summary>
    /// Handles the management of licenses to independentally connect to systems.
    /// </summary>
    public class CoordinatorLeases
    {
        /// <summary>
        /// 30000 ms, so a polling pass runs every 30 seconds while it is armed.
        /// </summary>
        private const double LEASE_REQUEST_TIMER_INTERVAL = 30000;

        private System.Timers.Timer leaseRequestIntervalTimer;
        private FormLeaseRequestor formLeaseRequestor;
        private FormLeaseRequestee formLeaseRequestee;

        private Device _device = null;
        private LeaseDevice _leaseDevice = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="CoordinatorLeases"/> class.
        /// </summary>
        public CoordinatorLeases()
        {
            // One timer per instance drives polling for transfer requests; it is armed only while
            // this user holds a lease on this machine.
            leaseRequestIntervalTimer = new System.Timers.Timer(LEASE_REQUEST_TIMER_INTERVAL);
            // With AutoReset off the timer fires once per Start, and the Elapsed handler rearms
            // it, so a slow pass or an open dialog never overlaps the next tick.
            leaseRequestIntervalTimer.AutoReset = false;
            leaseRequestIntervalTimer.Elapsed += new System.Timers.ElapsedEventHandler(LeaseRequestIntervalTimer_Elapsed);
        }

        /// <summary>
        /// Stops the timer.
        /// </summary>
        public void StopTimer()
        {
            leaseRequestIntervalTimer.Stop();
        }

        /// <summary>
        /// Updates the existing connections and listen for requests.
        /// </summary>
        private void UpdateExistingConnectionsAndListenForRequests()
        {
            // Listen for Transfer Requests
            try
            {
                // Expired leases are purged before the check below, so a stale row of this user
                // does not keep polling alive.
                Builder.CoordinatorDataStore.LeaseDeviceDeleteExpired();

                // Others can only ask for a licence this user holds, so polling runs only while at
                // least one lease exists for this user and machine.
                if (Builder.CoordinatorDataStore.IsLeaseDeviceExistForUser(Builder.CoordinatorDataStore.CurrentUser.Id, Builder.CoordinatorDataStore.Settings.Machine.Id))
                { leaseRequestIntervalTimer.Start(); }
                else
                { leaseRequestIntervalTimer.Stop(); }
            }
            catch (System.Exception ex)
            {
                CoordinatorLogging.LogError(ClassMethodNames.CoordLeaseLogic_UpdateExistingConnectionsAndListenForRequests, ex);
                // After a failure polling stops until the next connect or disconnect calls this
                // again.
                leaseRequestIntervalTimer.Stop();
            }
        }

        /// <summary>
        /// Handles the Elapsed event of the leaseRequestIntervalTimer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void LeaseRequestIntervalTimer_Elapsed(object sender, EventArgs e)
        {
            try
            {
                // The heartbeat is written before the purge, so the cleanup that follows sees this
                // machine's leases as current.
                Builder.CoordinatorDataStore.LeaseDeviceUpdateHeartBeat(Builder.CoordinatorDataStore.Settings.Machine.Id);
                Builder.CoordinatorDataStore.LeaseDeviceDeleteExpired();

                foreach (LeaseTransferRequest leaseTransferRequest in Builder.CoordinatorDataStore.LeaseTransferRequestGet(Builder.CoordinatorDataStore.CurrentUser.Id, Builder.CoordinatorDataStore.Settings.Machine.Id, true))
                {
                    // Only requests not yet answered are shown; answered ones are skipped and left
                    // to the other side.
                    if (leaseTransferRequest.TransferAccepted == LeaseTransferAcceptResult.Undefined)
                    {

                        // Elapsed runs on a thread-pool thread because no SynchronizingObject is
                        // set, and the forms must be created on the UI thread; Invoke blocks this
                        // pass until the request is handled.
                        if (Builder.FormMain.InvokeRequired)
                        {
                            Builder.FormMain.Invoke(new UniversalHandler(DoLeaseRequestTransferRequest), new object[] { leaseTransferRequest });
                        }
                        else
                        {
                            DoLeaseRequestTransferRequest(leaseTransferRequest);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                CoordinatorLogging.LogError(ClassMethodNames.CoordLeaseLogic_LeaseRequestIntervalTimer_Elapsed, ex);
            }
            finally
            {
                // Because AutoReset is off, this finally block decides on every pass, even a
                // failed one, whether polling continues; without it polling would end after one
                // tick.
                try
                {
                    if (Builder.CoordinatorDataStore.IsLeaseDeviceExistForUser(Builder.CoordinatorDataStore.CurrentUser.Id, Builder.CoordinatorDataStore.Settings.Machine.Id))
                    { leaseRequestIntervalTimer.Start(); }
                    else
                    { leaseRequestIntervalTimer.Stop(); }
                }
                catch (System.Exception ex)
                {
                    CoordinatorLogging.LogError(ClassMethodNames.CoordLeaseLogic_LeaseRequestIntervalTimer_Elapsed, ex);
                }
            }
        }

        /// <summary>
        /// Does the lease request transfer request.
        /// </summary>
        /// <param name="leaseTransferRequest">The lease transfer request.</param>
        private void DoLeaseRequestTransferRequest(LeaseTransferRequest leaseTransferRequest)
        {
            //Remove the timeout request
            Builder.CoordinatorDataStore.LeaseTransferRequestDelete(leaseTransferRequest.Id);
            // The request row is gone before the form opens, so the next poll cannot show the same
            // request a second time.
            ProcessLeaseDeviceTransferRequest(leaseTransferRequest);
        }

        /// <summary>
        /// Determines whether this device is going to be connected on or not based on if there are enough licences avaialble.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="connectionType">Type of the connection.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        public void DeviceConnecting(Device device, ConnectionType connectionType, System.ComponentModel.CancelEventArgs e)
        {
            // Devices reporting 4 or more playback connections, and SwannLocal devices, take no
            // licence and are always allowed.
            if (device.Capabilities.MaxPlaybackConnectionsPerDevice >= 4 || device.Type == Hal.DeviceType.SwannLocal)
            {
                e.Cancel = false;
                return;
            }

            // Expired leases are removed first so they do not count against the limit.
            Builder.CoordinatorDataStore.LeaseDeviceDeleteExpired();
            // Cancel is set when there is no free licence and the other user did not hand one
            // over.
            e.Cancel = !CanOpenConnection(device, connectionType);
        }

        /// <summary>
        /// Called when [device connected].
        /// </summary>
        /// <param name="device">The device.</param>
        public void DeviceConnected(Device device, ConnectionType connectionType)
        {
            // SwannLocal devices pass this check, but LeaseDeviceAdd does not store a lease for
            // them.
            if (device.Capabilities.MaxPlaybackConnectionsPerDevice >= 4)
            {
                return;
            }

            LeaseDeviceAdd(device, connectionType);
            // Polling starts here, now that this user may hold a lease someone else can ask for.
            UpdateExistingConnectionsAndListenForRequests();
        }

        /// <summary>
        /// Called when [device disconnected].
        /// </summary>
        /// <param name="device">The device.</param>
        public void DeviceDisconnected(Device device, ConnectionType connectionType)
        {
            if (device.Capabilities.MaxPlaybackConnectionsPerDevice >= 4)
            {
                return;
            }

            //If this is not a transfer then delete. A transfer will have a formLeaseRequestee if 
            //it has been accepted or [AccessReques]. If this was a cancel by the requestee then
            //the form will be closed and the lease will be deleted.
            if (formLeaseRequestee == null || !formLeaseRequestee.Visible || !formLeaseRequestee.AccessAllowed)
            {
                LeaseDeviceDelete(device, connectionType);
            }

            //Listen for Transfer Requests
            UpdateExistingConnectionsAndListenForRequests();
        }


        #region LEASE DEVICE
        /// <summary>
        /// A device has been connected.
        /// </summary>
        /// <param name="device">The device.</param>
        private void LeaseDeviceAdd(Device device, ConnectionType connectionType)
        {
            // The record is built only for comparison; it is stored only if no matching lease
            // exists, so reconnecting never adds a duplicate.
            LeaseDevice newLeaseDevice = Builder.CoordinatorDataStore.LeaseDeviceCreate(device, connectionType);

            try
            {
                if (!Builder.CoordinatorDataStore.LeaseDeviceExists(newLeaseDevice) && device.Type != Hal.DeviceType.SwannLocal)
                {
                    Builder.CoordinatorDataStore.LeaseDeviceAdd(newLeaseDevice);
                }
            }
            catch (Exception exception)
            {
                // Errors are logged and not rethrown, so a store failure never blocks a connection
                // that was already allowed.
                CoordinatorLogging.LogError(ClassMethodNames.CoordLeaseLogic_DeviceAdd, exception);
            }
        }

        /// <summary>
        /// A device has been removed.
        /// </summary>
        /// <param name="device">The device.</param>
        public void LeaseDeviceDelete(Device device)
        {
            // Same exemption as on connect: nothing was leased, so there is nothing to delete.
            if (device.Capabilities.MaxPlaybackConnectionsPerDevice >= 4)
            {
                return;
            }

            //delete all consumers of the device connection type
            LeaseDeviceDelete(device, ConnectionType.Streaming);
            // Each connection type has its own lease, so all three are removed.
            LeaseDeviceDelete(device, ConnectionType.Playback);
            LeaseDeviceDelete(device, ConnectionType.Configuration);
        }

        /// <summary>
        /// A device has been removed.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="connectionType">Type of the connection.</param>
        private void LeaseDeviceDelete(Device device, ConnectionType connectionType)
        {
            try
            {
                //delete all consumers of the device connection type
                var leaseDevice = Builder.CoordinatorDataStore.LeaseDeviceCreate(device, connectionType);

                // Camera leases exist only for streaming and playback and point at the device
                // lease through LeaseDeviceId, so they are removed before it.
                if (connectionType == ConnectionType.Streaming || connectionType == ConnectionType.Playback)
                {
                    Builder.CoordinatorDataStore.LeaseCameraDelete(leaseDevice);
                }

                Builder.CoordinatorDataStore.LeaseDeviceDelete(leaseDevice);
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError(ClassMethodNames.CoordLeaseLogic_LeaseDeviceDelete, exception);
            }
        }

        /// <summary>
        /// Records that a client can no longer support any connection.
        /// </summary>
        public void LeaseDeviceDeleteAllByClientId()
        {
            try
            {
                // Removes every lease recorded for this machine, whoever opened it.
                Builder.CoordinatorDataStore.LeaseDeviceDeleteAllByClientId(Builder.CoordinatorDataStore.Settings.Machine.Id);
            }
            catch (System.Exception ex)
            {
                // Besides logging, the user sees the failure in the status bar, because leases
                // left behind keep holding licences.
                Builder.FormMain.ShowStatusMessageError(string.Format(CoordinatorText.GetText(TextId.CoordLoggingCouldNotErase_Template), ex.Message));
                CoordinatorLogging.LogError(ClassMethodNames.CoordAppData_LeaseDeviceDeleteAllByClientId, ex);
            }
        }
        #endregion

        #region LEASE CAMERAS
        /// <summary>
        /// The playback has been opening.
        /// </summary>
        /// <param name="video">The video.</param>
        /// <param name="connectionType">Type of the connection.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        public void VideoOpening(Video video, ConnectionType connectionType, CancelEventArgs e)
        {
            // Same threshold as for devices, but SwannLocal is not exempted here.
            if (video.Camera.Device.Capabilities.MaxPlaybackConnectionsPerDevice >= 4)
            {
                e.Cancel = false;
                return;
            }

            e.Cancel = !CanOpenVideo(video, connectionType);
        }

        /// <summary>
        /// The playback has been opened.
        /// </summary>
        /// <param name="video">The video.</param>
        /// <param name="connectionType">Type of the connection.</param>
        public void VideoOpened(Video video, ConnectionType connectionType)
        {
            if (video.Camera.Device.Capabilities.MaxPlaybackConnectionsPerDevice >= 4)
            {
                return;
            }
            LeaseCameraInsert(video.Camera, connectionType);
        }

        /// <summary>
        /// The playback has been closed.
        /// </summary>
        /// <param name="video">The video.</param>
        /// <param name="connectionType">Type of the connection.</param>
        public void VideoClosed(Video video, ConnectionType connectionType)
        {
            if (video.Camera.Device.Capabilities.MaxPlaybackConnectionsPerDevice >= 4)
            {
                return;
            }
            LeaseCameraDelete(video.Camera, connectionType);
        }

        /// <summary>
        /// A camera has been accessed.
        /// </summary>
        /// <param name="camera">The camera.</param>
        public void LeaseCameraInsert(Camera camera, ConnectionType connectionType)
        {
            try
            {
                LeaseCamera newLeaseCamera = LeaseCameraCreate(camera, connectionType);

                // A lease already stored for this camera and type is left alone, so repeated opens
                // never add a duplicate.
                if (Builder.CoordinatorDataStore.LeaseCameraExists(newLeaseCamera))
                    return;

                Builder.CoordinatorDataStore.LeaseCameraAdd(newLeaseCamera);
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError(ClassMethodNames.CoordLeaseLogic_CameraAdd, exception);
            }
        }

        /// <summary>
        /// A camera has been deleted.
        /// </summary>
        /// <param name="camera">The camera.</param>
        public void LeaseCameraDelete(Camera camera, ConnectionType connectionType)
        {
            try
            {
                LeaseCamera leaseCamera = LeaseCameraCreate(camera, connectionType);
                // Closing a video with no stored lease does nothing.
                if (!Builder.CoordinatorDataStore.LeaseCameraExists(leaseCamera)) return;
                Builder.CoordinatorDataStore.LeaseCameraDelete(leaseCamera);
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError(ClassMethodNames.CoordLeaseLogic_CameraDelete, exception);
            }
        }
        #endregion

        #region PRIVATE
        /// <summary>
        /// Determines whether this instance can open a connection.
        /// </summary>
        /// <returns></returns>
        private bool CanOpenConnection(Device device, ConnectionType connectionType)
        {
            try
            {
                _device = device;
                _leaseDevice = Builder.CoordinatorDataStore.LeaseDeviceCreate(device, connectionType);

                // If the device already exists in the database, then you don't need a licence
                if (Builder.CoordinatorDataStore.LeaseDeviceExists(_leaseDevice))
                {
                    // Already exist, allow connection
                    return true;
                }

                //If the maximum connections are not reached, then allow connection
                if (!Builder.CoordinatorDataStore.LeaseDeviceMaxConnectionsReached(_leaseDevice))
                {
                    // Maximum not reached, allow connection
                    return true;
                }

                // Reached only when licences are used up; the result is true if nobody holds one
                // or a holder agreed to hand it over.
                return LeaseDeviceTransferRequest(device, _leaseDevice);
            }
            catch (System.Exception ex)
            {
                CoordinatorLogging.LogError(ClassMethodNames.CoordLeaseLogic_CanOpenConnection, ex);
                // Any error denies the connection.
                return false;
            }
        }

        /// <summary>
        /// Checks in order: a lease this machine already holds, free capacity, all videos held by
        /// the current user, and only then a request to another user.
        /// </summary>
        private bool CanOpenVideo(Video video, ConnectionType connectionType)
        {
            try
            {
                LeaseCamera leaseCamera = LeaseCameraCreate(video.Camera, connectionType);

                // If the camera already exists in the database, allow the connection
                if (Builder.CoordinatorDataStore.LeaseCameraExists(leaseCamera))
                {
                    return true;
                }

                //42027 If the maximum connections are not reached, then allow connection
                if (!Builder.CoordinatorDataStore.LeaseCameraMaxVideosReached(leaseCamera, video.Camera.Device))
                {
                    return true;
                }

                //42034 All videos are in use by the current user, allow connection
                if (Builder.CoordinatorDataStore.LeaseCameraAllTakenByCurrentUser(leaseCamera, video.Camera.Device))
                {
                    return true;
                }

                //Send a message to the requestee client
                return LeaseCameraTransferRequest(video.Camera.Device, leaseCamera);
            }
            catch (System.Exception ex)
            {
                CoordinatorLogging.LogError(ClassMethodNames.CoordLeaseLogic_CanOpenVideo, ex);
                return false;
            }
        }

        /// <summary>
        /// The lease is tied to this machine's lease for the camera's device, so camera leases are
        /// found and removed through that device lease.
        /// </summary>
        private LeaseCamera LeaseCameraCreate(Camera camera, ConnectionType connectionType)
        {
            LeaseCamera newLeaseCamera = new LeaseCamera();
            newLeaseCamera.CameraId = camera.Id;
            newLeaseCamera.LeaseDeviceId = Builder.CoordinatorDataStore.LeaseDeviceIdGet(Builder.CoordinatorDataStore.Settings.Machine.Id, camera.Device.Id);
            newLeaseCamera.ConnectionType = connectionType;

            return newLeaseCamera;
        }

        /// <summary>
        /// Leases the device transfer request.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="leaseDevice">The lease device.</param>
        /// <returns>True if the request was a transfer request otherwise false</returns>
        private bool LeaseDeviceTransferRequest(Device device, LeaseDevice leaseDevice)
        {
            // licences are not available, opening a message requesting and, if accepted, generating lease transfer requests.
            return ProcessLeaseTransferRequestor(device, leaseDevice);
        }

        /// <summary>
        /// Leases the camera transfer request.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="leaseCamera">The lease camera.</param>
        private bool LeaseCameraTransferRequest(Device device, LeaseCamera leaseCamera)
        {
            // This is this machine's device lease for the camera's device, used to find who else
            // is connected.
            LeaseDevice leaseDevice = Builder.CoordinatorDataStore.LeaseDeviceGet(leaseCamera.LeaseDeviceId);

            return ProcessLeaseTransferRequestor(device, leaseDevice);
        }

        /// <summary>
        /// Processes the lease device transfer request.
        /// </summary>
        /// <param name="device">The device.</param>
        private bool ProcessLeaseTransferRequestor(Device device, LeaseDevice leaseDevice)
        {
            // A new form is created on each request, and the field keeps only the latest one.
            formLeaseRequestor = new FormLeaseRequestor();
            formLeaseRequestor.User = Builder.CoordinatorDataStore.CurrentUser;
            formLeaseRequestor.DeviceName = device.Title;
            formLeaseRequestor.LeaseDevicesForConnectedUsers = Builder.CoordinatorDataStore.LeaseDeviceConnectedUsersGet(leaseDevice);

            //If no one is currently connected to the device then allow the connection without displaying the form
            if (formLeaseRequestor.LeaseDevicesForConnectedUsers.Count == 0)
                return true;

            // The modal dialog blocks the connect or open call until the user decides.
            formLeaseRequestor.ShowDialog(Builder.FormMain);

            if (formLeaseRequestor.TransferAccepted)
            {
                // The location is read before Show and applied after it, so the reopened window
                // stays where the dialog was.
                System.Drawing.Point location = formLeaseRequestor.Location;
                // When accepted, the form stays open without blocking so its message log can be
                // followed during the handover.
                formLeaseRequestor.Show(Builder.FormMain);
                formLeaseRequestor.Location = location;
                formLeaseRequestor.SetMessageLogScrollToBottom();
                formLeaseRequestor.Update();
            }

            // The connection or video is allowed exactly when the user accepted.
            return formLeaseRequestor.TransferAccepted;
        }

        /// <summary>
        /// Processes the lease device transfer request.
        /// </summary>
        /// <param name="leaseTransferRequest">The lease transfer request.</param>
        private void ProcessLeaseDeviceTransferRequest(LeaseTransferRequest leaseTransferRequest)
        {
            // A transfer has already been made
            if (formLeaseRequestee != null && formLeaseRequestee.Visible)
            {
                //Same user so just add to the messages log
                if (formLeaseRequestee.LeaseTransferRequest.UserId == leaseTransferRequest.UserId)
                {
                    // When the same user asks again while the window is open, the request is
                    // swapped in and the log refreshed instead of opening a second window.
                    formLeaseRequestee.LeaseTransferRequest = leaseTransferRequest;
                    formLeaseRequestee.UpdateUserMessagesAndControls();
                }
                else
                {
                    // A request from a different user gets its own window; the field then refers
                    // only to the newest one, which DeviceDisconnected checks.
                    CreateLeaseTransferForRequestee(leaseTransferRequest);
                }
            }
            else
            {
                CreateLeaseTransferForRequestee(leaseTransferRequest);
            }
        }

        private void CreateLeaseTransferForRequestee(LeaseTransferRequest leaseTransferRequest)
        {
            formLeaseRequestee = new FormLeaseRequestee();
            formLeaseRequestee.LeaseTransferRequest = leaseTransferRequest;
            formLeaseRequestee.Show(Builder.FormMain);
            // Placed at the main form's top-left corner.
            formLeaseRequestee.Location = Builder.FormMain.Location;
        }

        //To manage closed statements
        private delegate void UniversalHandler(LeaseTransferRequest leaseTransferRequest);
        #endregion
    }
}

/*
 * Runs a disk-analysis window and asks the HAL coordinator for analysis results one camera at a
 * time. A retrieve request from the form queues the selected cameras and sends the first one. Each
 * result for the current camera is drawn on the form's timeline, that camera leaves the queue, and
 * the next one is sent until the queue is empty. The queue, the current camera, the shared search
 * request and the in-progress flag hold the state between these callbacks. The main timeline's
 * analysis timer is stopped while the window is shown and restarted when it closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
  public class CoordinatorDiskAnalysisClient
  {
    #region Fields

    /// <summary>
    /// Created once in the constructor and reused; each DiskAnalysisShow call only changes its
    /// Device.
    /// </summary>
    private FormDiskAnalysisClient _formDiskAnalysisClient;
    private SearchRequest _searchRequest;
    /// <summary>
    /// Queue of cameras still waiting for results; index 0 is the camera sent to the HAL, and each
    /// camera is removed when its results arrive.
    /// </summary>
    private List<Camera> _camerasSelected = new List<Camera>();
    private Camera _currentCamera;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// These subscriptions route the form's buttons, track double-clicks, export and closing, and
    /// the HAL's result event, to the handlers below.
    /// </summary>
    public CoordinatorDiskAnalysisClient()
    {
      _formDiskAnalysisClient = new FormDiskAnalysisClient();
      _formDiskAnalysisClient.Owner = Builder.FormMain;
      _formDiskAnalysisClient.DiskAnalysisRetrieve +=
         new FormDiskAnalysisClient.FormDiskAnalysisHandler(FormDiskAnalysisClient_DiskAnalysisRetrieve);
      _formDiskAnalysisClient.DiskAnalysisAbort +=
         new FormDiskAnalysisClient.FormDiskAnalysisHandler(FormDiskAnalysisClient_DiskAnalysisAbort);
      _formDiskAnalysisClient.TrackDoubleClicked +=
         new FormDiskAnalysisClient.DateTimeHandler(FormDiskAnalysisClient_VideoRequest);
      _formDiskAnalysisClient.ExportVideo += new FormDiskAnalysisClient.UniversalHandler(FormDiskAnalysisClient_ExportVideo);
      _formDiskAnalysisClient.FormDiskAnalysisClosing += new FormDiskAnalysisClient.UniversalHandler(FormDiskAnalysisClient_FormDiskAnalysisClosing);

      Builder.CoordinatorHal.CameraAnalysisRetrieved +=
         new CoordinatorHal.CameraAnalysisResultsHandler(CoordinatorHal_CameraAnalysisRetrieved);
    }


    #endregion Constructors

    #region Methods

    private void FormDiskAnalysisClient_FormDiskAnalysisClosing()
    {
      Builder.CoordinatorController.TimelineCameraAnalysisTimerStart();
    }

    /// <summary>
    /// If an earlier run still has queued cameras, the current camera's analysis is aborted and the
    /// flag cleared, so reopening starts idle.
    /// </summary>
    public void DiskAnalysisShow(Device device)
    {
      Builder.CoordinatorController.TimelineCameraAnalysisTimerStop();

      _formDiskAnalysisClient.Device = device;
      _formDiskAnalysisClient.Show();

      if (_camerasSelected.Count > 0)
      {
        Builder.CoordinatorHal.CameraAnalysisAbort(_currentCamera);
      }
      _isDiskAnalysisInProgress = false;
    }

    public void DiskAnalysisHide(Device device)
    {
      if (_formDiskAnalysisClient == null)
      {
        return;
      }
      if (!_formDiskAnalysisClient.IsSameDevice(device))
      {
        // ignore, not our device
        return;
      }
      _formDiskAnalysisClient.Hide();
    }

    private void FormDiskAnalysisClient_DiskAnalysisAbort()
    {
      Builder.CoordinatorHal.CameraAnalysisAbort(_currentCamera);

      _camerasSelected.Clear();
      _isDiskAnalysisInProgress = false;

      Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.AbortingDiskAnalysis));
    }

    /// <summary>
    /// A second retrieve while a run is active is ignored. Example: with cameras A, B and C
    /// selected, only A is requested now, and B and C wait in the queue.
    /// </summary>
    private void FormDiskAnalysisClient_DiskAnalysisRetrieve()
    {
      if (_isDiskAnalysisInProgress)
      {
        return; //retrieving currently in progress
      }

      _camerasSelected = _formDiskAnalysisClient.SelectedCameras;
      if (_camerasSelected.Count == 0)
      {
        _isDiskAnalysisInProgress = false;
        return;
      }

      _currentCamera = _camerasSelected[0];
      _searchRequest = _formDiskAnalysisClient.SearchRequest;
      // The request carries one camera number at a time; the result handler clears it and adds the
      // next slot.
      _searchRequest.CameraNumbers.Add(_currentCamera.Slot);

      _isDiskAnalysisInProgress = true;
      string status = string.Format("{0} {1}", _currentCamera.Title, CoordinatorText.GetText(TextId.DiskAnalysisRetrieve));
      Builder.FormMain.ShowStatusMessage(status);

      Builder.CoordinatorHal.CameraAnalysisRetrieve(_currentCamera, _searchRequest);
    }

    /// <summary>
    /// Results count only while a run is active and only for the camera last requested, so late
    /// results for any other camera are dropped. Example: the queue holds A, B and C and A's
    /// results arrive; A is drawn and removed, and B is requested.
    /// </summary>
    private void CoordinatorHal_CameraAnalysisRetrieved(Camera camera, List<SearchResult> results)
    {
      if (!_isDiskAnalysisInProgress)
      {
        return;
      }
      if (_currentCamera != camera)
      {
        return;
      }
      ShowCameraSearchResults(camera, results);
      _camerasSelected.Remove(camera);

      // Once the queue is empty the run ends, the form's controls are enabled again and the status
      // bar is cleared.
      if (_camerasSelected.Count == 0)
      {
        _isDiskAnalysisInProgress = false;
      _formDiskAnalysisClient.EnableDiskAnalysisControls(true);


        Builder.FormMain.ShowStatusMessage(string.Empty);
        return;
      }

      _currentCamera = _camerasSelected[0];
      _searchRequest.CameraNumbers.Clear();
      _searchRequest.CameraNumbers.Add(_currentCamera.Slot);
      // The date range is copied again from the form's current request before each next camera.
      _searchRequest.FromDate = _formDiskAnalysisClient.SearchRequest.FromDate;
      _searchRequest.ToDate = _formDiskAnalysisClient.SearchRequest.ToDate;

      string status = string.Format("{0} {1}", _currentCamera.Title, CoordinatorText.GetText(TextId.DiskAnalysisRetrieve));
      Builder.FormMain.ShowStatusMessage(status);

      Builder.CoordinatorHal.CameraAnalysisRetrieve(_currentCamera, _searchRequest);

    }
    /// <summary>
    /// The notification fires only when the value actually changes, so repeated false assignments
    /// in Show, Abort and Retrieve do not announce again.
    /// </summary>
    public bool _isDiskAnalysisInProgress
    {
      get
      {
        return isDiskAnalysisInProgress;
      }
      set
      {
        if (isDiskAnalysisInProgress == value)
        {
          return;
        }
        isDiskAnalysisInProgress = value;
        Builder.CoordinatorCameraAnalysis.FireDiskAnalysisRestriveStatusChanged(isDiskAnalysisInProgress);
      }
    }
    /// <summary>
    /// An abort from outside acts only while a run is active and only for the device that owns the
    /// current camera; it is handed to the form.
    /// </summary>
    public void DiskAnalysisAbort(Device device)
    {
      if (!_isDiskAnalysisInProgress)
      {
        return;
      }
      if (_currentCamera.Device != device)
      {
        return;
      }

      _formDiskAnalysisClient.AbortDiskAnalysis();
      
    }

    
    #endregion Methods 

    private void ShowCameraSearchResults(Camera camera, List<SearchResult> searchResults)
    {
      _formDiskAnalysisClient.TimelineTrackbarAdd(camera, searchResults);
    }

    /// <summary>
    /// Double-clicking a track opens playback for the selected tracks' cameras. Cameras with no
    /// mapping, or not found under their device node, are skipped. Playback is refused when the
    /// active viewer is an event monitor or when the authorization check fails.
    /// </summary>
    private void FormDiskAnalysisClient_VideoRequest(DateTime startTime)
    {
      List<Camera> list = new List<Camera>();

      foreach (DiskAnalysisTimelineControl track in _formDiskAnalysisClient.SelectedTracks)
      {
        Camera camera = _formDiskAnalysisClient.GetCamera(track);
        if (camera == null)
        {
          continue;
        }
        if (!IsValidCamera(camera))
        {
          continue;
        }
        list.Add(camera);
      }

      if (Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.IsEventMonitor)
      {
        Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.DesignatedViewerNotPlayback));
        return;
      }

      if (!Builder.CoordinatorController.IsPlaybackRequiredLevel2Auth())
      {
        return;
      }

      Builder.CoordinatorViewer.VideoOpenPlayback(list, startTime, Builder.CoordinatorSettings.User.PlaybackDiskAnalysis);
    }

    /// <summary>
    /// The device node must exist in the navigator. For camera children, containment is checked
    /// against the device node. For panoramic, encoder or thermal children, it is checked against
    /// that child node, and only if the child has sub-nodes. Other node kinds are skipped.
    /// </summary>
    private bool IsValidCamera(Camera camera)
    {
      TreeNode deviceNode = Builder.CoordinatorNavigator.Navigator.DeviceNodeFind(camera.Device);
      if (deviceNode == null)
      {
        return false;
      }
      foreach (TreeNode subNode in deviceNode.Nodes)
      {
        if (Builder.CoordinatorNavigator.Navigator.IsCameraNode(subNode))
        {
          if (Builder.CoordinatorNavigator.DeviceNodeContains(deviceNode, camera))
          {
            return true;
          }
          continue;
        }
        if (!Builder.CoordinatorNavigator.Navigator.IsPanoramicCameraNode(subNode) && !Builder.CoordinatorNavigator.Navigator.IsEncoderNode(subNode) && !Builder.CoordinatorNavigator.Navigator.IsThermalCameraNode(subNode))
        {
          continue;
        }
        foreach (TreeNode childNode in subNode.Nodes)
        {
          if (Builder.CoordinatorNavigator.DeviceNodeContains(subNode, camera))
          {
            return true;
          }
        }
      }
      return false;
    }

    private void FormDiskAnalysisClient_ExportVideo()
    {
      // At least one track must be selected; the first track's selection range is used for every
      // camera exported.
      DiskAnalysisTimelineControl firstControl = _formDiskAnalysisClient.SelectedTracks[0];
      List<Camera> cameras = GetCamerasForSelectedTracks();
      Builder.CoordinatorExportVideo.DoExportVideo(_formDiskAnalysisClient.Device, cameras,
        firstControl.SelectionStartTime, firstControl.SelectionEndTime, true);
    }

    /// <summary>
    /// No filtering is done here, unlike playback, so the list matches the selected tracks one to
    /// one, including any null camera.
    /// </summary>
    private List<Camera> GetCamerasForSelectedTracks()
    {
      List<Camera> list = new List<Camera>();
      foreach (DiskAnalysisTimelineControl track in _formDiskAnalysisClient.SelectedTracks)
      {
        Camera camera = _formDiskAnalysisClient.GetCamera(track);
        list.Add(camera);
      }

      return list;
    }
    public bool IsFormDiskAnalysisVisible
    {
      get { return _formDiskAnalysisClient.Visible; }
    }

    /// <summary>
    /// Y is the form's top plus its top panel height; for example, Top 100 and a panel of 40 give
    /// 140.
    /// </summary>
    public int GetThumbnailPanelLocationY()
    {
      return _formDiskAnalysisClient.Top + _formDiskAnalysisClient.panelTop.Height;
    }

    /// <summary>
    /// All writes in this class go through the _isDiskAnalysisInProgress property, so every change
    /// is announced.
    /// </summary>
    private bool isDiskAnalysisInProgress;
  }
}

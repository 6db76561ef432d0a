/*
 * Keeps one modeless FormThumbnailSearch, created in the constructor and reused, and connects its
 * requests to the rest of the client. A time-range request from the form becomes a camera-analysis
 * SearchRequest sent through CoordinatorHal. The answer comes back on the CameraAnalysisRetrieved
 * event and reaches the form's timeline only while a request from here is pending. Play and export
 * requests from the form become playback and thumbnail-export calls for the camera the form
 * currently holds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Contains all methods used for thumbnail search in Playback mode.
    /// </summary>
    public class CoordinatorCameraThumbnailSearch
    {
        /// <summary>
        /// These read-only properties read the form directly, so ThumbnailCamera is whatever camera
        /// FormThumbnailSearchShow last set.
        /// </summary>
        public Camera ThumbnailCamera
        {
            get { return _formThumbnailSearch.Camera; }
        }

        public bool IsThumbnailSearchInProgress
        {
            get { return _formThumbnailSearch.IsSearchInProgress; }
        }

        public bool IsFormThumbnailSearchVisible
        {
            get { return _formThumbnailSearch.Visible; }
        }

        private FormThumbnailSearch _formThumbnailSearch;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CoordinatorCameraThumbnailSearch()
        {
            _formThumbnailSearch = new FormThumbnailSearch();
            _formThumbnailSearch.Owner = Builder.FormMain;
            _formThumbnailSearch.ThumbnailCameraAnalysisRetrieve += new FormThumbnailSearch.ThumbnailCameraAnalysisHandler(FormThumbnailSearch_ThumbnailCameraAnalysisRetrieve);
            _formThumbnailSearch.PlayVideoRequest += new FormThumbnailSearch.DateTimeHandler(FormThumbnailSearch_PlayVideoRequest);
            _formThumbnailSearch.ThumbnailCameraExportVideo += new FormThumbnailSearch.ThumbnailCameraExportHandler(FormThumbnailSearch_ThumbnailCameraExportVideo);
            // This class subscribes to the CoordinatorHal event once and never unsubscribes, so
            // TimelineCameraAnalysisUpdate runs for every result set the HAL raises. The waiting
            // flag decides which of those result sets are used.
            Builder.CoordinatorHal.CameraAnalysisRetrieved += new CoordinatorHal.CameraAnalysisResultsHandler(TimelineCameraAnalysisUpdate);
        }

        /// <summary>
        /// True from the moment a request is sent until the first result set after it is applied;
        /// results that arrive while it is false are dropped.
        /// </summary>
        private bool _isWaitingForCameraAnalysis = false;
        public bool IsWaitingForCameraAnalysis
        {
            get { return _isWaitingForCameraAnalysis; }
        }

        /// <summary>
        /// Show Form Thumbnail Search in Playback
        /// </summary>
        /// <param name="camera">camera</param>
        public void FormThumbnailSearchShow(Camera camera)
        {
            // The same form instance is reused: each show switches it to Playback layout and
            // points it at the new camera.
            _formThumbnailSearch.LayoutMode = LayoutMode.Playback;
            _formThumbnailSearch.Camera = camera;
            _formThumbnailSearch.Show();
        }

        /// <summary>
        /// Close Form Thumbnail Search in Playback
        /// </summary>
        public void FormThumbnailSearchClose()
        {
            _formThumbnailSearch.Close();
        }

        /// <summary>
        /// Send camera analysis search request.
        /// </summary>
        /// <param name="camera">camera</param>
        /// <param name="start">start time for analysis</param>
        /// <param name="end">end time for analysis</param>
        void FormThumbnailSearch_ThumbnailCameraAnalysisRetrieve(Camera camera, DateTime start, DateTime end)
        {
            SearchRequest request = new SearchRequest();
            request.EventTypes.Add(SearchRequestType.CameraAnalysis);
            // A CameraView is addressed by its Slot, and any other camera by its Number.
            if (camera is CameraView)
                request.CameraNumbers.Add(camera.Slot);
            else
                request.CameraNumbers.Add(camera.Number);
            request.FromDate = start;
            request.ToDate = end;
            request.UseCachedData = true;

            // The flag is raised before the call, so a result raised while CameraAnalysisRetrieve
            // is still running is accepted.
            _isWaitingForCameraAnalysis = true;
            Builder.CoordinatorHal.CameraAnalysisRetrieve(camera, request);
        }
          
        /// <summary>
        /// Update timeline bar with motion bar information
        /// </summary>
        private void TimelineCameraAnalysisUpdate(Camera camera, List<SearchResult> results)
        {
            if (!_isWaitingForCameraAnalysis)
            {
                return;
            }

            // The flag is cleared after the update, so a second result set for the same request is
            // ignored.
            _formThumbnailSearch.TimelineTrackbarUpdate(camera, results);

            _isWaitingForCameraAnalysis = false;
        }

        /// <summary>
        /// Play video
        /// </summary>
        void FormThumbnailSearch_PlayVideoRequest(DateTime playTime)
        {
            // Playback is refused while the active tab is an event monitor, and the error goes to
            // the main form's status line.
            if (Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.IsEventMonitor)
            {
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.NoMenuInEventMonitor));
                return;
            }

            // Opens playback of the form's current camera at the requested time, using the user's
            // PlaybackThumbnail setting.
            Builder.CoordinatorViewer.VideoOpenPlayback(ThumbnailCamera, playTime, Builder.CoordinatorSettings.User.PlaybackThumbnail);
        }

        /// <summary>
        /// Export video with its thumbnail image
        /// </summary>
        void FormThumbnailSearch_ThumbnailCameraExportVideo(Image pic, DateTime start, DateTime end)
        {
            // Errors from building the Video or starting the export are shown on the main form's
            // status line instead of passing back to the form's event.
            try
            {
                Video video = new Video(ThumbnailCamera);
                Builder.CoordinatorController.ExportVideoThumbImage(video, start, end, pic);
            }
            catch (Exception ex)
            {
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }
    }
}

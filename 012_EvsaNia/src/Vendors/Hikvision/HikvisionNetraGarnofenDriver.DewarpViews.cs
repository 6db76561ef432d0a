/*
 * Manages fisheye dewarping for this driver: it splits one fisheye parent stream into dewarped
 * child views, either a single corrected view or a multi-window layout of panorama, map and PTZ
 * views. The `DewarpStart` overloads choose a path. Single views go through `DewarpStreamVideo`.
 * Lists of views are dispatched by mount and display type to layout builders, which all call
 * `GetCameraDataPortInfo` first to find the parent stream port and clear old sub-ports. They then
 * call `GetWindowDisplayFishEye` once per window and usually `DewarpNavViewSet` last.
 * `DewarpReStart` and `DewarpVideoStateSet` walk `_cameraData` to rebuild or resync every child
 * whose `Parent` is a given video, and `DewarpStop` releases a child's port.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// Hikvision Netra driver with some dewarp customizations which aren't applicable to other
    /// customers
    /// </summary>
    internal partial class HikvisionNetraGarnofenDriver : HikvisionNetraDriver
    {
        /// <summary>
        /// Closing a dewarped child only deletes its FEC port through `DewarpStop`. Every other
        /// video, including non-dewarp `VideoView`s, goes through the base close path.
        /// </summary>
        public override void VideoClose(Video video)
        {
            if (video is VideoView)
            {
                // `IsDewarpStream` separates views fed from a parent fisheye port from views that
                // own a stream of their own.
                if ((video as VideoView).IsDewarpStream)
                {
                    DewarpStop(video);
                }
                else
                {
                    base.VideoClose(video);
                }
            }
            else
            {
                base.VideoClose(video);
            }
        }
        
        /// <summary>
        /// Starts one dewarped view. A PTZ display first gets a mouse-move handler on its display
        /// control. Any display type whose enum name lacks "Dewarp" is a single corrected view and
        /// is streamed directly; multi-window layouts are started through the list overload
        /// instead.
        /// </summary>
        private void DewarpStart(VideoView videoView)
        {
            // `Control.FromHandle` must return a control for `DisplayHandle`, or the subscription
            // on the next lines would dereference null.
            if (videoView.DisplayType == DewarpDisplayType.Ptz)
            {   
                Control ctrl = Control.FromHandle(videoView.DisplayHandle);
                ctrl.MouseMove += VideoControl_MouseMove;                
            }

            // Display types are told apart by name: those containing "Dewarp" are layouts handled
            // by `DewarpStart(List<VideoView>)`, and the rest are single views.
            if (!videoView.DisplayType.ToString().Contains("Dewarp"))
            {
                DewarpStreamVideo(videoView);
            }
        }
        
        /// <summary>
        /// Builds a multi-window dewarp layout. Only `videoViews[0]` is inspected for mount and
        /// display type, so the list must be non-empty and every view in it must share one layout;
        /// `DewarpReStart` groups by display type for this reason. Each builder indexes into the
        /// list by window number, so the list must be long enough for that layout (for example nine
        /// entries for the 8-PTZ layouts).
        /// </summary>
        private void DewarpStart(List<VideoView> videoViews)
        {
            // Mount types map to SDK placements: Ceiling becomes `FEC_PLACE_CEILING`, Wall becomes
            // `FEC_PLACE_WALL`, and Desktop becomes `FEC_PLACE_FLOOR`. Any other mount type leaves
            // the layout unbuilt.
            if(videoViews[0].MountType == DewarpMountType.Ceiling)
            {
                FECPLACETYPE dewarpMountType = FECPLACETYPE.FEC_PLACE_CEILING;
                switch(videoViews[0].DisplayType)
                {
                    // These display types are listed but do nothing for a ceiling mount. Display
                    // types not named in the switch are ignored the same way.
                    case DewarpDisplayType.Dewarp_Fisheye6Ptz:
                    case DewarpDisplayType.Dewarp_Panorama:
                    case DewarpDisplayType.Dewarp_Panorama3Ptz:
                    case DewarpDisplayType.Dewarp_Panorama8Ptz:
                    case DewarpDisplayType.Dewarp_360Panorama:
                        break;
                    case DewarpDisplayType.Dewarp_Fisheye:
                    case DewarpDisplayType.Dewarp_Sphere:
                        {
                            DewarpFisheye(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_Panorama180:
                        {
                            DewarpPanorama180(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_Panorama360:
                        {
                            DewarpPanorama360(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_360PanoramaPtz:
                        {
                            DewarpPanorama360Ptz1(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_360Panorama3Ptz:
                        {
                            DewarpPanorama360Ptz3(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_360Panorama6Ptz:
                        {
                            DewarpPanorama360Ptz6(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_360Panorama8Ptz:
                        {
                            DewarpPanorama360Ptz8(videoViews, dewarpMountType);
                            break;
                        }
                    // The 2-PTZ layout has only this ceiling branch, and its builder hard-codes
                    // the ceiling placement instead of taking `dewarpMountType`.
                    case DewarpDisplayType.Dewarp_2Ptz:
                        {
                            DewarpPanorama2PtzCeiling(videoViews);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_4Ptz:
                        {
                            DewarpPanorama4Ptz(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_Fisheye3Ptz:
                        {
                            DewarpPanoramaFisheye3Ptz(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_Fisheye8Ptz:
                        {
                            DewarpPanoramaFisheye8Ptz(videoViews, dewarpMountType);
                            break;
                        }
                }
            }
            else if (videoViews[0].MountType == DewarpMountType.Wall)
            {
                // On a wall mount the panorama layouts use latitude correction (`FEC_CORRECT_LAT`)
                // rather than the 180/360 corrections used on ceiling and desktop mounts.
                FECPLACETYPE dewarpMountType = FECPLACETYPE.FEC_PLACE_WALL;
                switch (videoViews[0].DisplayType)
                {
                    // No wall-mount layout is built for 6-PTZ fisheye, and the 180/360 panorama
                    // types are not handled here.
                    case DewarpDisplayType.Dewarp_Fisheye6Ptz:
                        break;
                    case DewarpDisplayType.Dewarp_Fisheye:
                        {
                            DewarpFisheye(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_Panorama:
                        {
                            DewarpPanoramaFullView(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_Panorama3Ptz:
                        {
                            DewarpPanorama3Ptz(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_Panorama8Ptz:
                        {
                            DewarpPanorama8Ptz(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_4Ptz:
                        {
                            DewarpPanorama4Ptz(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_Fisheye3Ptz:
                        {
                            DewarpPanoramaFisheye3Ptz(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_Fisheye8Ptz:
                        {
                            DewarpPanoramaFisheye8Ptz(videoViews, dewarpMountType);
                            break;
                        }
                }
            }
            else if (videoViews[0].MountType == DewarpMountType.Desktop)
            {
                // Desktop-mounted cameras map to the SDK floor placement.
                FECPLACETYPE dewarpMountType = FECPLACETYPE.FEC_PLACE_FLOOR;
                switch (videoViews[0].DisplayType)
                {
                    // These desktop types, including 2-PTZ, are accepted but build nothing.
                    case DewarpDisplayType.Dewarp_Fisheye6Ptz:
                    case DewarpDisplayType.Dewarp_Panorama:
                    case DewarpDisplayType.Dewarp_Panorama3Ptz:
                    case DewarpDisplayType.Dewarp_Panorama8Ptz:
                    case DewarpDisplayType.Dewarp_360Panorama:
                    case DewarpDisplayType.Dewarp_2Ptz:
                        break;
                    case DewarpDisplayType.Dewarp_Fisheye:
                        {
                            DewarpFisheye(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_Panorama180:
                        {
                            DewarpPanorama180(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_Panorama360:
                        {
                            DewarpPanorama360(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_360PanoramaPtz:
                        {
                            DewarpPanorama360Ptz1(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_360Panorama3Ptz:
                        {
                            DewarpPanorama360Ptz3(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_360Panorama6Ptz:
                        {
                            DewarpPanorama360Ptz6(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_360Panorama8Ptz:
                        {
                            DewarpPanorama360Ptz8(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_4Ptz:
                        {
                            DewarpPanorama4Ptz(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_Fisheye3Ptz:
                        {
                            DewarpPanoramaFisheye3Ptz(videoViews, dewarpMountType);
                            break;
                        }
                    case DewarpDisplayType.Dewarp_Fisheye8Ptz:
                        {
                            DewarpPanoramaFisheye8Ptz(videoViews, dewarpMountType);
                            break;
                        }
                }

            }
        }

        /// <summary>
        /// Rebuilds every dewarped child of `video` from the per-camera records in `_cameraData`.
        /// Single views are restarted one at a time. Layout views are grouped by display type so
        /// that each layout is rebuilt with all of its windows in one `DewarpStart` call.
        /// </summary>
        private void DewarpReStart(Video video)
        {            
            // A camera with no stored data has nothing to restart, so the method returns silently.
            if (!_cameraData.ContainsKey(video.Camera))
            {   
                return;
            }            
            List<CameraData> cds = _cameraData[video.Camera];

            List<VideoView> videos = new List<VideoView>();
            List<DewarpDisplayType> displayTypes = new List<DewarpDisplayType>();
            // Several `CameraData` entries can point at the same view, so both lists are
            // deduplicated before use.
            foreach (CameraData cd in cds)
            {   
                if(cd.Video is VideoView)
                {                    
                    VideoView v = cd.Video as VideoView;
                    // Only children of this exact parent video are restarted; views of the same
                    // camera with another parent are skipped.
                    if(v.Parent == video)
                    {
                        if(v.DisplayType.ToString().Contains("Dewarp"))
                        {
                            if (!displayTypes.Contains(v.DisplayType))
                            {
                                displayTypes.Add(v.DisplayType);
                            }
                            if (!videos.Contains(v))
                            {
                                videos.Add(v);
                            }                            
                        }
                        else
                        {
                            // Single (non-layout) views are re-attached immediately, inside the
                            // loop.
                            DewarpStreamVideo(v);
                        }
                    }                    
                }
            }

            if (displayTypes.Count > 0)
            {
                foreach(DewarpDisplayType type in displayTypes)
                {   
                    // One call per distinct layout type, each given every collected view of that
                    // type. For example, views of types `Dewarp_4Ptz` and `Dewarp_Fisheye` produce
                    // two calls.
                    DewarpStart(videos.FindAll(x => x.DisplayType == type));
                }
            }             
        }
        
        /// <summary>
        /// Applies a playback state, and optionally a speed index, to a parent video and then to
        /// every dewarped child of it. Children always receive the parent's state, so they follow
        /// the parent step by step.
        /// </summary>
        public void DewarpVideoStateSet(Video video, bool setSpeed, int playbackSpeedIndex)
        {   
            if(!_cameraData.ContainsKey(video.Camera))
            {
                return;
            }

            // The speed is written only when `setSpeed` is true; otherwise the current
            // `PlaybackSpeedIndex` is kept.
            if(setSpeed)
            {
                video.PlaybackSpeedIndex = playbackSpeedIndex;
            }            
                // The parent's own state is re-applied before its children are updated.
                SetVideoState(video, video.State);

            List<CameraData> cds = _cameraData[video.Camera];
            // The same filter on `Parent` as in `DewarpReStart` selects which `CameraData` entries
            // are treated as children.
            foreach(CameraData cd in cds)
            {
                if(cd.Video is VideoView)
                {
                    VideoView vd = cd.Video as VideoView;                    
                    if(vd.Parent == video)
                    {
                        if (setSpeed)
                        {
                            vd.PlaybackSpeedIndex = playbackSpeedIndex;
                        }
                        // A child takes its state from `vd.Parent.State`, which is the video
                        // passed in, not from its own stored state.
                        SetVideoState(vd, vd.Parent.State);
                        // In paused and frame-step states the child video is handed to
                        // `TakeSnapShotOnPlaybackPause` on a `BackgroundWorker`, so the caller is
                        // not blocked while it runs.
                        if (vd.Parent.State == VideoState.LivePaused || vd.Parent.State == VideoState.PlaybackPaused || vd.Parent.State == VideoState.PlaybackFramePrevious || vd.Parent.State == VideoState.PlaybackFrameNext)
                        {
                            using (System.ComponentModel.BackgroundWorker bg = new System.ComponentModel.BackgroundWorker())
                            {
                                bg.DoWork += TakeSnapShotOnPlaybackPause;
                                bg.RunWorkerAsync(cd.Video);
                            }
                        }
                    }
                }
            }            
        }

        /// <summary>
        /// Eight PTZ windows around a 360-corrected main view; see `Show8PtzView`.
        /// </summary>
        private void DewarpPanorama360Ptz8(List<VideoView> videoViews, FECPLACETYPE faceType)
        {
            FECCORRECTTYPE nCorrectTypeMap = FECCORRECTTYPE.FEC_CORRECT_360;

            Show8PtzView(videoViews, faceType, nCorrectTypeMap);
            return;
        }
        
        /// <summary>
        /// Lays out a 3x3 grid: window 4, the centre cell, shows the whole image with
        /// `correctType`, and the eight surrounding cells (windows 0–3 and 5–8) are PTZ views. Nine
        /// views are required. The parent's own window becomes the navigation view with rectangular
        /// PTZ outlines.
        /// </summary>
        private void Show8PtzView(List<VideoView> videoViews, FECPLACETYPE placeType, FECCORRECTTYPE correctType)
        {
            // Must run before any window is created, because it sets `DewarpParentStreamPort` and
            // deletes the sub-ports of the previous layout.
            CameraData cd = GetCameraDataPortInfo(videoViews);
            GetWindowDisplayFishEye(cd, 4, placeType, correctType, videoViews);

            // Row i and column j give window number `i * 3 + j`. For example, row 2, column 0 is
            // window 6, whose PTZ centre is (0.3375, 0.6875).
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    // The centre cell (i = j = 1) is skipped here because it was already set up as
                    // the main view above.
                    if (i == j && i == 1)
                    {
                    }
                    else
                    {
                        FISHEYEPARAM stParams = new FISHEYEPARAM();
                        stParams.nUpDateType = FEC_UPDATE_PTZPARAM;
                        // Positions come from a fixed table indexed by the same window number, so
                        // each PTZ view points at the part of the image matching its grid cell.
                        List<float> pos = GetFptzPosition(i * 3 + j);
                        stParams.stPTZParam.fPTZPositionX = pos[0];
                        stParams.stPTZParam.fPTZPositionY = pos[1];
                        GetWindowDisplayFishEye(cd, i * 3 + j, placeType, FECCORRECTTYPE.FEC_CORRECT_PTZ, ref stParams, videoViews);
                    }
                }
            }
            // The navigation overlay uses `FEC_PTZ_OUTLINE_RECT`; the other layouts that set a
            // navigation view use range outlines or none.
            DewarpNavViewSet(cd.DewarpParentStreamPort, videoViews[0].Parent, placeType, correctType, FECShowMode.FEC_PTZ_OUTLINE_RECT);
        }
        
        /// <summary>
        /// Returns the normalised [X, Y] PTZ centre for a 3x3 grid cell. The points form a ring
        /// around (0.5, 0.5): the top-middle cell 1 is (0.5, 0.25) and the middle-left cell 3 is
        /// (0.2625, 0.5).
        /// </summary>
        private List<float> GetFptzPosition(int i) 
        {
            List<float> pos = new List<float>();
            switch (i)
            {
                case 0:
                    {
                        pos.Add(0.3375f);
                        pos.Add(0.3125f);
                        return pos;
                    }
                case 1:
                    {
                        pos.Add(0.5f);
                        pos.Add(0.25f);
                        return pos;
                    }
                case 2:
                    {
                        pos.Add(0.6625f);
                        pos.Add(0.3125f);
                        return pos;
                    }
                case 3:
                    {
                        pos.Add(0.2625f);
                        pos.Add(0.50f);
                        return pos;
                    }
                // Cell 4 is the centre cell, which `Show8PtzView` never requests. It returns (0,
                // 0).
                case 4:
                    {
                        pos.Add(0.0f);
                        pos.Add(0.0f);
                        return pos;
                    }
                case 5:
                    {
                        pos.Add(0.7375f);
                        pos.Add(0.50f);
                        return pos;
                    }
                case 6:
                    {
                        pos.Add(0.3375f);
                        pos.Add(0.6875f);
                        return pos;
                    }
                case 7:
                    {
                        pos.Add(0.50f);
                        pos.Add(0.75f);
                        return pos;
                    }
                case 8:
                    {
                        pos.Add(0.6625f);
                        pos.Add(0.6875f);
                        return pos;
                    }
            }
            // Any index outside 0–8 returns an empty list.
            return pos;
        }

        /// <summary>
        /// Builds a four-window layout: window 1 shows the whole image with `correctType`, and
        /// windows 0, 2 and 3 are PTZ views. Four views are required.
        /// </summary>
        private void Show3PtzView(List<VideoView> videoViews, FECPLACETYPE placeType, FECCORRECTTYPE correctType)
        {
            CameraData cd = GetCameraDataPortInfo(videoViews);
              
            // `count` is the window index actually used by the PTZ branch. It advances on both
            // branches, so it ends up as 0, 1, 2, 3 in loop order.
            int count = 0;
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    // Only when i = 0 and j = 1, at which point `i * 3 + j` and `count` both equal
                    // 1, is the full-image view created.
                    if (i == 0 && 1 ==j)
                    {
                        GetWindowDisplayFishEye(cd, i * 3 + j, placeType, correctType, videoViews);
                        count++;
                    }
                    else
                    {
                        FISHEYEPARAM stParams = new FISHEYEPARAM();
                        stParams.nUpDateType = FEC_UPDATE_PTZPARAM;
                        // The first PTZ window (count 0) is centred horizontally. Worked through:
                        // window 0 is (0.5, 0.333333), window 2 is (0.333333, 0.666667), and
                        // window 3 is (0.666667, 0.666667).
                        if (count == 0)
                        {
                            stParams.stPTZParam.fPTZPositionX = 0.5f; ;
                        }
                        else
                        {
                            stParams.stPTZParam.fPTZPositionX = (float)(0.333333 + 0.333334 * j);
                        }
                        // 0.333333 + 0.333334 gives 0.666667, which splits the image into thirds
                        // for the two rows.
                        stParams.stPTZParam.fPTZPositionY = (float)(0.333333 + 0.333334 * i);
                        GetWindowDisplayFishEye(cd, count, placeType, FECCORRECTTYPE.FEC_CORRECT_PTZ, ref stParams, videoViews);
                        count++;
                    }
                }
            }
            // The navigation view on the parent window shows outline ranges for the PTZ windows.
            DewarpNavViewSet(cd.DewarpParentStreamPort, videoViews[0].Parent, placeType, correctType, FECShowMode.FEC_PTZ_OUTLINE_RANGE);
        }
        
        /// <summary>
        /// Same four-window layout as `Show3PtzView`, but the full-image view is window 0 and the
        /// PTZ views are windows 1–3. Windows 1–3 land at (0.5, 0.333333), (0.333333, 0.666667) and
        /// (0.666667, 0.666667).
        /// </summary>
        private void ShowFisheye3PtzView(List<VideoView> videoViews, FECPLACETYPE placeType, FECCORRECTTYPE correctType)
        {
            CameraData cd = GetCameraDataPortInfo(videoViews);

            int count = 0;
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    // True only for the first iteration (i = 0, j = 0).
                    if (i == 0 && i == j)
                    {
                        GetWindowDisplayFishEye(cd, 0, placeType, correctType, videoViews);
                        count++;
                    }
                    else
                    {
                        FISHEYEPARAM stParams = new FISHEYEPARAM();
                        stParams.nUpDateType = FEC_UPDATE_PTZPARAM;
                        // After the full view, `count` is 1, so the first PTZ window is the one
                        // centred horizontally.
                        if (count == 1)
                        {
                            stParams.stPTZParam.fPTZPositionX = 0.5f; ;
                        }
                        else
                        {
                            stParams.stPTZParam.fPTZPositionX = (float)(0.333333 + 0.333334 * j);
                        }
                        stParams.stPTZParam.fPTZPositionY = (float)(0.333333 + 0.333334 * i);
                        GetWindowDisplayFishEye(cd, count, placeType, FECCORRECTTYPE.FEC_CORRECT_PTZ, ref stParams, videoViews);
                        count++;
                    }
                }
            }
            DewarpNavViewSet(cd.DewarpParentStreamPort, videoViews[0].Parent, placeType, correctType, FECShowMode.FEC_PTZ_OUTLINE_RANGE);
        }
        
        /// <summary>
        /// Builds a seven-window layout: window 6 shows the 360-corrected panorama, and windows 0–5
        /// are PTZ views in two rows of three. Seven views are required.
        /// </summary>
        private void DewarpPanorama360Ptz6(List<VideoView> videoViews, FECPLACETYPE faceType)
        {
            CameraData cd = GetCameraDataPortInfo(videoViews);

            FECCORRECTTYPE nCorrectTypeMap = FECCORRECTTYPE.FEC_CORRECT_360;
            FISHEYEPARAM stParams = new FISHEYEPARAM();
            // The panorama is created before the PTZ windows, at index 6, which is past the six
            // PTZ slots.
            GetWindowDisplayFishEye(cd, 6, faceType, nCorrectTypeMap, videoViews);

            // One `stParams` is reused and overwritten on each pass. X is 0.25, 0.5 or 0.75 across
            // the columns, and Y is 0.25 for the top row and 0.75 for the bottom row; for example,
            // window 4 (i = 1, j = 1) is centred at (0.5, 0.75).
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    stParams.nUpDateType = FEC_UPDATE_PTZPARAM;
                    stParams.stPTZParam.fPTZPositionX = (float)(0.25 * (j + 1));
                    stParams.stPTZParam.fPTZPositionY = (float)(0.25 * (i * 2 + 1));
                    GetWindowDisplayFishEye(cd, i * 3 + j, faceType, FECCORRECTTYPE.FEC_CORRECT_PTZ, ref stParams, videoViews);
                }
            }
            DewarpNavViewSet(cd.DewarpParentStreamPort, videoViews[0].Parent, faceType, nCorrectTypeMap, FECShowMode.FEC_PTZ_OUTLINE_RANGE);
        }

        /// <summary>
        /// Shows the uncorrected fisheye image in one window, and the parent window as a navigation
        /// view without PTZ outlines.
        /// </summary>
        private void DewarpFisheye(List<VideoView> videoViews, FECPLACETYPE faceType)
        {
            CameraData cd = GetCameraDataPortInfo(videoViews);

            FECCORRECTTYPE nCorrectTypeMap = FECCORRECTTYPE.FEC_CORRECT_NULL;
            GetWindowDisplayFishEye(cd, 0, faceType, nCorrectTypeMap, videoViews);
            DewarpNavViewSet(cd.DewarpParentStreamPort, videoViews[0].Parent, faceType, nCorrectTypeMap, FECShowMode.FEC_PTZ_OUTLINE_NULL);
        }

        /// <summary>
        /// Single panorama window with 180-degree correction; see `ShowFullView`.
        /// </summary>
        private void DewarpPanorama180(List<VideoView> videoViews, FECPLACETYPE faceType)
        {
            FECCORRECTTYPE nCorrectType = FECCORRECTTYPE.FEC_CORRECT_180;

            ShowFullView(videoViews, faceType, nCorrectType);
            return;
        }

        private void DewarpPanorama360(List<VideoView> videoViews, FECPLACETYPE faceType)
        {
            FECCORRECTTYPE nCorrectType = FECCORRECTTYPE.FEC_CORRECT_360;

            ShowFullView(videoViews, faceType, nCorrectType);
            return;
        }

        /// <summary>
        /// One PTZ window plus a 360 panorama map; see `Show360Panorama1Ptz`.
        /// </summary>
        private void DewarpPanorama360Ptz1(List<VideoView> videoViews, FECPLACETYPE faceType)
        {
            FECCORRECTTYPE nCorrectTypeMap = FECCORRECTTYPE.FEC_CORRECT_360;
            Show360Panorama1Ptz(videoViews, faceType, nCorrectTypeMap);
            return;
        }

        /// <summary>
        /// Ceiling placement is fixed here whatever the view's mount type, since `DewarpStart`
        /// calls this only for ceiling mounts.
        /// </summary>
        private void DewarpPanorama2PtzCeiling(List<VideoView> videoViews)
        {
            FECPLACETYPE nPlaceType = FECPLACETYPE.FEC_PLACE_CEILING;
            FECCORRECTTYPE nCorrectTypeMap = FECCORRECTTYPE.FEC_CORRECT_PTZ;

            Show2PtzView(videoViews, nPlaceType, nCorrectTypeMap);
        }

        /// <summary>
        /// PTZ correction is passed straight to the window calls in `Show4PtzView`; no separate
        /// full-image window is created.
        /// </summary>
        private void DewarpPanorama4Ptz(List<VideoView> videoViews, FECPLACETYPE faceType)
        {
            FECCORRECTTYPE nCorrectTypeMap = FECCORRECTTYPE.FEC_CORRECT_PTZ;

            Show4PtzView(videoViews, faceType, nCorrectTypeMap);
        }

        private void DewarpPanorama360Ptz3(List<VideoView> videoViews, FECPLACETYPE faceType)
        {
            FECCORRECTTYPE nCorrectTypeMap = FECCORRECTTYPE.FEC_CORRECT_360;

            Show3PtzView(videoViews, faceType, nCorrectTypeMap);
            return;
        }

        private void DewarpPanoramaFisheye3Ptz(List<VideoView> videoViews, FECPLACETYPE faceType)
        {
            FECCORRECTTYPE nCorrectTypeMap = FECCORRECTTYPE.FEC_CORRECT_NULL;
            ShowFisheye3PtzView(videoViews, faceType, nCorrectTypeMap);
            return;
        }

        private void DewarpPanoramaFisheye8Ptz(List<VideoView> videoViews, FECPLACETYPE faceType)
        {
            FECCORRECTTYPE nCorrectTypeMap = FECCORRECTTYPE.FEC_CORRECT_NULL;

            Show8PtzView(videoViews, faceType, nCorrectTypeMap);
            return;
        }

        /// <summary>
        /// Wall-mount full panorama: one latitude-corrected window and no navigation view on the
        /// parent.
        /// </summary>
        private void DewarpPanoramaFullView(List<VideoView> videoViews, FECPLACETYPE faceType)
        {
            FECCORRECTTYPE nCorrectTypeMap = FECCORRECTTYPE.FEC_CORRECT_LAT;
            CameraData cd = GetCameraDataPortInfo(videoViews); 
            GetWindowDisplayFishEye(cd, 0, faceType, nCorrectTypeMap, videoViews);
        }

        private void DewarpPanorama3Ptz(List<VideoView> videoViews, FECPLACETYPE faceType)
        {
            FECCORRECTTYPE nCorrectTypeMap = FECCORRECTTYPE.FEC_CORRECT_LAT;

            Show3PtzView(videoViews, faceType, nCorrectTypeMap);
        }

        private void DewarpPanorama8Ptz(List<VideoView> videoViews, FECPLACETYPE faceType)
        {
            FECCORRECTTYPE nCorrectTypeMap = FECCORRECTTYPE.FEC_CORRECT_LAT;

            Show8PtzView(videoViews, faceType, nCorrectTypeMap);
        }

        /// <summary>
        /// Window 1 shows the image with `correctType`, and window 0 is a single PTZ view. Two
        /// views are required.
        /// </summary>
        private void Show360Panorama1Ptz(List<VideoView> videoViews, FECPLACETYPE placeType, FECCORRECTTYPE correctType)
        {
            CameraData cd = GetCameraDataPortInfo(videoViews);     
            GetWindowDisplayFishEye(cd, 1, placeType, correctType, videoViews);

            FISHEYEPARAM stParams = new FISHEYEPARAM();
            stParams.nUpDateType = FEC_UPDATE_PTZPARAM;
            stParams.stPTZParam.fPTZPositionX = 0.5f;
            // The PTZ view is centred horizontally and placed at 0.2 of the height, toward the
            // upper edge of the image.
            stParams.stPTZParam.fPTZPositionY = 0.2f;
            GetWindowDisplayFishEye(cd, 0, placeType, FECCORRECTTYPE.FEC_CORRECT_PTZ, ref stParams, videoViews);
            DewarpNavViewSet(cd.DewarpParentStreamPort, videoViews[0].Parent, placeType, correctType, FECShowMode.FEC_PTZ_OUTLINE_RANGE);
        }

        /// <summary>
        /// Shows one corrected panorama in window 0. The update type `FEC_UPDATE_WIDESCANOFFSET` is
        /// set, but no offset value is assigned, so the structure's default field values are sent.
        /// </summary>
        private void ShowFullView(List<VideoView> videoViews, FECPLACETYPE placeType, FECCORRECTTYPE correctType)
        {
            CameraData cd = GetCameraDataPortInfo(videoViews);

            FISHEYEPARAM stParams = new FISHEYEPARAM();
            // Only the update type is set on the otherwise default parameter structure.
            stParams.nUpDateType = FEC_UPDATE_WIDESCANOFFSET;
            GetWindowDisplayFishEye(cd, 0, placeType, correctType, ref stParams, videoViews); 
            
            DewarpNavViewSet(cd.DewarpParentStreamPort, videoViews[0].Parent, placeType, correctType, FECShowMode.FEC_PTZ_OUTLINE_NULL);
        }

        /// <summary>
        /// Two PTZ windows, centred at (0.25, 0.5) and (0.75, 0.5) with zoom 0.1. The parent window
        /// is not turned into a navigation view.
        /// </summary>
        private void Show2PtzView(List<VideoView> videoViews, FECPLACETYPE placeType, FECCORRECTTYPE correctType)
        {
            CameraData cd = GetCameraDataPortInfo(videoViews);            

            // One parameter structure is reused for both windows; each pass overwrites every field
            // it uses.
            FISHEYEPARAM stParams = new FISHEYEPARAM();
            for (int i = 0; i < 2; i++)
            {
                stParams.nUpDateType = 10;
                stParams.stPTZParam.fPTZPositionX = (float)(0.25 + 0.5 * i);
                stParams.stPTZParam.fPTZPositionY = 0.5f;
                stParams.fZoom = 0.1f;
                GetWindowDisplayFishEye(cd, i, placeType, correctType, ref stParams, videoViews);
            }
        }

        /// <summary>
        /// A 2x2 grid of PTZ windows 0–3, centred at every combination of 0.333333 and 0.666667
        /// with zoom 0.1. No navigation view is set.
        /// </summary>
        private void Show4PtzView(List<VideoView> videoViews, FECPLACETYPE placeType, FECCORRECTTYPE correctType)
        {
            CameraData cd = GetCameraDataPortInfo(videoViews);    

            int count = 0;
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    FISHEYEPARAM stParams = new FISHEYEPARAM();
                    stParams.nUpDateType = 10;
                    stParams.stPTZParam.fPTZPositionX = (float)(0.333333 + 0.333334 * j);
                    stParams.stPTZParam.fPTZPositionY = (float)(0.333333 + 0.333334 * i);
                    stParams.fZoom = 0.1f;
                    GetWindowDisplayFishEye(cd, count, placeType, correctType, ref stParams, videoViews);
                    count++;
                }
            }
        }
        
        /// <summary>
        /// Deletes FEC sub-ports 0 through `subport - 1` on the parent port, then disables and
        /// re-enables FEC so the next layout starts from an empty set. For example, `subport = 4`
        /// deletes ports 0, 1, 2 and 3. Each failed SDK call is logged as a warning and processing
        /// continues.
        /// </summary>
        private void FreeSubport(CameraData cd, int subport)
        {
            int dewarpParentPort = cd.DewarpParentStreamPort;
            uint port = (uint)subport;
            // Deletion goes by sequential number and is not limited to ports that currently exist,
            // so failures here can be logged for ports that were never created.
            for (int i = 0; i < port; ++i)
            {                
                if(!HikvisionInterop.PlayM4_FEC_DelPort(dewarpParentPort, (uint)i))
                {
                    ErrorCodeHikSdk err = (ErrorCodeHikSdk)HikvisionInterop.PlayM4_GetLastError(dewarpParentPort);
                    FireLogWarning(err.ToString());
                }
            }

            // Disabling and then enabling FEC, in this order, is what resets the parent for the
            // next set of `PlayM4_FEC_GetPort` calls.
            if(!HikvisionInterop.PlayM4_FEC_Disable(dewarpParentPort))
            {
                ErrorCodeHikSdk err = (ErrorCodeHikSdk)HikvisionInterop.PlayM4_GetLastError(dewarpParentPort);
                FireLogWarning(err.ToString());
            }

            if(!HikvisionInterop.PlayM4_FEC_Enable(dewarpParentPort))
            {
                ErrorCodeHikSdk err = (ErrorCodeHikSdk)HikvisionInterop.PlayM4_GetLastError(dewarpParentPort);
                FireLogWarning(err.ToString());
            }
        }

        /// <summary>
        /// Prepares a layout. It returns the first view's `CameraData`, with
        /// `DewarpParentStreamPort` set from the parent fisheye stream, after clearing that port's
        /// old sub-ports. It throws if the first view has no parent, because dewarping needs an
        /// open fisheye stream.
        /// </summary>
        private CameraData GetCameraDataPortInfo(List<VideoView> videoViews)
        {
            // `GetCameraData` is called for every view before any window is built; only the result
            // for `videoViews[0]` is kept.
            foreach (VideoView v in videoViews)
            {
                GetCameraData(v);
            }

            CameraData cd = GetCameraData(videoViews[0]);
            Video targetVideo = videoViews[0].Parent;
            if(targetVideo == null)
            {
                throw new Exception("Fish eye stream should be opend for Dewarp Stream");
            }

            CameraData fisheyeCd = GetCameraData(targetVideo);
            // The parent port must be stored before `FreeSubport`, which reads it from `cd`.
            cd.DewarpParentStreamPort = DewarpParentStreamingPortRetrieve(fisheyeCd);

            // One sub-port is cleared per view. For example, the 8-PTZ layout's nine views clear
            // ports 0–8.
            FreeSubport(cd, videoViews.Count);
            return cd;
        }
        
        /// <summary>
        /// Creates a window without PTZ parameters: it asks the SDK for a sub-port with the given
        /// placement and correction, binds it to the view's drawing surface, hooks the parent-view
        /// mouse handlers and copies the parent's state. It returns false, after clearing all
        /// sub-ports of the layout, if the port or window call fails.
        /// </summary>
        private bool GetWindowDisplayFishEye(CameraData cd, int nWindow, FECPLACETYPE ePlaceType, FECCORRECTTYPE eCorrectType, List<VideoView> views)
        {
            // The window number is written in as the starting value of the `ref` port argument.
            // The SDK may overwrite it with the port it actually assigns, which later identifies
            // this view in `DewarpStop`.
            views[nWindow].DewarpSubPort = (uint)(nWindow);
            if(!HikvisionInterop.PlayM4_FEC_GetPort(cd.DewarpParentStreamPort, ref views[nWindow].DewarpSubPort, ePlaceType, eCorrectType))
            {
                // A failure tears down every sub-port in `views`, not just this one, so the rest
                // of the layout is lost as well.
                FreeSubport(cd, views.Count);
                return false;
            }

            if(!HikvisionInterop.PlayM4_FEC_SetWnd(cd.DewarpParentStreamPort, views[nWindow].DewarpSubPort, views[nWindow].DrawingSurface.Handle))
            {
                FreeSubport(cd, views.Count);
                return false;
            }

            // The handlers are added each time a layout is built, on the control behind
            // `DisplayHandle` rather than the `DrawingSurface` used for rendering.
            Control ctrl = Control.FromHandle(views[nWindow].DisplayHandle);
            DewarpPositionSet(views[nWindow], views[nWindow].Position.X, views[nWindow].Position.Y);
            ctrl.MouseUp += ParentVideoControl_MouseUp;
            ctrl.MouseDown += ParentVideoControl_MouseDown;
            ctrl.MouseMove += ParentVideoControl_MouseMove;
            // Playback speed is copied from the parent only when it is not live, and this must
            // happen before the state is applied.
            if (views[nWindow].Parent.State != VideoState.Live)
            {
                views[nWindow].PlaybackSpeedIndex = views[nWindow].Parent.PlaybackSpeedIndex;
            }
            SetVideoState(views[nWindow], views[nWindow].Parent.State);

            return true;
        }

        /// <summary>
        /// PTZ-capable variant: as the other overload, but it also marshals `pParam` to unmanaged
        /// memory and passes it with `PlayM4_FEC_SetParam` before binding the window. It attaches
        /// the dewarp-view mouse handlers (down and move) instead of the parent-view ones.
        /// </summary>
        private bool GetWindowDisplayFishEye(CameraData cd, int nWindow, FECPLACETYPE ePlaceType, FECCORRECTTYPE eCorrectType, ref FISHEYEPARAM pParam, List<VideoView> views)
        {
            // Here the port argument starts at the window number plus 2, in contrast to the window
            // number alone in the other overload.
            views[nWindow].DewarpSubPort = (uint)(nWindow + 2);
            if (!HikvisionInterop.PlayM4_FEC_GetPort(cd.DewarpParentStreamPort, ref views[nWindow].DewarpSubPort, ePlaceType, eCorrectType))
            {
                FreeSubport(cd, views.Count);
                return false;
            }

            // `FISHEYEPARAM` is copied into unmanaged memory sized by `Marshal.SizeOf`, because
            // the SDK call takes a pointer, not a managed struct.
            IntPtr pStFishEyeParam = System.IntPtr.Zero;			
			pStFishEyeParam = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(FISHEYEPARAM)));
			System.Runtime.InteropServices.Marshal.StructureToPtr(pParam, pStFishEyeParam, false);

			// Parameters are set before the window is bound. Any failure clears every sub-port in
			// `views`.
			if (!HikvisionInterop.PlayM4_FEC_SetParam(cd.DewarpParentStreamPort, views[nWindow].DewarpSubPort, pStFishEyeParam))
            {
                FreeSubport(cd, views.Count);
                return false;
            }

            if(!HikvisionInterop.PlayM4_FEC_SetWnd(cd.DewarpParentStreamPort, views[nWindow].DewarpSubPort, views[nWindow].DrawingSurface.Handle))
            {
                FreeSubport(cd, views.Count);
                return false;
            }

            // Mouse-up is not hooked for these views.
            Control ctrl = Control.FromHandle(views[nWindow].DisplayHandle);
            DewarpPositionSet(views[nWindow], views[nWindow].Position.X, views[nWindow].Position.Y);
            ctrl.MouseDown += DewarpVideoControl_MouseDown;
            ctrl.MouseMove += DewarpVideoControl_MouseMove;
            if(views[nWindow].Parent.State != VideoState.Live)
            {
                views[nWindow].PlaybackSpeedIndex = views[nWindow].Parent.PlaybackSpeedIndex;
            }
            SetVideoState(views[nWindow], views[nWindow].Parent.State);

            return true;
        }

        /// <summary>
        /// Turns the parent video's own window into a navigation view. It creates an uncorrected
        /// ceiling-placed sub-port on the parent port, binds it to the parent's drawing surface and
        /// sets how PTZ outlines are drawn on it.
        /// </summary>
        public void DewarpNavViewSet(int dewarpParentPort, Video video, FECPLACETYPE placeType, FECCORRECTTYPE correctType, FECShowMode fecShowMode)
        {
            // Every new layout resets the current PTZ port to 0.
            _currentPtzPort = 0;
            uint port = 0;
            // The return values of these three SDK calls are not checked.
            HikvisionInterop.PlayM4_FEC_GetPort(dewarpParentPort, ref port, FECPLACETYPE.FEC_PLACE_CEILING, FECCORRECTTYPE.FEC_CORRECT_NULL);      
            HikvisionInterop.PlayM4_FEC_SetWnd(dewarpParentPort, port, video.DrawingSurface.Handle);
            HikvisionInterop.PlayM4_FEC_SetPTZOutLineShowMode(dewarpParentPort, fecShowMode);
            // The SDK's last error code for the parent port is logged after every call to this
            // method.
            ErrorCodeHikSdk err = (ErrorCodeHikSdk)HikvisionInterop.PlayM4_GetLastError(dewarpParentPort);
            FireLogWarning(err.ToString());
        }

        /// <summary>
        /// Attaches a single dewarped view. It enables FEC on the parent fisheye port, maps the
        /// mount and display types to SDK placement and correction, obtains a sub-port, stores it
        /// as `cd.DewarpStreamPort`, binds it to the view's drawing surface and syncs speed and
        /// state with the parent. SDK failures are logged and the method goes on with the next
        /// step; only a missing parent throws.
        /// </summary>
        private void DewarpStreamVideo(VideoView videoView)
        {            
            CameraData cd = GetCameraData(videoView);
            Video targetVideo = videoView.Parent;
            // A dewarp view cannot exist without its parent fisheye stream, so a missing parent is
            // reported by exception.
            if(targetVideo == null)
            {
                throw new Exception("Fish eye stream should be opend for Dewarp Stream");
            }

            CameraData fisheyeCd = GetCameraData(targetVideo);
            uint nWindow = 0;            
            // The parent port is read from the parent's camera data and stored on the child's
            // data, where `DewarpStop` later finds it.
            cd.DewarpParentStreamPort = DewarpParentStreamingPortRetrieve(fisheyeCd);

            // The warning text mentions snapshots, but the call it reports on enables FEC on the
            // parent port.
            if (!HikvisionInterop.PlayM4_FEC_Enable(cd.DewarpParentStreamPort))
            {
                ErrorCodeHikSdk err = (ErrorCodeHikSdk)HikvisionInterop.PlayM4_GetLastError(cd.DewarpParentStreamPort);
                FireLogWarning("Cannot capture snapshot!" + err.ToString());
            }

            //Set FEC Parament
            FECPLACETYPE ePlaceType = FECPLACETYPE.FEC_PLACE_CEILING;
            // The defaults of ceiling placement and PTZ correction apply when a mount or display
            // type is not matched below.
            FECCORRECTTYPE eCorrectType = FECCORRECTTYPE.FEC_CORRECT_PTZ;
            // Ceiling maps to ceiling, Desktop to floor, and Wall to wall placement.
            switch (videoView.MountType)
            {
                case DewarpMountType.Ceiling:
                    ePlaceType = FECPLACETYPE.FEC_PLACE_CEILING;
                    break;
                case DewarpMountType.Desktop:
                    ePlaceType = FECPLACETYPE.FEC_PLACE_FLOOR;
                    break;
                case DewarpMountType.Wall:
                    ePlaceType = FECPLACETYPE.FEC_PLACE_WALL;
                    break;
            }
            // Only `Ptz`, `Panoramic180` and `Panoramic360` change the correction; any other type
            // keeps PTZ.
            switch(videoView.DisplayType)
            {
                case DewarpDisplayType.Ptz:
                    eCorrectType = FECCORRECTTYPE.FEC_CORRECT_PTZ;
                    break;
                case DewarpDisplayType.Panoramic180:
                    eCorrectType = FECCORRECTTYPE.FEC_CORRECT_180;
                    break;
                case DewarpDisplayType.Panoramic360:
                    eCorrectType = FECCORRECTTYPE.FEC_CORRECT_360;
                    break;
            }

            // `nWindow` starts at 0 and is replaced by the sub-port the SDK assigns.
            if (!HikvisionInterop.PlayM4_FEC_GetPort(cd.DewarpParentStreamPort, ref nWindow, ePlaceType, eCorrectType))
            {
                ErrorCodeHikSdk err = (ErrorCodeHikSdk)HikvisionInterop.PlayM4_GetLastError(cd.DewarpParentStreamPort);
                FireLogWarning(err.ToString());
            }
            // Stored even if `GetPort` failed, in which case it holds whatever value `nWindow` had
            // after the call.
            cd.DewarpStreamPort = nWindow;

            DewarpPositionSet(videoView);
            if (!HikvisionInterop.PlayM4_FEC_SetWnd(cd.DewarpParentStreamPort, nWindow, videoView.DrawingSurface.Handle))
            {
                ErrorCodeHikSdk err = (ErrorCodeHikSdk)HikvisionInterop.PlayM4_GetLastError(cd.DewarpParentStreamPort);
                FireLogWarning(err.ToString());
            }
            // As with layout windows, speed is copied only for non-live playback.
            if(videoView.Parent.State != VideoState.Live)
            {
                videoView.PlaybackSpeedIndex = videoView.Parent.PlaybackSpeedIndex;
            }
            SetVideoState(videoView, videoView.Parent.State);
        }

        /// <summary>
        /// Releases one dewarped view's FEC sub-port. Single views use `DewarpStreamPort`; views of
        /// a "Dewarp" layout type use their own `DewarpSubPort`, since a layout has many ports per
        /// parent. Errors are only logged. The camera data is always removed and the close is
        /// always reported as completed, even when an exception occurs.
        /// </summary>
        private void DewarpStop(Video video)
        {
            try
            {
                CameraData cd = GetCameraData(video);
                int dewarpParentPort = cd.DewarpParentStreamPort;
                uint dewarpStreamPort = cd.DewarpStreamPort;
                VideoView view = video as VideoView;
                // The same display-type name test as elsewhere decides which stored port belongs
                // to this view.
                if (view != null && view.DisplayType.ToString().Contains("Dewarp"))
                {
                    dewarpStreamPort = view.DewarpSubPort;
                }
                if(!HikvisionInterop.PlayM4_FEC_DelPort(dewarpParentPort, dewarpStreamPort))
                {
                    ErrorCodeHikSdk err = (ErrorCodeHikSdk)HikvisionInterop.PlayM4_GetLastError(dewarpParentPort);
                    FireLogWarning(err.ToString());
                }
            }
            catch (Exception ex)
            {
                FireLogWarning(ex.Message);
            }
            finally
            {
                // Running in `finally` guarantees that callers waiting for `Command.VideoClose`
                // are notified even if deleting the port throws.
                CameraDataRemove(video);
                FireCommandVideoCompleted(video, Command.VideoClose);
            }
        }           
    }
}

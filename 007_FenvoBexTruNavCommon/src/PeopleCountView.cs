/*
 * Describes a people-count view: the cameras counted, count limits, display and alert options, and
 * a state. CurrentCountWithInitialCount adds InitialCount to CurrentInCount and floors the sum at
 * zero. PeopleCountViewMetaData copies the title, id and counts from a view and reduces its
 * cameras to their ids. PeopleCountViewCamera links one camera to a view.
 */
using System;
using System.Collections.Generic;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    public class PeopleCountViewCamera
    {
        #region Public member
              
        public int PeopleCountViewCameraId;
        public int CameraId;
        public int PeopleCountViewId;
        #endregion
    }

    public class PeopleCountView
    { 
        #region Public member
        public List<Camera> CameraList;
        public PeopleCountViewFolder Parent;
        public string Title;
        public int InitialCount;
        public int MaxAllowedCount;
        public int WarningCount;
        public int CurrentAllowedCount;
        public int CurrentInCount;  
        public bool Disabled;
        public bool WebpageDisplayEnabled;
        public bool AudibleWarningEnabled;
        public bool EventMonitorOnWarningEnabled;
        public bool EventMonitorOnThresholdEnabled;
        public bool ResetCountEnabled;       
        public DateTime ResetTime;
        public bool EmailEnabled;
        public bool ShowGroupNameEnabled;
        public bool ShowCountEnabled;
        public bool GraphViewEnabled;
        public bool TextViewEnabled;
        public bool ShowLogoEnabled;
        public byte[] CustomLogo;
        public PeopleCountViewState State;
        public bool HasPermission;   
        public int Id = -1;
        public string EmailIds = string.Empty;
        public string HeaderText = string.Empty;
        public string NoteMessage = string.Empty;
        public string NoteWarning = string.Empty;
        public string NoteThreshold = string.Empty;
        public string Settings = string.Empty;
        #endregion

        /// <summary>
        /// CameraList starts empty; Parent and CustomLogo stay null, and Id stays -1, until
        /// assigned.
        /// </summary>
        public PeopleCountView()
        {
            CameraList = new List<Camera>();
        }

        public int CurrentCountWithInitialCount
        {
            get
            {
                int count = CurrentInCount + InitialCount;
                // Example: CurrentInCount -7 with InitialCount 5 sums to -2 and returns 0, while
                // -3 with 5 returns 2.
                if (count < 0)
                    return 0;
                return count;
            }
        }
  
    }
    [Serializable()]
    public class PeopleCountViewMetaData
    {
        #region Public member

        public int ViewId;
        public string Title;
        public int CurrentInCount;
        public int MaxAllowedCount;
        public int InitialCount;
        /// <summary>
        /// Starts empty, so the parameterless constructor yields a usable list.
        /// </summary>
        public List<int> CameraIds = new List<int>();

        #endregion

        #region Public Methods

        public PeopleCountViewMetaData()
        {
           
        }
        /// <summary>
        /// Copies only the title, id and three counts, then appends each camera's Id in list order,
        /// keeping duplicates. The view's options and its other counts are not carried over.
        /// </summary>
        public PeopleCountViewMetaData(PeopleCountView view)
        {
            Title = view.Title;
            CurrentInCount = view.CurrentInCount;
            ViewId = view.Id;
            MaxAllowedCount = view.MaxAllowedCount;
            InitialCount = view.InitialCount;
            foreach (var cam in view.CameraList)
            {
                CameraIds.Add(cam.Id);
            }
        }

        #endregion
    }
}

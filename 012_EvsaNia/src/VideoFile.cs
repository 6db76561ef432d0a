using System;

namespace EvsaNia
{
    /// <summary>
    /// Video File.
    /// </summary>
    public class VideoFile
    {
        /// <summary>
        /// Start and end time are stored as given, with no check that the end time comes after the
        /// start time.
        /// </summary>
        private DateTime _startTime;
        private DateTime _endTime;
        private string _filepath;
        private bool _isEncrypted;
        /// <summary>
        /// Camera numbers start as null, not as an empty array, so readers must test for null; the
        /// setter keeps the caller's array itself, so later changes to that array show here.
        /// </summary>
        private int[] _cameraNumbers;
        /// <summary>
        /// The frame rate starts at zero until it is set, so dividing by it before it is set gives
        /// infinity or NaN.
        /// </summary>
        private float _frameRate;
        /// <summary>
        /// Application data is free text stored as given, with no parsing here.
        /// </summary>
        private string _applicationData;

        #region Properties

        /// <summary>
        /// Gets or sets the start time.
        /// </summary>
        /// <value>The start time.</value>        
        public DateTime StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        ///<summary>
        /// Gets or sets the end time.
        ///</summary>
        ///<value>The end time.</value>
        public DateTime EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        ///<summary>
        /// Gets or sets the file path.
        ///</summary>
        ///<value>The file path.</value>
        public string Filepath
        {
            get { return _filepath; }
            set { _filepath = value; }
        }

        ///<summary>
        /// Gets or sets whether the video is encrypted
        ///</summary>
        public bool IsEncrypted
        {
            get { return _isEncrypted; }
            set { _isEncrypted = value; }
        }

        ///<summary>
        /// List of numbers corresponding to the camera(s) in the video
        ///</summary>
        public int[] CameraNumbers
        {
            get { return _cameraNumbers; }
            set { _cameraNumbers = value; }
        }

        /// <summary>
        /// Gets or sets the frame rate of the video file.
        /// </summary>
        public float FrameRate
        {
            get { return _frameRate; }
            set { _frameRate = value; }
        }

        /// <summary>
        /// Gets or sets the application data.
        /// </summary>
        /// <value>The application data.</value>
        public string ApplicationData
        {
            get { return _applicationData; }
            set { _applicationData = value; }
        }

        #endregion
    }
}

using System.Xml.Serialization;
using System.Collections.Generic;

namespace EvsaNia
{
    /// <summary>
    /// Only Id, Title and IsActive reach XML; the parent decoder and the window list are ignored,
    /// so they must be rebuilt after deserialization.
    /// </summary>
    [System.Serializable]
    public class SceneView
    {
        /// <summary>
        /// Indicates whether this view is the currently active view.
        /// </summary>
        public bool IsActive;

        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        /// <value>The Id.</value>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the parent.
        /// </summary>
        [XmlIgnore]
        public Decoder Parent { get; set; }

        /// <summary>
        /// List of SceneViewWindows.
        /// </summary>
        [XmlIgnore]
        public List<SceneViewWindow> SceneViewWindows = new List<SceneViewWindow>();
    }

    /// <summary>
    /// SceneViewWindow class.
    /// </summary>
    public class SceneViewWindow
    {
        /// <summary>
        /// Window mode.
        /// </summary>
        public SceneViewWindowMode Mode;

        /// <summary>
        /// Layout of window.
        /// </summary>
        public int Layout;

        /// <summary>
        /// List of Streaming channels.
        /// </summary>
        public List<SceneCamera> StreamingChannels = new List<SceneCamera>();
    }

    /// <summary>
    /// Hal SceneCamera
    /// </summary>
    public class SceneCamera
    {
        /// <summary>
        /// Hal Camera
        /// </summary>
        public Camera Camera;

        /// <summary>
        /// Hal Scene Camera Id
        /// </summary>
        public int SceneCameraId;

        /// <summary>
        /// Hal Sequence Id
        /// </summary>
        public int SequenceId;

        /// <summary>
        /// Hal Live Image
        /// </summary>
        public System.Drawing.Image LiveImage;

        /// <summary>
        /// Hal Camera Index
        /// </summary>
        public int CameraIndex = -1;

        /// <summary>
        /// Hal SceneCamera Constructor
        /// </summary>
        public SceneCamera()
        {
            // The default constructor gives every scene camera a Camera object, so Camera is not
            // null unless a caller sets it to null or passes null to the other constructor.
            Camera = new Camera();
        }

        /// <summary>
        /// SceneCamera constructor
        /// </summary>
        /// <param name="camera">Camera Object</param>
        public SceneCamera(Camera camera)
        {
            // The camera is stored as given, so a null argument leaves Camera null.
            Camera = camera;
        }
    }
}

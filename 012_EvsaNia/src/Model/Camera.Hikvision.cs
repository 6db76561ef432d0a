namespace EvsaNia
{
    public partial class Camera
    {
        /// <summary>Talk-back channels of the camera's device as a bit mask (bit i = channel i + 1).</summary>
        public int AudioOutputs { get; set; }
    }

    /// <summary>
    /// Camera capabilities that the Hikvision family drivers read from the camera (ISAPI) and the
    /// model capability lists, and hand on to the device.
    /// </summary>
    public partial class CameraCapabilities
    {
        public bool SupportObjectCountingV2 { get; set; }
        public bool SupportsQueueManagement { get; set; }
        public bool SupportsEdgeBrowser { get; set; }
        public bool SupportsFaceDetection { get; set; }
    }
}

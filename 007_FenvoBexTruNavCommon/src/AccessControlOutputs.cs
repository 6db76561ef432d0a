namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// This class provides in depth description of
    /// outputs on the access control panel.
    /// </summary>
    public class AccessControlOutputs : AccessControlDevice
    {
        /// <summary>
        /// The id of the output.
        /// </summary>
        public int id;
        /// <summary>
        /// The name of the output.
        /// </summary>
        public string name;
        /// <summary>
        /// The id of the linked camera.
        /// </summary>
        public int linkedCamera;
        /// <summary>
        /// The state of output.
        /// </summary>
        public AccessControlOutputState state;
    }
}

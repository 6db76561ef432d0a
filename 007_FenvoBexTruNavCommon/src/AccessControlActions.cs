namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Actions list represent the access control action performed by operator.
    /// </summary>
    public class AccessControlActions : AccessControlDevice
    {
        /// <summary>
        /// The id of action.
        /// </summary>
        public int id;
        /// <summary>
        /// The name of action.
        /// </summary>
        public string name;
        /// <summary>
        /// The state of doors.
        /// </summary>
        public bool state;
    }
}

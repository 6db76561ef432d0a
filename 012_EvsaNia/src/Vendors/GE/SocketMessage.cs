namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Class: SocketMessage
    /// A message of this type is sent on either the UDP or "client" port.
    /// </summary>
    public class SocketMessage
    {
        #region private variables
        /// <summary>
        /// No length or null check is made, and the getter returns this same array, so callers
        /// share it.
        /// </summary>
        private byte[] messageData;
        /// <summary>
        /// Class and type are single bytes, each limited to 0–255.
        /// </summary>
        private byte messageClass, messageType;

        #endregion

        #region public interface

        /// <summary>
        /// Gets or sets the message data.
        /// </summary>
        /// <value>The message data.</value>
        public byte[] MessageData
        {
            get { return messageData; }
            set { messageData = value; }
        }
        /// <summary>
        /// Gets or sets the class of message
        /// </summary>
        /// <value>The message class.</value>
        public byte MessageClass
        {
            get { return messageClass; }
            set { messageClass = value; }
        }
        /// <summary>
        /// Gets or sets the type of message
        /// </summary>
        /// <value>The type of the message.</value>
        public byte MessageType
        {
            get { return messageType; }
            set { messageType = value; }
        }

        #endregion
    }
}

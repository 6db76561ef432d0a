/*
 * Reader device with its own state, a name and the id of its door.
 */
namespace FenvoBex.TruNav.Common
{
    public class AccessControlReader : AccessControlDevice
    {
        public AccessConntrolReaderState State { get; set; }

        public int DoorId { get; set; }

        public string Name { get; set; }
    }
}

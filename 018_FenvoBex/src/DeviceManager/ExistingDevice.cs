/*
 * Small device record with an id, model, addresses and credentials, without the Serializable
 * attribute.
 */
namespace DeviceManager
{
    public class ExistingDevice
    {
        public int Id { get; set; }
        public string Model { get; set; }
        public string IPAddress { get; set; }
        public string MacAddress { get; set; }

        public string Username;
        public string Password;
    }
}

namespace EvsaNia.Vendors.DordaLia
{
    /// <summary>
    /// The Tvr20 driver itself (its live video through the recorder's ActiveX control and its
    /// HTTP requests) exists nowhere; this is the part of it the state device names: the record
    /// the driver keeps per camera, keyed by camera in Tvr20StateDevice.CameraData.
    /// </summary>
    public partial class Tvr20Driver
    {
        public partial class CameraData
        {
        }
    }
}

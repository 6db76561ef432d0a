namespace EvsaNia.Vendors.Caldaro
{
    /// <summary>
    /// The Garnofen40 recorder's page for adding an IP camera: the common page as it is.
    /// </summary>
    public class Garnofen40CameraIpAddUi : CameraIpAddUi
    {
    }
}

/*
 * Recorder kinds start at 1, so the default value 0 has no name.
 */
namespace DeviceManager.Discovery.Dtos
{
    public enum SnmpRecorderType
    {
        DVR = 1,
        NVR = 2,
        IPCamera = 3,
        Unknown = 4
    }
}

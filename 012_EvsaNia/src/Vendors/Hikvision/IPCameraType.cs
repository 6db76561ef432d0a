/*
 * Numbers IP camera makes and models; the sequence skips 5, so the values are not contiguous.
 */
namespace EvsaNia.Vendors.Hikvision
{
    public enum IPCameraType
    {
        GALTEBEX = 0,
        PANASONIC = 1,
        AXIS = 2,
        SONY = 3,
        INFINOVA = 4,
        GE_105E = 6,
        GE_CamPlus2 = 7,
        GE_UltraView = 8
    }
}

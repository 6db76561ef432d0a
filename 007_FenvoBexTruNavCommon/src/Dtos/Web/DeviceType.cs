 

/*
 * Device kinds for web DTOs, numbered by declaration order from TvRecorder at 0 to Thermal at 11.
 */
namespace FenvoBex.TruNav.Common.Dtos.Web
{  
    public enum DeviceType
    {
        TvRecorder,
        TvCamera,
        TvEncoder,
        TvDecoder,
        Ifs,
        TruPortal,
        UltraSync,
        Other,
        Device,
        Multi_View,
        Panoramic_Camera,
        Thermal
    }
}

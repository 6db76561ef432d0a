using System.Linq;
using System.Text;

namespace FenvoBex.TruNav.StorageCalculator
{
    /// <summary>
    /// Contains the recorder types from GARNOFEN-10 to TVR-45 HD
    /// DeviceProperties file contains further information
    /// </summary>
    public enum RecorderType
    {
        Garnofen10,
        Garnofen21,
        Garnofen50,
        Tvr12Hd,
        Tvr44Hd,
        Garnofen70,
        Garnofen22,
        Garnofen22p,
        Tvr15Hd,
        Tvr45Hd
    }

    /// <summary>
    /// Denotes the Encoding type used by the storage calculator
    /// DeviceProperties file contains further information
    /// </summary>
    public enum EncodingType
    {
        H265,
        H264
    }
}

/*
 * Gives each language an explicit, non-contiguous code, so casting an int such as 6 yields an
 * unnamed value, not Unknown (0xFF).
 */
namespace DeviceManager.Discovery.Dtos
{
    public enum Language : int
    {
        English = 0x1,
        SimpleChinese = 0x2,
        TraditionalChinese = 0x3,
        Japanese = 0x4,
        Korea = 0x5,
        German = 0x21,
        Spanish = 0x36,
        French = 0x29,
        Italian = 0x22,
        Dutch = 0x34,
        Poland = 0x2A,
        Portugal = 0x35,
        Russian = 0x14,
        Turkish = 0x1C,
        Finnish = 0x33,
        Unknown = 0xFF
    }
}

/*
 * Lists registry value kinds with their own numbering from 0 to 4, not the Windows REG_ codes.
 */
namespace EvsaNia.Vendors.Caldaro
{
    public enum ValueType
    {
        BINARY = 0,
        DWORD = 1,
        EXPANDED_STRING = 2,
        MULTI_STRING = 3,
        STRING = 4
    }
}

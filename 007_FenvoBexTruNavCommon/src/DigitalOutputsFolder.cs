/*
 * Declares an empty public class with no fields, properties or methods.
 */
namespace FenvoBex.TruNav.Common
{
    public class DigitalOutputsFolder
    {
    }
}

/*
 * Carries one dashboard type; when unset it holds the enum's zero value.
 */
namespace FenvoBex.TruNav.Common
{
    public class DashBoardOption
    {
        public DashBoardType type;
    }
}

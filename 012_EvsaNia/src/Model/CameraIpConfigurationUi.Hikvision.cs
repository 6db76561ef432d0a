using System.Windows.Forms;

namespace EvsaNia
{
    /// <summary>
    /// The base of the drivers' IP camera configuration pages (partial: each vendor's drivers add
    /// what they use). The base page holds no data of its own, so its data is valid.
    /// </summary>
    public partial class CameraIpConfigurationUi : UserControl
    {
        /// <summary>Whether the page's entries can be saved.</summary>
        public virtual bool IsValidData()
        {
            return true;
        }
    }
}

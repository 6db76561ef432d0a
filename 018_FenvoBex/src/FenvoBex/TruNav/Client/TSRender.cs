using System.Windows.Forms;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Tool strip renderer of the PTZ sequence editor: the professional look without the strip's
    /// bottom border line.
    /// </summary>
    public class TSRender : ToolStripProfessionalRenderer
    {
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
    }
}

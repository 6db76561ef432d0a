using System.Windows.Forms;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The IP camera grid's yes/no columns (visible, PTZ, dewarp). The images such a column would
    /// draw for its two states are blank placeholders here, so the cells are plain check boxes.
    /// </summary>
    public class DataGridViewCheckBoxImageColumn : DataGridViewCheckBoxColumn
    {
    }
}

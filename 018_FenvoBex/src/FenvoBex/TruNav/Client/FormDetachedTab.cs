using System.Windows.Forms;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The window a viewer tab is detached into. CoordinatorLogin.CloseAllForms leaves these open
    /// (like FormMain): they close with their viewer.
    /// </summary>
    public class FormDetachedTab : Form
    {
    }
}

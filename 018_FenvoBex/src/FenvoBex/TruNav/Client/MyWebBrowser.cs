using System.Windows.Forms;

namespace FenvoBex.TruNav.Client
{
    /// <summary>The website tile's browser.</summary>
    public class MyWebBrowser : WebBrowser
    {
    }
}

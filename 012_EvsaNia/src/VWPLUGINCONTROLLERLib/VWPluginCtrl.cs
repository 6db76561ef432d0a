using System.Runtime.InteropServices;

namespace VWPLUGINCONTROLLERLib
{
    /// <summary>
    /// Coclass interface of the plugin controller (embedded like IVWPluginCtrl): the driver creates
    /// the server by its CLSID and casts it to this interface.
    /// </summary>
    [TypeIdentifier("67186a07-49be-3ff4-8f60-181a364e451a", "VWPLUGINCONTROLLERLib.VWPluginCtrl")]
    [ComImport]
    [Guid("76412199-4D18-4431-BEC1-ACCCF1153F73")]
    public interface VWPluginCtrl : IVWPluginCtrl
    {
    }
}

/*
 * Parameterless delegate matching EraseBkgnd; ComVisible(false) hides it from COM.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_EraseBkgndEventHandler();
}

/*
 * Delegate matching the Error event: a short sType plus an int code.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_ErrorEventHandler([In] short sType, [In] int lCode);
}

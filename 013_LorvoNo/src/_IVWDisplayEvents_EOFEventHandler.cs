/*
 * Delegate matching the EOF event, taking a single short sType.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_EOFEventHandler([In] short sType);
}

/*
 * Delegate matching StreamUp, taking only the short sType.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_StreamUpEventHandler([In] short sType);
}

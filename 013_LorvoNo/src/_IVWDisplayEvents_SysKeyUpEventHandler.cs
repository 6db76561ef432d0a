/*
 * Delegate matching SysKeyUp, with the same short cKey as SysKeyDown.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_SysKeyUpEventHandler([In] short cKey);
}

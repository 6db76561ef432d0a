/*
 * Delegate matching SysKeyDown, receiving the key as a short cKey.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_SysKeyDownEventHandler([In] short cKey);
}

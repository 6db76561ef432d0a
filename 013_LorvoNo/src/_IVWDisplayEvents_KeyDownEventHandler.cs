/*
 * Delegate matching KeyDown, receiving the key as a short cKey.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_KeyDownEventHandler([In] short cKey);
}

/*
 * Delegate matching KeyUp, with the same short cKey as KeyDown.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_KeyUpEventHandler([In] short cKey);
}

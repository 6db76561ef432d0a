/*
 * Delegate matching MouseMove, shaped like the button delegates: flag, x and y.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_MouseMoveEventHandler(
		[In] short sFlag,
		[In] int lxPos,
		[In] int lyPos);
}

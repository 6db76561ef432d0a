/*
 * Delegate matching MouseWheel: the button shape followed by a short sRot.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_MouseWheelEventHandler(
		[In] short sFlag,
		[In] int lxPos,
		[In] int lyPos,
		[In] short sRot);
}

/*
 * Delegate matching RButtonDown: a flag plus x and y ints.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_RButtonDownEventHandler(
		[In] short sFlag,
		[In] int lxPos,
		[In] int lyPos);
}

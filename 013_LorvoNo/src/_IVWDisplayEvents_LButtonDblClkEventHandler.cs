/*
 * Delegate matching LButtonDblClk: a flag plus x and y ints.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_LButtonDblClkEventHandler(
		[In] short sFlag,
		[In] int lxPos,
		[In] int lyPos);
}

/*
 * Delegate matching SynchroState: an int flag and a millisecond delta.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_SynchroStateEventHandler(
		[In] int bSynchronized,
		[In] int lDeltaMs);
}

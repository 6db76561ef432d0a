/*
 * Delegate matching StreamDown: a short sType and an int lSynthType.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_StreamDownEventHandler(
		[In] short sType,
		[In] int lSynthType);
}

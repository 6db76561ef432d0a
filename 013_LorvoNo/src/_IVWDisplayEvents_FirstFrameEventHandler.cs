/*
 * Delegate matching FirstFrame, taking the same short sType as EOF.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_FirstFrameEventHandler([In] short sType);
}

/*
 * Delegate matching the Connect event, with the same single short argument.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_ConnectEventHandler([In] short sType);
}

/*
 * Delegate matching the Char event; ComVisible(false) keeps it hidden from COM.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_CharEventHandler([In] short cKey);
}

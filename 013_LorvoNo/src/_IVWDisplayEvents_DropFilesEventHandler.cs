/*
 * Delegate matching DropFiles, including a BSTR-marshalled file name that arrives as a string.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_DropFilesEventHandler(
		[In] int lCount,
		[In] int lIndex,
		[In] [MarshalAs(UnmanagedType.BStr)] string bstrFile,
		[In] int lxPos,
		[In] int lyPos);
}

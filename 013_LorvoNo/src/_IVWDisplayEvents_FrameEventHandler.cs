/*
 * Delegate matching Frame: the BSTR timestamp becomes a string, and the split stream index and
 * three flags stay ints.
 */
using System.Runtime.InteropServices;

namespace LorvoNo
{
	[ComVisible(false)]
	public delegate void _IVWDisplayEvents_FrameEventHandler(
		[In] int lCompressedSize,
		[In] [MarshalAs(UnmanagedType.BStr)] string bstrTimestamp,
		[In] int lStreamIndexHigh,
		[In] int lStreamIndexLow,
		[In] int bTDR,
		[In] int bIntra,
		[In] int bSynthetic);
}

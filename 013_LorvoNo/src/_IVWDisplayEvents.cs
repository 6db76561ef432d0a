/*
 * Declares a dispatch-only COM event interface with 26 notifications: connection and error
 * reports, keyboard and mouse input with x and y positions, dropped files, frame reports and
 * stream state changes. A COM source calls these methods through IDispatch by DispId. Each method
 * has a same-named delegate type, such as _IVWDisplayEvents_FrameEventHandler, with an identical
 * parameter list, so handlers built on those delegates take the arguments unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LorvoNo
{
	/// <summary>
	/// Because the interface is IDispatch-only, the caller finds each method by its DispId rather
	/// than by vtable slot. The DispIds and the Guid must therefore match the COM source exactly.
	/// Reordering members does not change dispatch, but changing a DispId routes that event to the
	/// wrong method or to none.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("DA3E5D6A-DEF9-4ABE-9C7D-732238C864F7")]
	[ComImport]
	public interface _IVWDisplayEvents
	{
		/// <summary>
		/// DispIds run from 1 to 26 in declaration order with no gaps. A new event needs the DispId
		/// the COM source uses, not simply the next free number.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Connect([In] short sType);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Error([In] short sType, [In] int lCode);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Char([In] short cKey);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void KeyDown([In] short cKey);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void KeyUp([In] short cKey);

		/// <summary>
		/// The nine button events share one shape: a short flag followed by x and y positions as
		/// 32-bit ints. The left, middle and right buttons each get a double-click, down and up
		/// event.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void LButtonDblClk([In] short sFlag, [In] int lxPos, [In] int lyPos);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void LButtonDown([In] short sFlag, [In] int lxPos, [In] int lyPos);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void LButtonUp([In] short sFlag, [In] int lxPos, [In] int lyPos);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MButtonDblClk([In] short sFlag, [In] int lxPos, [In] int lyPos);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MButtonDown([In] short sFlag, [In] int lxPos, [In] int lyPos);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MButtonUp([In] short sFlag, [In] int lxPos, [In] int lyPos);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void RButtonDblClk([In] short sFlag, [In] int lxPos, [In] int lyPos);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void RButtonDown([In] short sFlag, [In] int lxPos, [In] int lyPos);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void RButtonUp([In] short sFlag, [In] int lxPos, [In] int lyPos);

		/// <summary>
		/// MouseWheel adds sRot after the same flag and position arguments that the button and move
		/// events carry.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MouseWheel([In] short sFlag, [In] int lxPos, [In] int lyPos, [In] short sRot);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MouseMove([In] short sFlag, [In] int lxPos, [In] int lyPos);

		/// <summary>
		/// Each call carries one file name, marshalled from a COM BSTR to a .NET string, along with
		/// the lCount and lIndex integers and a drop position.
		/// </summary>
		[DispId(17)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void DropFiles(
			[In] int lCount,
			[In] int lIndex,
			[In] [MarshalAs(UnmanagedType.BStr)] string bstrFile,
			[In] int lxPos,
			[In] int lyPos);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SysKeyDown([In] short cKey);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SysKeyUp([In] short cKey);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void FirstFrame([In] short sType);

		/// <summary>
		/// Frame passes numbers as plain ints and the timestamp as a BSTR string. The stream index
		/// is split across lStreamIndexHigh and lStreamIndexLow, and bTDR, bIntra and bSynthetic
		/// arrive as ints, not bool.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Frame(
			[In] int lCompressedSize,
			[In] [MarshalAs(UnmanagedType.BStr)] string bstrTimestamp,
			[In] int lStreamIndexHigh,
			[In] int lStreamIndexLow,
			[In] int bTDR,
			[In] int bIntra,
			[In] int bSynthetic);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void EOF([In] short sType);

		[DispId(23)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void EraseBkgnd();

		/// <summary>
		/// SynchroState likewise passes bSynchronized as an int, next to lDeltaMs.
		/// </summary>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SynchroState([In] int bSynchronized, [In] int lDeltaMs);

		/// <summary>
		/// StreamUp and StreamDown both carry sType; only StreamDown adds lSynthType.
		/// </summary>
		[DispId(25)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void StreamUp([In] short sType);

		[DispId(26)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void StreamDown([In] short sType, [In] int lSynthType);
	}
}

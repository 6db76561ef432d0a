using System.Runtime.InteropServices;

namespace LorvoNo
{
	/// <summary>
	/// Managed event view of _IVWDisplayEvents: one .NET event per source method, each typed by its
	/// _IVWDisplayEvents_*EventHandler delegate. Hidden from COM. The Connect source method's event
	/// is ConnectEvent, since the coclass already has a Connect method.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IVWDisplayEvents_Event
	{
		event _IVWDisplayEvents_ConnectEventHandler ConnectEvent;
		event _IVWDisplayEvents_ErrorEventHandler Error;
		event _IVWDisplayEvents_CharEventHandler Char;
		event _IVWDisplayEvents_KeyDownEventHandler KeyDown;
		event _IVWDisplayEvents_KeyUpEventHandler KeyUp;
		event _IVWDisplayEvents_LButtonDblClkEventHandler LButtonDblClk;
		event _IVWDisplayEvents_LButtonDownEventHandler LButtonDown;
		event _IVWDisplayEvents_LButtonUpEventHandler LButtonUp;
		event _IVWDisplayEvents_MButtonDblClkEventHandler MButtonDblClk;
		event _IVWDisplayEvents_MButtonDownEventHandler MButtonDown;
		event _IVWDisplayEvents_MButtonUpEventHandler MButtonUp;
		event _IVWDisplayEvents_RButtonDblClkEventHandler RButtonDblClk;
		event _IVWDisplayEvents_RButtonDownEventHandler RButtonDown;
		event _IVWDisplayEvents_RButtonUpEventHandler RButtonUp;
		event _IVWDisplayEvents_MouseWheelEventHandler MouseWheel;
		event _IVWDisplayEvents_MouseMoveEventHandler MouseMove;
		event _IVWDisplayEvents_DropFilesEventHandler DropFiles;
		event _IVWDisplayEvents_SysKeyDownEventHandler SysKeyDown;
		event _IVWDisplayEvents_SysKeyUpEventHandler SysKeyUp;
		event _IVWDisplayEvents_FirstFrameEventHandler FirstFrame;
		event _IVWDisplayEvents_FrameEventHandler Frame;
		event _IVWDisplayEvents_EOFEventHandler EOF;
		event _IVWDisplayEvents_EraseBkgndEventHandler EraseBkgnd;
		event _IVWDisplayEvents_SynchroStateEventHandler SynchroState;
		event _IVWDisplayEvents_StreamUpEventHandler StreamUp;
		event _IVWDisplayEvents_StreamDownEventHandler StreamDown;
	}
}

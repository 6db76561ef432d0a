/*
 * Receives event calls through the LorvoNo._IVWDisplayEvents interface and forwards each one to
 * the AxVWDisplay control it was built for. Every method copies its arguments unchanged into a new
 * object of the matching _IVWDisplayEvents_*Event class, then calls the corresponding Raise method
 * on the stored parent. It passes the parent itself as the sender, so handlers see the control
 * rather than this forwarder. The parent reference is the only state and is set once in the
 * constructor; no method checks it for null, so a forwarder built with null would throw on its
 * first event. Methods are virtual, so a subclass can intercept any single event before forwarding
 * it or instead of forwarding it.
 */
using System;
using System.Runtime.InteropServices;

namespace AxLorvoNo
{
	/// <summary>
	/// ClassInterfaceType.None stops COM interop from generating a class interface, so COM callers
	/// can reach this object only through the interfaces it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxVWDisplayEventMulticaster:LorvoNo._IVWDisplayEvents
	{
		
		/// <summary>
		/// Control that receives every forwarded event; it is also used as the sender argument, so
		/// handlers never see the forwarder itself.
		/// </summary>
		private AxVWDisplay parent;
		
		/// <summary>
		/// Must be given the control whose Raise methods will be called; the reference is stored as
		/// given and never replaced.
		/// </summary>
		public AxVWDisplayEventMulticaster(AxVWDisplay parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// Each call allocates a fresh argument object, so handlers never share one instance across
		/// separate events.
		/// </summary>
		public virtual void Connect(short sType)
		{
			_IVWDisplayEvents_ConnectEvent e = new _IVWDisplayEvents_ConnectEvent(sType);
            parent.RaiseOnConnectEvent(parent, e);
		}
		
		public virtual void Error(short sType, int lCode)
		{
			_IVWDisplayEvents_ErrorEvent e = new _IVWDisplayEvents_ErrorEvent(sType, lCode);
            parent.RaiseOnError(parent, e);
		}
		
		public virtual void Char(short cKey)
		{
			_IVWDisplayEvents_CharEvent e = new _IVWDisplayEvents_CharEvent(cKey);
            parent.RaiseOnChar(parent, e);
		}
		
		public virtual void KeyDown(short cKey)
		{
            _IVWDisplayEvents_KeyDownEvent e = new _IVWDisplayEvents_KeyDownEvent(cKey);
            parent.RaiseOnKeyDownEvent(parent, e);
		}
		
		public virtual void KeyUp(short cKey)
		{
			_IVWDisplayEvents_KeyUpEvent e = new _IVWDisplayEvents_KeyUpEvent(cKey);
            parent.RaiseOnKeyUpEvent(parent, e);
		}
		
		public virtual void LButtonDblClk(short sFlag, int lxPos, int lyPos)
		{
			_IVWDisplayEvents_LButtonDblClkEvent e = new _IVWDisplayEvents_LButtonDblClkEvent(sFlag, lxPos, lyPos);
            parent.RaiseOnLButtonDblClk(parent, e);
		}
		
		public virtual void LButtonDown(short sFlag, int lxPos, int lyPos)
		{
			_IVWDisplayEvents_LButtonDownEvent e = new _IVWDisplayEvents_LButtonDownEvent(sFlag, lxPos, lyPos);
            parent.RaiseOnLButtonDown(parent, e);
		}
		
		public virtual void LButtonUp(short sFlag, int lxPos, int lyPos)
		{
			_IVWDisplayEvents_LButtonUpEvent e = new _IVWDisplayEvents_LButtonUpEvent(sFlag, lxPos, lyPos);
            parent.RaiseOnLButtonUp(parent, e);
		}
		
		public virtual void MButtonDblClk(short sFlag, int lxPos, int lyPos)
		{
			_IVWDisplayEvents_MButtonDblClkEvent e = new _IVWDisplayEvents_MButtonDblClkEvent(sFlag, lxPos, lyPos);
            parent.RaiseOnMButtonDblClk(parent, e);
		}
		
		public virtual void MButtonDown(short sFlag, int lxPos, int lyPos)
		{
			_IVWDisplayEvents_MButtonDownEvent e = new _IVWDisplayEvents_MButtonDownEvent(sFlag, lxPos, lyPos);
            parent.RaiseOnMButtonDown(parent, e);
		}
		
		public virtual void MButtonUp(short sFlag, int lxPos, int lyPos)
		{
			_IVWDisplayEvents_MButtonUpEvent e = new _IVWDisplayEvents_MButtonUpEvent(sFlag, lxPos, lyPos);
            parent.RaiseOnMButtonUp(parent, e);
		}
		
		public virtual void RButtonDblClk(short sFlag, int lxPos, int lyPos)
		{
			_IVWDisplayEvents_RButtonDblClkEvent e = new _IVWDisplayEvents_RButtonDblClkEvent(sFlag, lxPos, lyPos);
            parent.RaiseOnRButtonDblClk(parent, e);
		}
		
		public virtual void RButtonDown(short sFlag, int lxPos, int lyPos)
		{
			_IVWDisplayEvents_RButtonDownEvent e = new _IVWDisplayEvents_RButtonDownEvent(sFlag, lxPos, lyPos);
            parent.RaiseOnRButtonDown(parent, e);
		}
		
		public virtual void RButtonUp(short sFlag, int lxPos, int lyPos)
		{
			_IVWDisplayEvents_RButtonUpEvent e = new _IVWDisplayEvents_RButtonUpEvent(sFlag, lxPos, lyPos);
            parent.RaiseOnRButtonUp(parent, e);
		}
		
		/// <summary>
		/// Same pattern as the button methods, with sRot carried as a fourth value on the argument
		/// object.
		/// </summary>
		public virtual void MouseWheel(short sFlag, int lxPos, int lyPos, short sRot)
		{
			_IVWDisplayEvents_MouseWheelEvent e = new _IVWDisplayEvents_MouseWheelEvent(sFlag, lxPos, lyPos, sRot);
            parent.RaiseOnMouseWheelEvent(parent, e);
		}
		
		public virtual void MouseMove(short sFlag, int lxPos, int lyPos)
		{
			_IVWDisplayEvents_MouseMoveEvent e = new _IVWDisplayEvents_MouseMoveEvent(sFlag, lxPos, lyPos);
            parent.RaiseOnMouseMoveEvent(parent, e);
		}
		
		/// <summary>
		/// Passes the file string through exactly as received, including null, since nothing is
		/// checked before the argument object is built.
		/// </summary>
		public virtual void DropFiles(int lCount, int lIndex, string bstrFile, int lxPos, int lyPos)
		{
			_IVWDisplayEvents_DropFilesEvent e = new _IVWDisplayEvents_DropFilesEvent(lCount, lIndex, bstrFile, lxPos, lyPos);
            parent.RaiseOnDropFiles(parent, e);
		}
		
		public virtual void SysKeyDown(short cKey)
		{
			_IVWDisplayEvents_SysKeyDownEvent e = new _IVWDisplayEvents_SysKeyDownEvent(cKey);
            parent.RaiseOnSysKeyDown(parent, e);
		}
		
		public virtual void SysKeyUp(short cKey)
		{
			_IVWDisplayEvents_SysKeyUpEvent e = new _IVWDisplayEvents_SysKeyUpEvent(cKey);
            parent.RaiseOnSysKeyUp(parent, e);
		}
		
		public virtual void FirstFrame(short sType)
		{
			_IVWDisplayEvents_FirstFrameEvent e = new _IVWDisplayEvents_FirstFrameEvent(sType);
            parent.RaiseOnFirstFrame(parent, e);
		}
		
		/// <summary>
		/// All seven values are copied by position; swapping two int parameters here would still
		/// compile but assign the wrong fields, so the order must match the FrameEvent constructor.
		/// </summary>
		public virtual void Frame(int lCompressedSize, string bstrTimestamp, int lStreamIndexHigh, int lStreamIndexLow, int bTDR, int bIntra, int bSynthetic)
		{
			_IVWDisplayEvents_FrameEvent e = new _IVWDisplayEvents_FrameEvent(lCompressedSize, bstrTimestamp, lStreamIndexHigh, lStreamIndexLow, bTDR, bIntra, bSynthetic);
            parent.RaiseOnFrame(parent, e);
		}
		
		public virtual void EOF(short sType)
		{
			_IVWDisplayEvents_EOFEvent e = new _IVWDisplayEvents_EOFEvent(sType);
            parent.RaiseOnEOF(parent, e);
		}
		
		/// <summary>
		/// This event carries no data, so a plain System.EventArgs is created instead of a
		/// dedicated argument class.
		/// </summary>
		public virtual void EraseBkgnd()
		{
			System.EventArgs e = new System.EventArgs();
            parent.RaiseOnEraseBkgnd(parent, e);
		}
		
		public virtual void SynchroState(int bSynchronized, int lDeltaMs)
		{
			_IVWDisplayEvents_SynchroStateEvent e = new _IVWDisplayEvents_SynchroStateEvent(bSynchronized, lDeltaMs);
            parent.RaiseOnSynchroState(parent, e);
		}
		
		public virtual void StreamUp(short sType)
		{
			_IVWDisplayEvents_StreamUpEvent e = new _IVWDisplayEvents_StreamUpEvent(sType);
            parent.RaiseOnStreamUp(parent, e);
		}
		
		public virtual void StreamDown(short sType, int lSynthType)
		{
			_IVWDisplayEvents_StreamDownEvent e = new _IVWDisplayEvents_StreamDownEvent(sType, lSynthType);
            parent.RaiseOnStreamDown(parent, e);
		}
	}
}

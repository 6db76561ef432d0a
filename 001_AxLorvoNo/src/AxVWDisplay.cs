/*
 * Hosts a COM display control in Windows Forms and exposes its calls and events as .NET members.
 * AxHost calls AttachInterfaces to store the control's IVWDisplay in ocx, and CreateSink uses that
 * same field as the source when it connects the event sink, so events depend on the interface
 * having been obtained first. The wrapper methods share ocx and one guard, and they return
 * whatever the control returns without checking it. Events flow from the sink into the RaiseOn*
 * methods and out to the public events, and DetachSink ends that flow through the stored cookie.
 */
namespace AxLorvoNo
{
	/// <summary>
	/// Windows Forms host of the display control (CLSID of VWDisplayClass). The control's methods
	/// are passed on to its IVWDisplay once the control is created; before that, or where it cannot
	/// be created, they throw InvalidActiveXStateException. Its events come in through
	/// AxVWDisplayEventMulticaster, which calls the RaiseOn* methods below. Events whose names clash
	/// with a method or a Control member carry the suffix "Event".
	/// </summary>
	[System.Windows.Forms.AxHost.ClsidAttribute("{6d1ee803-0cd7-4b74-bcf2-d101ece3e790}")]
	[System.ComponentModel.DesignTimeVisibleAttribute(true)]
	public class AxVWDisplay : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces succeeds, and each wrapper method tests it before calling
		/// through.
		/// </summary>
		private LorvoNo.IVWDisplay ocx;
		/// <summary>
		/// The sink object handed to the connection point, built with this instance so it can call
		/// back into the RaiseOn* methods.
		/// </summary>
		private AxVWDisplayEventMulticaster eventMulticaster;
		/// <summary>
		/// Holds the connection made in CreateSink for DetachSink to release; it stays null if
		/// CreateSink threw before assigning it.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// AxHost creates the COM control from this CLSID string, which must match the
		/// ClsidAttribute on the class.
		/// </summary>
		public AxVWDisplay() : base("6d1ee803-0cd7-4b74-bcf2-d101ece3e790")
		{
		}

		/// <summary>
		/// Each event is raised only from the RaiseOn* method with the matching name, and the
		/// sender and event object are passed through unchanged.
		/// </summary>
		public event _IVWDisplayEvents_ConnectEventHandler ConnectEvent;
		public event _IVWDisplayEvents_ErrorEventHandler Error;
		public event _IVWDisplayEvents_CharEventHandler Char;
		public event _IVWDisplayEvents_KeyDownEventHandler KeyDownEvent;
		public event _IVWDisplayEvents_KeyUpEventHandler KeyUpEvent;
		public event _IVWDisplayEvents_LButtonDblClkEventHandler LButtonDblClk;
		public event _IVWDisplayEvents_LButtonDownEventHandler LButtonDown;
		public event _IVWDisplayEvents_LButtonUpEventHandler LButtonUp;
		public event _IVWDisplayEvents_MButtonDblClkEventHandler MButtonDblClk;
		public event _IVWDisplayEvents_MButtonDownEventHandler MButtonDown;
		public event _IVWDisplayEvents_MButtonUpEventHandler MButtonUp;
		public event _IVWDisplayEvents_RButtonDblClkEventHandler RButtonDblClk;
		public event _IVWDisplayEvents_RButtonDownEventHandler RButtonDown;
		public event _IVWDisplayEvents_RButtonUpEventHandler RButtonUp;
		public event _IVWDisplayEvents_MouseWheelEventHandler MouseWheelEvent;
		public event _IVWDisplayEvents_MouseMoveEventHandler MouseMoveEvent;
		public event _IVWDisplayEvents_DropFilesEventHandler DropFiles;
		public event _IVWDisplayEvents_SysKeyDownEventHandler SysKeyDown;
		public event _IVWDisplayEvents_SysKeyUpEventHandler SysKeyUp;
		public event _IVWDisplayEvents_FirstFrameEventHandler FirstFrame;
		public event _IVWDisplayEvents_FrameEventHandler Frame;
		public event _IVWDisplayEvents_EOFEventHandler EOF;
		/// <summary>
		/// This is the only event typed as System.EventHandler, so its handlers receive plain
		/// EventArgs with no data.
		/// </summary>
		public event System.EventHandler EraseBkgnd;
		public event _IVWDisplayEvents_SynchroStateEventHandler SynchroState;
		public event _IVWDisplayEvents_StreamUpEventHandler StreamUp;
		public event _IVWDisplayEvents_StreamDownEventHandler StreamDown;

		/// <summary>
		/// The arguments reach the control unchanged, and the int it returns is handed back without
		/// interpretation.
		/// </summary>
		public virtual int SetURL(short sType, string bstrURL)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetURL", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetURL(sType, bstrURL);
		}

		/// <summary>
		/// Whatever waiting bBlocking and lTimeOut ask for happens inside the COM call, so this
		/// method returns only when the control does.
		/// </summary>
		public virtual int Connect(short sType, int bBlocking, int lTimeOut)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Connect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Connect(sType, bBlocking, lTimeOut);
		}

		public virtual int Disconnect(short sType)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Disconnect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Disconnect(sType);
		}

		/// <summary>
		/// Unlike most of the wrappers, this one returns a short, taken straight from the control.
		/// </summary>
		public virtual short GetConnectionStatus(short sType)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetConnectionStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetConnectionStatus(sType);
		}

		/// <summary>
		/// The float comes from the control as is, and no unit conversion is done here.
		/// </summary>
		public virtual float GetTime(short sType)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetTime(sType);
		}

		public virtual int SeekTime(short sType, float fTime)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeekTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SeekTime(sType, fTime);
		}

		public virtual int SetPlayBackRate(short nType, float fPlayBackRate)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPlayBackRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetPlayBackRate(nType, fPlayBackRate);
		}

		public virtual int Resume(short sType)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Resume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Resume(sType);
		}

		public virtual int Pause(short sType)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pause", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Pause(sType);
		}

		public virtual int Step(short sType)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Step", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Step(sType);
		}

		/// <summary>
		/// All four arguments go through unchanged, and the path, name and format strings are
		/// neither checked nor combined here.
		/// </summary>
		public virtual int CaptureScreen(string bstrPath, string bstrName, string bstrFormat, short sBitsPerPel)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CaptureScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.CaptureScreen(bstrPath, bstrName, bstrFormat, sBitsPerPel);
		}

		/// <summary>
		/// ocx is the connection source, so this depends on AttachInterfaces having set it. If ocx
		/// is null or the control has no _IVWDisplayEvents connection point, the cookie constructor
		/// throws and the catch absorbs it. In that case none of the public events is ever raised.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxVWDisplayEventMulticaster(this);
				this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(LorvoNo._IVWDisplayEvents));
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// If CreateSink failed, cookie is null and Disconnect throws. Every exception is caught
		/// here, so detaching does not throw.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				this.cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// The cast fails if the created object does not implement IVWDisplay. The catch then
		/// leaves ocx null, so each wrapper throws InvalidActiveXStateException and CreateSink has
		/// no source.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = (LorvoNo.IVWDisplay)this.GetOcx();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Each RaiseOn* method follows this pattern: it invokes the delegate only when a handler
		/// is attached, because invoking a null delegate would throw NullReferenceException.
		/// </summary>
		internal void RaiseOnConnectEvent(object sender, _IVWDisplayEvents_ConnectEvent e)
		{
			if (this.ConnectEvent != null)
			{
				this.ConnectEvent(sender, e);
			}
		}

		internal void RaiseOnError(object sender, _IVWDisplayEvents_ErrorEvent e)
		{
			if (this.Error != null)
			{
				this.Error(sender, e);
			}
		}

		internal void RaiseOnChar(object sender, _IVWDisplayEvents_CharEvent e)
		{
			if (this.Char != null)
			{
				this.Char(sender, e);
			}
		}

		internal void RaiseOnKeyDownEvent(object sender, _IVWDisplayEvents_KeyDownEvent e)
		{
			if (this.KeyDownEvent != null)
			{
				this.KeyDownEvent(sender, e);
			}
		}

		internal void RaiseOnKeyUpEvent(object sender, _IVWDisplayEvents_KeyUpEvent e)
		{
			if (this.KeyUpEvent != null)
			{
				this.KeyUpEvent(sender, e);
			}
		}

		internal void RaiseOnLButtonDblClk(object sender, _IVWDisplayEvents_LButtonDblClkEvent e)
		{
			if (this.LButtonDblClk != null)
			{
				this.LButtonDblClk(sender, e);
			}
		}

		internal void RaiseOnLButtonDown(object sender, _IVWDisplayEvents_LButtonDownEvent e)
		{
			if (this.LButtonDown != null)
			{
				this.LButtonDown(sender, e);
			}
		}

		internal void RaiseOnLButtonUp(object sender, _IVWDisplayEvents_LButtonUpEvent e)
		{
			if (this.LButtonUp != null)
			{
				this.LButtonUp(sender, e);
			}
		}

		internal void RaiseOnMButtonDblClk(object sender, _IVWDisplayEvents_MButtonDblClkEvent e)
		{
			if (this.MButtonDblClk != null)
			{
				this.MButtonDblClk(sender, e);
			}
		}

		internal void RaiseOnMButtonDown(object sender, _IVWDisplayEvents_MButtonDownEvent e)
		{
			if (this.MButtonDown != null)
			{
				this.MButtonDown(sender, e);
			}
		}

		internal void RaiseOnMButtonUp(object sender, _IVWDisplayEvents_MButtonUpEvent e)
		{
			if (this.MButtonUp != null)
			{
				this.MButtonUp(sender, e);
			}
		}

		internal void RaiseOnRButtonDblClk(object sender, _IVWDisplayEvents_RButtonDblClkEvent e)
		{
			if (this.RButtonDblClk != null)
			{
				this.RButtonDblClk(sender, e);
			}
		}

		internal void RaiseOnRButtonDown(object sender, _IVWDisplayEvents_RButtonDownEvent e)
		{
			if (this.RButtonDown != null)
			{
				this.RButtonDown(sender, e);
			}
		}

		internal void RaiseOnRButtonUp(object sender, _IVWDisplayEvents_RButtonUpEvent e)
		{
			if (this.RButtonUp != null)
			{
				this.RButtonUp(sender, e);
			}
		}

		internal void RaiseOnMouseWheelEvent(object sender, _IVWDisplayEvents_MouseWheelEvent e)
		{
			if (this.MouseWheelEvent != null)
			{
				this.MouseWheelEvent(sender, e);
			}
		}

		internal void RaiseOnMouseMoveEvent(object sender, _IVWDisplayEvents_MouseMoveEvent e)
		{
			if (this.MouseMoveEvent != null)
			{
				this.MouseMoveEvent(sender, e);
			}
		}

		internal void RaiseOnDropFiles(object sender, _IVWDisplayEvents_DropFilesEvent e)
		{
			if (this.DropFiles != null)
			{
				this.DropFiles(sender, e);
			}
		}

		internal void RaiseOnSysKeyDown(object sender, _IVWDisplayEvents_SysKeyDownEvent e)
		{
			if (this.SysKeyDown != null)
			{
				this.SysKeyDown(sender, e);
			}
		}

		internal void RaiseOnSysKeyUp(object sender, _IVWDisplayEvents_SysKeyUpEvent e)
		{
			if (this.SysKeyUp != null)
			{
				this.SysKeyUp(sender, e);
			}
		}

		internal void RaiseOnFirstFrame(object sender, _IVWDisplayEvents_FirstFrameEvent e)
		{
			if (this.FirstFrame != null)
			{
				this.FirstFrame(sender, e);
			}
		}

		/// <summary>
		/// Handlers run synchronously inside the call from the sink, so a slow Frame handler holds
		/// up that call for every frame.
		/// </summary>
		internal void RaiseOnFrame(object sender, _IVWDisplayEvents_FrameEvent e)
		{
			if (this.Frame != null)
			{
				this.Frame(sender, e);
			}
		}

		internal void RaiseOnEOF(object sender, _IVWDisplayEvents_EOFEvent e)
		{
			if (this.EOF != null)
			{
				this.EOF(sender, e);
			}
		}

		internal void RaiseOnEraseBkgnd(object sender, System.EventArgs e)
		{
			if (this.EraseBkgnd != null)
			{
				this.EraseBkgnd(sender, e);
			}
		}

		internal void RaiseOnSynchroState(object sender, _IVWDisplayEvents_SynchroStateEvent e)
		{
			if (this.SynchroState != null)
			{
				this.SynchroState(sender, e);
			}
		}

		internal void RaiseOnStreamUp(object sender, _IVWDisplayEvents_StreamUpEvent e)
		{
			if (this.StreamUp != null)
			{
				this.StreamUp(sender, e);
			}
		}

		/// <summary>
		/// No marshalling to the UI thread is done here; handlers run on whichever thread calls the
		/// sink.
		/// </summary>
		internal void RaiseOnStreamDown(object sender, _IVWDisplayEvents_StreamDownEvent e)
		{
			if (this.StreamDown != null)
			{
				this.StreamDown(sender, e);
			}
		}
	}
}

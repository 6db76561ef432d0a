/*
 * Declares the display control's events on the COM-imported class without any bodies: every add
 * and remove accessor is extern and marked InternalCall, so the runtime, not managed code,
 * attaches and detaches handlers. Each event has its own delegate type from the _IVWDisplayEvents_
 * handler family, and each is virtual.
 */
namespace LorvoNo {
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The coclass's events, hooked up by the COM runtime through the connection point of
    /// _IVWDisplayEvents. The Connect event clashes with the Connect method, so it is named
    /// ConnectEvent, as the ActiveX wrapper names it.
    /// </summary>
    public partial class VWDisplayClass {
        /// <summary>
        /// The method: target puts InternalCall on the event's add and remove accessors rather than
        /// on the event itself; an extern accessor without it or DllImport has no implementation,
        /// and the type fails to load.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_ConnectEventHandler ConnectEvent;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_ErrorEventHandler Error;
        /// <summary>
        /// Keyboard events: Char, KeyDown and KeyUp, with the system-key pair declared further
        /// down.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_CharEventHandler Char;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_KeyDownEventHandler KeyDown;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_KeyUpEventHandler KeyUp;
        /// <summary>
        /// Nine button events follow: a double-click, a down and an up for each of the left, middle
        /// and right buttons.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_LButtonDblClkEventHandler LButtonDblClk;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_LButtonDownEventHandler LButtonDown;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_LButtonUpEventHandler LButtonUp;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_MButtonDblClkEventHandler MButtonDblClk;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_MButtonDownEventHandler MButtonDown;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_MButtonUpEventHandler MButtonUp;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_RButtonDblClkEventHandler RButtonDblClk;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_RButtonDownEventHandler RButtonDown;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_RButtonUpEventHandler RButtonUp;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_MouseWheelEventHandler MouseWheel;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_MouseMoveEventHandler MouseMove;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_DropFilesEventHandler DropFiles;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_SysKeyDownEventHandler SysKeyDown;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_SysKeyUpEventHandler SysKeyUp;
        /// <summary>
        /// Handlers run on whatever thread the control raises them on; nothing in these
        /// declarations marshals calls to a UI thread.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_FirstFrameEventHandler FirstFrame;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_FrameEventHandler Frame;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_EOFEventHandler EOF;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_EraseBkgndEventHandler EraseBkgnd;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_SynchroStateEventHandler SynchroState;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_StreamUpEventHandler StreamUp;
        /// <summary>
        /// A new event is added in the same form: an extern virtual event with InternalCall
        /// accessors and a delegate type of its own.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWDisplayEvents_StreamDownEventHandler StreamDown;
    }
}

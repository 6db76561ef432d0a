/*
 * Receives the display events declared by the _IVWDisplayEvents interface and hands each one to a
 * delegate stored on this object. Every interface method checks its own delegate field. When one
 * is set, it calls that delegate with the exact arguments it received; when none is set, the event
 * is dropped and the method just returns. Code in the same assembly creates the helper, since the
 * constructor is internal, and fills in the delegate fields it wants. It also keeps m_dwCookie
 * alongside them, though nothing in this class reads that number.
 */
namespace LorvoNo
{

    /// <summary>
    /// ClassInterfaceType.None stops interop from generating a class interface, so COM clients see
    /// this object only through the interfaces it implements, such as _IVWDisplayEvents. FHidden
    /// marks the type as hidden in type library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class _IVWDisplayEvents_SinkHelper : _IVWDisplayEvents
    {
        /// <summary>
        /// There is one public delegate field per event. Each starts as null and can be replaced or
        /// combined from outside at any time, because these are plain public fields rather than
        /// events. A multicast delegate stored here runs all its handlers in order on each call.
        /// </summary>
        public _IVWDisplayEvents_ConnectEventHandler m_ConnectDelegate;
        public _IVWDisplayEvents_ErrorEventHandler m_ErrorDelegate;
        public _IVWDisplayEvents_CharEventHandler m_CharDelegate;
        public _IVWDisplayEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _IVWDisplayEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _IVWDisplayEvents_LButtonDblClkEventHandler m_LButtonDblClkDelegate;
        public _IVWDisplayEvents_LButtonDownEventHandler m_LButtonDownDelegate;
        public _IVWDisplayEvents_LButtonUpEventHandler m_LButtonUpDelegate;
        public _IVWDisplayEvents_MButtonDblClkEventHandler m_MButtonDblClkDelegate;
        public _IVWDisplayEvents_MButtonDownEventHandler m_MButtonDownDelegate;
        public _IVWDisplayEvents_MButtonUpEventHandler m_MButtonUpDelegate;
        public _IVWDisplayEvents_RButtonDblClkEventHandler m_RButtonDblClkDelegate;
        public _IVWDisplayEvents_RButtonDownEventHandler m_RButtonDownDelegate;
        public _IVWDisplayEvents_RButtonUpEventHandler m_RButtonUpDelegate;
        public _IVWDisplayEvents_MouseWheelEventHandler m_MouseWheelDelegate;
        public _IVWDisplayEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _IVWDisplayEvents_DropFilesEventHandler m_DropFilesDelegate;
        public _IVWDisplayEvents_SysKeyDownEventHandler m_SysKeyDownDelegate;
        public _IVWDisplayEvents_SysKeyUpEventHandler m_SysKeyUpDelegate;
        public _IVWDisplayEvents_FirstFrameEventHandler m_FirstFrameDelegate;
        public _IVWDisplayEvents_FrameEventHandler m_FrameDelegate;
        public _IVWDisplayEvents_EOFEventHandler m_EOFDelegate;
        public _IVWDisplayEvents_EraseBkgndEventHandler m_EraseBkgndDelegate;
        public _IVWDisplayEvents_SynchroStateEventHandler m_SynchroStateDelegate;
        public _IVWDisplayEvents_StreamUpEventHandler m_StreamUpDelegate;
        public _IVWDisplayEvents_StreamDownEventHandler m_StreamDownDelegate;

        /// <summary>
        /// Set to 0 in the constructor and never read or changed inside this class; any other value
        /// comes from code outside it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every method below follows this pattern. A null field means there is no subscriber, so
        /// the call does nothing, while a set field receives the arguments unchanged. Any exception
        /// a handler throws is not caught here and passes out of the method to the caller.
        /// </summary>
        public void Connect(short a)
        {
            if (m_ConnectDelegate != null)
                m_ConnectDelegate(a);
            return;
        }

        /// <summary>
        /// Both values are passed through in the same order, with no check or conversion.
        /// </summary>
        public void Error(short a, int b)
        {
            if (m_ErrorDelegate != null)
                m_ErrorDelegate(a, b);
            return;
        }

        public void Char(short a)
        {
            if (m_CharDelegate != null)
                m_CharDelegate(a);
            return;
        }

        public void KeyDown(short a)
        {
            if (m_KeyDownDelegate != null)
                m_KeyDownDelegate(a);
            return;
        }

        public void KeyUp(short a)
        {
            if (m_KeyUpDelegate != null)
                m_KeyUpDelegate(a);
            return;
        }

        /// <summary>
        /// The button methods from here through RButtonUp all take the same short and two ints.
        /// They differ only in which delegate field they call.
        /// </summary>
        public void LButtonDblClk(short a, int b, int c)
        {
            if (m_LButtonDblClkDelegate != null)
                m_LButtonDblClkDelegate(a, b, c);
            return;
        }

        public void LButtonDown(short a, int b, int c)
        {
            if (m_LButtonDownDelegate != null)
                m_LButtonDownDelegate(a, b, c);
            return;
        }

        public void LButtonUp(short a, int b, int c)
        {
            if (m_LButtonUpDelegate != null)
                m_LButtonUpDelegate(a, b, c);
            return;
        }

        public void MButtonDblClk(short a, int b, int c)
        {
            if (m_MButtonDblClkDelegate != null)
                m_MButtonDblClkDelegate(a, b, c);
            return;
        }

        public void MButtonDown(short a, int b, int c)
        {
            if (m_MButtonDownDelegate != null)
                m_MButtonDownDelegate(a, b, c);
            return;
        }

        public void MButtonUp(short a, int b, int c)
        {
            if (m_MButtonUpDelegate != null)
                m_MButtonUpDelegate(a, b, c);
            return;
        }

        public void RButtonDblClk(short a, int b, int c)
        {
            if (m_RButtonDblClkDelegate != null)
                m_RButtonDblClkDelegate(a, b, c);
            return;
        }

        public void RButtonDown(short a, int b, int c)
        {
            if (m_RButtonDownDelegate != null)
                m_RButtonDownDelegate(a, b, c);
            return;
        }

        public void RButtonUp(short a, int b, int c)
        {
            if (m_RButtonUpDelegate != null)
                m_RButtonUpDelegate(a, b, c);
            return;
        }

        /// <summary>
        /// Works like the button methods but has a fourth short argument, which is forwarded last.
        /// </summary>
        public void MouseWheel(short a, int b, int c, short d)
        {
            if (m_MouseWheelDelegate != null)
                m_MouseWheelDelegate(a, b, c, d);
            return;
        }

        public void MouseMove(short a, int b, int c)
        {
            if (m_MouseMoveDelegate != null)
                m_MouseMoveDelegate(a, b, c);
            return;
        }

        /// <summary>
        /// The string is passed along as received, so a null string reaches the handler as null;
        /// this method never inspects it.
        /// </summary>
        public void DropFiles(int a, int b, string c, int d, int e)
        {
            if (m_DropFilesDelegate != null)
                m_DropFilesDelegate(a, b, c, d, e);
            return;
        }

        public void SysKeyDown(short a)
        {
            if (m_SysKeyDownDelegate != null)
                m_SysKeyDownDelegate(a);
            return;
        }

        public void SysKeyUp(short a)
        {
            if (m_SysKeyUpDelegate != null)
                m_SysKeyUpDelegate(a);
            return;
        }

        /// <summary>
        /// Single-argument events such as this one use the same null check. With no handler
        /// attached, the short value is simply discarded.
        /// </summary>
        public void FirstFrame(short a)
        {
            if (m_FirstFrameDelegate != null)
                m_FirstFrameDelegate(a);
            return;
        }

        /// <summary>
        /// This method has seven arguments, the most of any method here, and forwards them in
        /// declaration order without touching the string.
        /// </summary>
        public void Frame(int a, string b, int c, int d, int e, int f, int g)
        {
            if (m_FrameDelegate != null)
                m_FrameDelegate(a, b, c, d, e, f, g);
            return;
        }

        public void EOF(short a)
        {
            if (m_EOFDelegate != null)
                m_EOFDelegate(a);
            return;
        }

        /// <summary>
        /// The only event with no parameters, so the delegate is invoked with no arguments.
        /// </summary>
        public void EraseBkgnd()
        {
            if (m_EraseBkgndDelegate != null)
                m_EraseBkgndDelegate();
            return;
        }

        public void SynchroState(int a, int b)
        {
            if (m_SynchroStateDelegate != null)
                m_SynchroStateDelegate(a, b);
            return;
        }

        public void StreamUp(short a)
        {
            if (m_StreamUpDelegate != null)
                m_StreamUpDelegate(a);
            return;
        }

        /// <summary>
        /// Like Error, this takes a short and an int and forwards both unchanged.
        /// </summary>
        public void StreamDown(short a, int b)
        {
            if (m_StreamDownDelegate != null)
                m_StreamDownDelegate(a, b);
            return;
        }

        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create a sink. A new
        /// sink starts with no subscribers and a zero cookie.
        /// </summary>
        internal _IVWDisplayEvents_SinkHelper()
        {
            // These assignments repeat the default values the fields already get, so removing them
            // would not change the starting state.
            m_dwCookie = 0;
            m_ConnectDelegate = null;
            m_ErrorDelegate = null;
            m_CharDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyUpDelegate = null;
            m_LButtonDblClkDelegate = null;
            m_LButtonDownDelegate = null;
            m_LButtonUpDelegate = null;
            m_MButtonDblClkDelegate = null;
            m_MButtonDownDelegate = null;
            m_MButtonUpDelegate = null;
            m_RButtonDblClkDelegate = null;
            m_RButtonDownDelegate = null;
            m_RButtonUpDelegate = null;
            m_MouseWheelDelegate = null;
            m_MouseMoveDelegate = null;
            m_DropFilesDelegate = null;
            m_SysKeyDownDelegate = null;
            m_SysKeyUpDelegate = null;
            m_FirstFrameDelegate = null;
            m_FrameDelegate = null;
            m_EOFDelegate = null;
            m_EraseBkgndDelegate = null;
            m_SynchroStateDelegate = null;
            m_StreamUpDelegate = null;
            m_StreamDownDelegate = null;
        }

    }

}

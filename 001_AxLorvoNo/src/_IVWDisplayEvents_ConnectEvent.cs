/*
 * Defines the argument classes that AxVWDisplayEventMulticaster fills and hands to the AxVWDisplay
 * Raise methods, one class for each event that carries data. Each class is a plain holder: its
 * constructor copies every parameter into a public field of the same name and type, with no
 * validation or conversion, so values arrive exactly as the event source sent them. Fields stay
 * public and writable after construction, so a handler can change them on the instance it
 * receives. None of these classes derive from System.EventArgs; the event without data uses
 * EventArgs directly instead.
 */
namespace AxLorvoNo
{
	public class _IVWDisplayEvents_ConnectEvent
	{
		public short sType;
		
		public _IVWDisplayEvents_ConnectEvent(short sType)
		{
			this.sType = sType;
		}
	}
	
	/// <summary>
	/// Holds the two values from the Error call; lCode is an int while sType stays a short,
	/// matching the forwarding method's parameters.
	/// </summary>
	public class _IVWDisplayEvents_ErrorEvent
	{
		public short sType;
		public int lCode;
		
		public _IVWDisplayEvents_ErrorEvent(short sType, int lCode)
		{
			this.sType = sType;
			this.lCode = lCode;
		}
	}
	
	/// <summary>
	/// Key classes keep cKey as a short, exactly as passed, with no conversion to a character or a
	/// key enumeration.
	/// </summary>
	public class _IVWDisplayEvents_CharEvent
	{
		
		public short cKey;
		
		public _IVWDisplayEvents_CharEvent(short cKey)
		{
			this.cKey = cKey;
		}
	}
	
	
	/// <summary>
	/// Kept separate from the key-up and character classes even though the shape is identical, so
	/// each event gets its own distinct type.
	/// </summary>
	public class _IVWDisplayEvents_KeyDownEvent
	{

		public short cKey;
		
		public _IVWDisplayEvents_KeyDownEvent(short cKey)
		{
			this.cKey = cKey;
		}
	}
	
	
	
	public class _IVWDisplayEvents_KeyUpEvent
	{
		public short cKey;
		
		public _IVWDisplayEvents_KeyUpEvent(short cKey)
		{
			this.cKey = cKey;
		}
	}
	
	
	
	/// <summary>
	/// Every mouse-button class shares this layout: a short sFlag followed by int x and y
	/// positions, all copied unchanged.
	/// </summary>
	public class _IVWDisplayEvents_LButtonDblClkEvent
	{
		public short sFlag;
		public int lxPos;
		public int lyPos;
		
		public _IVWDisplayEvents_LButtonDblClkEvent(short sFlag, int lxPos, int lyPos)
		{
			this.sFlag = sFlag;
			this.lxPos = lxPos;
			this.lyPos = lyPos;
		}
	}
	
	
	
	public class _IVWDisplayEvents_LButtonDownEvent
	{
		
		public short sFlag;
		public int lxPos;
		public int lyPos;
		
		public _IVWDisplayEvents_LButtonDownEvent(short sFlag, int lxPos, int lyPos)
		{
			this.sFlag = sFlag;
			this.lxPos = lxPos;
			this.lyPos = lyPos;
		}
	}
	
	
	public class _IVWDisplayEvents_LButtonUpEvent
	{
		
		public short sFlag;
		public int lxPos;
		public int lyPos;
		
		public _IVWDisplayEvents_LButtonUpEvent(short sFlag, int lxPos, int lyPos)
		{
			this.sFlag = sFlag;
			this.lxPos = lxPos;
			this.lyPos = lyPos;
		}
	}
	
	
	public class _IVWDisplayEvents_MButtonDblClkEvent
	{
		
		public short sFlag;
		public int lxPos;
		public int lyPos;
		
		public _IVWDisplayEvents_MButtonDblClkEvent(short sFlag, int lxPos, int lyPos)
		{
			this.sFlag = sFlag;
			this.lxPos = lxPos;
			this.lyPos = lyPos;
		}
	}
	
	
	public class _IVWDisplayEvents_MButtonDownEvent
	{
		
		public short sFlag;
		public int lxPos;
		public int lyPos;
		
		public _IVWDisplayEvents_MButtonDownEvent(short sFlag, int lxPos, int lyPos)
		{
			this.sFlag = sFlag;
			this.lxPos = lxPos;
			this.lyPos = lyPos;
		}
	}
	
	
	public class _IVWDisplayEvents_MButtonUpEvent
	{
		
		public short sFlag;
		public int lxPos;
		public int lyPos;
		
		public _IVWDisplayEvents_MButtonUpEvent(short sFlag, int lxPos, int lyPos)
		{
			this.sFlag = sFlag;
			this.lxPos = lxPos;
			this.lyPos = lyPos;
		}
	}
	
	
	public class _IVWDisplayEvents_RButtonDblClkEvent
	{
		
		public short sFlag;
		public int lxPos;
		public int lyPos;
		
		public _IVWDisplayEvents_RButtonDblClkEvent(short sFlag, int lxPos, int lyPos)
		{
			this.sFlag = sFlag;
			this.lxPos = lxPos;
			this.lyPos = lyPos;
		}
	}
	
	
	public class _IVWDisplayEvents_RButtonDownEvent
	{
		
		public short sFlag;
		public int lxPos;
		public int lyPos;
		
		public _IVWDisplayEvents_RButtonDownEvent(short sFlag, int lxPos, int lyPos)
		{
			this.sFlag = sFlag;
			this.lxPos = lxPos;
			this.lyPos = lyPos;
		}
	}
	
	
	public class _IVWDisplayEvents_RButtonUpEvent
	{
		
		public short sFlag;
		public int lxPos;
		public int lyPos;
		
		public _IVWDisplayEvents_RButtonUpEvent(short sFlag, int lxPos, int lyPos)
		{
			this.sFlag = sFlag;
			this.lxPos = lxPos;
			this.lyPos = lyPos;
		}
	}
	
	
	/// <summary>
	/// Adds sRot after the position fields; the constructor's parameter order must stay as the
	/// multicaster calls it.
	/// </summary>
	public class _IVWDisplayEvents_MouseWheelEvent
	{
		
		public short sFlag;
		public int lxPos;
		public int lyPos;
		public short sRot;
		
		public _IVWDisplayEvents_MouseWheelEvent(short sFlag, int lxPos, int lyPos, short sRot)
		{
			this.sFlag = sFlag;
			this.lxPos = lxPos;
			this.lyPos = lyPos;
			this.sRot = sRot;
		}
	}
	
	
	public class _IVWDisplayEvents_MouseMoveEvent
	{
		
		public short sFlag;
		public int lxPos;
		public int lyPos;
		
		public _IVWDisplayEvents_MouseMoveEvent(short sFlag, int lxPos, int lyPos)
		{
			this.sFlag = sFlag;
			this.lxPos = lxPos;
			this.lyPos = lyPos;
		}
	}
	
	
	/// <summary>
	/// bstrFile is stored without a null or empty check, so handlers get whatever string reference
	/// the multicaster passed.
	/// </summary>
	public class _IVWDisplayEvents_DropFilesEvent
	{
		
		public int lCount;
		public int lIndex;
		public string bstrFile;
		public int lxPos;
		public int lyPos;
		
		public _IVWDisplayEvents_DropFilesEvent(int lCount, int lIndex, string bstrFile, int lxPos, int lyPos)
		{
			this.lCount = lCount;
			this.lIndex = lIndex;
			this.bstrFile = bstrFile;
			this.lxPos = lxPos;
			this.lyPos = lyPos;
		}
	}
	
	
	/// <summary>
	/// System-key classes mirror the ordinary key classes but stay separate types, so each one has
	/// its own handler delegate.
	/// </summary>
	public class _IVWDisplayEvents_SysKeyDownEvent
	{
		
		public short cKey;
		
		public _IVWDisplayEvents_SysKeyDownEvent(short cKey)
		{
			this.cKey = cKey;
		}
	}
	
	
	public class _IVWDisplayEvents_SysKeyUpEvent
	{
		
		public short cKey;
		
		public _IVWDisplayEvents_SysKeyUpEvent(short cKey)
		{
			this.cKey = cKey;
		}
	}
	
	
	/// <summary>
	/// Single-field classes such as this one, EOFEvent and StreamUpEvent each wrap one short sType.
	/// </summary>
	public class _IVWDisplayEvents_FirstFrameEvent
	{
		
		public short sType;
		
		public _IVWDisplayEvents_FirstFrameEvent(short sType)
		{
			this.sType = sType;
		}
	}
	
	
	/// <summary>
	/// Holds the seven Frame values in constructor order; bTDR, bIntra and bSynthetic stay typed as
	/// int, with no conversion to bool.
	/// </summary>
	public class _IVWDisplayEvents_FrameEvent
	{
		
		public int lCompressedSize;
		public string bstrTimestamp;
		public int lStreamIndexHigh;
		public int lStreamIndexLow;
		public int bTDR;
		public int bIntra;
		public int bSynthetic;
		
		public _IVWDisplayEvents_FrameEvent(int lCompressedSize, string bstrTimestamp, int lStreamIndexHigh, int lStreamIndexLow, int bTDR, int bIntra, int bSynthetic)
		{
			this.lCompressedSize = lCompressedSize;
			this.bstrTimestamp = bstrTimestamp;
			this.lStreamIndexHigh = lStreamIndexHigh;
			this.lStreamIndexLow = lStreamIndexLow;
			this.bTDR = bTDR;
			this.bIntra = bIntra;
			this.bSynthetic = bSynthetic;
		}
	}
	
	
	public class _IVWDisplayEvents_EOFEvent
	{
		
		public short sType;
		
		public _IVWDisplayEvents_EOFEvent(short sType)
		{
			this.sType = sType;
		}
	}
	
	
	/// <summary>
	/// bSynchronized is also an int, not a bool; lDeltaMs is stored as given, negative values
	/// included.
	/// </summary>
	public class _IVWDisplayEvents_SynchroStateEvent
	{
		
		public int bSynchronized;
		public int lDeltaMs;
		
		public _IVWDisplayEvents_SynchroStateEvent(int bSynchronized, int lDeltaMs)
		{
			this.bSynchronized = bSynchronized;
			this.lDeltaMs = lDeltaMs;
		}
	}
	
	
	public class _IVWDisplayEvents_StreamUpEvent
	{
		
		public short sType;
		
		public _IVWDisplayEvents_StreamUpEvent(short sType)
		{
			this.sType = sType;
		}
	}
	
	
	/// <summary>
	/// Pairs the short sType with an int lSynthType, both copied without range checks.
	/// </summary>
	public class _IVWDisplayEvents_StreamDownEvent
	{
		
		public short sType;
		public int lSynthType;
		
		public _IVWDisplayEvents_StreamDownEvent(short sType, int lSynthType)
		{
			this.sType = sType;
			this.lSynthType = lSynthType;
		}
	}
}

/*
 * Three states numbered 0 to 2; a zeroed value reads as VW_CS_DISCONNECTED.
 */
namespace LorvoNo
{
	public enum tagVWCONNECTIONSTATUS
	{
		VW_CS_DISCONNECTED,
		VW_CS_CONNECTING,
		VW_CS_CONNECTED,
	}
}

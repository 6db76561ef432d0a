/*
 * Four categories numbered 0 to 3, with 0 as VW_SC_RESERVED.
 */
namespace LorvoNo
{
	public enum tagVWSOURCECATEGORY
	{
		VW_SC_RESERVED,
		VW_SC_FILE,
		VW_SC_NETWORK_ACTIVE,
		VW_SC_NETWORK_PASSIVE,
	}
}

/*
 * Five picture kinds numbered 0 to 4; the default value is VW_PT_BACKGROUND.
 */
namespace LorvoNo
{
	public enum tagVWPICTURETYPE
	{
		VW_PT_BACKGROUND,
		VW_PT_NO_NETWORK,
		VW_PT_NO_SIGNAL,
		VW_PT_NO_ADAPTOR,
		VW_PT_FILENOTFOUND,
	}
}

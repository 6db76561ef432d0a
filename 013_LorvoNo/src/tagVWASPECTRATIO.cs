/*
 * Four modes numbered 0 to 3 in declaration order; zero is VW_AR_STRETCH.
 */
namespace LorvoNo
{
	public enum tagVWASPECTRATIO
	{
		VW_AR_STRETCH,
		VW_AR_PAN_AND_SCAN,
		VW_AR_LETTERBOX,
		VW_AR_NORESIZE,
	}
}

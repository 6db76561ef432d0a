/*
 * Two values: VW_GM_FAST is 0 and VW_GM_SLOW is 1.
 */
namespace LorvoNo
{
	public enum tagVWGDIMODE
	{
		VW_GM_FAST,
		VW_GM_SLOW,
	}
}

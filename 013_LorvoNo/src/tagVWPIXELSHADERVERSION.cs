/*
 * VW_PSV_DISABLED is 0, so a zeroed value reads as disabled.
 */
namespace LorvoNo
{
	public enum tagVWPIXELSHADERVERSION
	{
		VW_PSV_DISABLED,
		VW_PSV_2_0,
		VW_PSV_3_0,
	}
}

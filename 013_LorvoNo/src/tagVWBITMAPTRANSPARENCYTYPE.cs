/*
 * Three modes numbered 0 to 2; a zeroed value reads as VW_BTT_NORMAL.
 */
namespace LorvoNo
{
	public enum tagVWBITMAPTRANSPARENCYTYPE
	{
		VW_BTT_NORMAL,
		VW_BTT_TRANSPARENT_COLOR_AND_NORMAL,
		VW_BTT_ALPHACHANNEL,
	}
}

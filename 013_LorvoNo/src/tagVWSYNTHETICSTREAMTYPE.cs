/*
 * Values are 2, 3, 5 and 6; no member has the value 0, 1 or 4.
 */
namespace LorvoNo
{
	public enum tagVWSYNTHETICSTREAMTYPE
	{
		VW_SYNT_NO_NETWORK = 2,
		VW_SYNT_NO_BOARD,
		VW_SYNT_WRONG_FILE = 5,
		VW_SYNT_NO_VIDEO_SIGNAL,
	}
}

/*
 * RESERVED is 0, VIDEO is 1 and AUDIO is 2, then VW_ST_OSD0 jumps to 10.
 */
namespace LorvoNo
{
	public enum tagVWSOURCETYPE
	{
		VW_ST_RESERVED,
		VW_ST_VIDEO,
		VW_ST_AUDIO,
		VW_ST_OSD0 = 10,
	}
}

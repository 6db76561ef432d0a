/*
 * Sizes run 0 to 6 in declaration order, and VW_DSG_ERROR is pinned explicitly at 7.
 */
namespace LorvoNo
{
	public enum tagVWDECODERSIZEGET
	{
		VW_DSG_FULL,
		VW_DSG_CIF,
		VW_DSG_QCIF,
		VW_DSG_QQCIF,
		VW_DSG_QQQCIF,
		VW_DSG_VGA,
		VW_DSG_HD,
		VW_DSG_ERROR = 7,
	}
}

/*
 * Five sizes numbered 0 to 4, numerically equal to the first five tagVWDECODERSIZEGET values.
 */
namespace LorvoNo
{
	public enum tagVWDECODERSIZESET
	{
		VW_DSS_FULL,
		VW_DSS_CIF,
		VW_DSS_QCIF,
		VW_DSS_QQCIF,
		VW_DSS_QQQCIF,
	}
}

/*
 * Five protocols numbered 0 to 4; 0 is reserved and VW_SP_FILE is 1.
 */
namespace LorvoNo
{
	public enum tagVWSOURCEPROTOCOL
	{
		VW_SP_RESERVED,
		VW_SP_FILE,
		VW_SP_UDP,
		VW_SP_IPM,
		VW_SP_SVC,
	}
}

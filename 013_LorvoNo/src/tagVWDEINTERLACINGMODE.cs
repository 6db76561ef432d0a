/*
 * Four modes numbered 0 to 3; the default value is VW_DEM_WEAVE_OR_HYBRID.
 */
namespace LorvoNo
{
	public enum tagVWDEINTERLACINGMODE
	{
		VW_DEM_WEAVE_OR_HYBRID,
		VW_DEM_BOB_OR_HYBRID,
		VW_DEM_TOP_FIELDS_ONLY,
		VW_DEM_BOTTOM_FIELDS_ONLY,
	}
}

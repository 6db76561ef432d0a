/*
 * Codes start at 102 and increase by one, so VWERR_PATHNOTFOUND is 103 and VWERR_BADNETWORKNAME is
 * 111.
 */
namespace LorvoNo
{
	public enum tagVWFILE_ERRORS
	{
		VWERR_FILENOTFOUND = 102,
		VWERR_PATHNOTFOUND,
		VWERR_TOOMANYOPENFILES,
		VWERR_ACCESSDENIED,
		VWERR_NOTAVWFILE,
		VWERR_FILECORRUPTED,
		VWERR_INVALIDDRIVE,
		VWERR_SHARINGVIOLATION,
		VWERR_LOCKVIOLATION,
		VWERR_BADNETWORKNAME,
	}
}

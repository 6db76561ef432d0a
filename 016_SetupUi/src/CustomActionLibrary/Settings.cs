/*
 * Plain enumerations for setting choices; none sets explicit values, so each member takes its
 * position from zero, and reordering members changes any numeric value already stored.
 */
namespace CustomActionLibrary
{
    public enum DatabaseType
    {
        //
        // Summary:
        //     Use sqlite.
        SqLite,
        //
        // Summary:
        //     Use sql server, either in-band or out-of-band.
        SqlServer,
        //
        // Summary:
        //     Connect to remote database.
        Remote
    }
    /// <summary>
    /// Off is 0 and Info is 3, so each level's number rises with the detail it allows.
    /// </summary>
    public enum LogLevel
    {
        Off,
        Error,
        Warning,
        Info
    }
	public enum CameraOrder
	{
		ByTitle,
		ByNumber
	}
    public enum AuthenticationComplexityEnum
    {
        Low,
        Medium,
        High
    }
    public enum PermissionsModelEnum
    {
        Simple,
        Advanced
    }
    public enum PosMode
    {
        Disabled,
        InBand,
        OutOfBand
    }
    /// <summary>
    /// Grid1 through Grid25 are 0 to 4; CustomTileLayout is 5 and Custom is 6.
    /// </summary>
    public enum ViewerPanelGrid
    {
        Grid1,
        Grid4,
        Grid9,
        Grid16,
        Grid25,
        CustomTileLayout,
        Custom
    }
}

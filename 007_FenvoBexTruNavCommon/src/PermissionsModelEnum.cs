/*
 * Ties Simple and Advanced to PermissionDisplayView, so a cast between the two keeps 0 and 1.
 */
using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    public enum PermissionsModelEnum
	{
		Simple = (int)PermissionDisplayView.Simple,
		Advanced = (int)PermissionDisplayView.Advanced,
	}
}

/*
 * Ties a user id to a directory node id, with string codes.
 */
namespace FenvoBex.TruNav.Common.Dtos.Web
{
	public class UserPermission
	{
		public int UserId { get; set; }
		public int DirectoryNodeId { get; set; }
		public string PermissionCode { get; set; }
		public string DirectoryNodeTypeCode { get; set; }
	}
}

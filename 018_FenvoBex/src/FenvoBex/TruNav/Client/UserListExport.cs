/*
 * Writes every user known to the coordinator data store to a file as comma-separated text.
 * ExportToFile checks that the current user has full control at system level, refreshes groups and
 * users, writes one localized header row and then one row per user. The file path comes from the
 * AddressBook base constructor.
 */
using System;
using System.IO;
using System.Text;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public class UserListExport : AddressBook
    {
        public UserListExport(string filePath) : base(filePath)
        {
        }

        public void ExportToFile()
        {
            // Without full control, the method returns silently and no file is created or changed.
            if (!Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.System, 0, PermissionCodeEnum.FullControl))
            {
                return;
            }
            // Users are reloaded before the export, so the output reflects the data store at this
            // moment.
            Builder.CoordinatorDataStore.GroupsAndUsersPopulate();

            StringBuilder stringBuilderUsers = new StringBuilder();

            AddExportColumnHeaders(stringBuilderUsers);
            foreach (User user in Builder.CoordinatorDataStore.Users.Values)
            {
                ExportUser(stringBuilderUsers, user);
            }
            // StreamWriter with only a path replaces any existing file at FilePath.
            using (StreamWriter fileOutputUnitAddressBook = new StreamWriter(FilePath))
            {
                fileOutputUnitAddressBook.Write(stringBuilderUsers.ToString());
            }
        }

        /// <summary>
        /// Fields go through Clean, while booleans and the interval are written with their default
        /// string form, so the flags appear as True or False. A user never seen, whose LastSeen is
        /// DateTime.MinValue, gets an empty cell.
        /// </summary>
        private void ExportUser(StringBuilder stringBuilderUsers, User user)
        {
            stringBuilderUsers.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}{12}",
                Clean(user.Name),
                Clean(user.FirstName),
                Clean(user.LastName),
                user.IsActive,
                user.IsLoggedIn,
                user.LastSeen == DateTime.MinValue ? string.Empty : user.LastSeen.ToString(),
                Clean(user.Email),
                Clean(user.Phone),
                Clean(user.PhoneExtension),
                Clean(user.Comments),
                user.IsAutoLogin,
                user.AutoLoginInterval,
                Environment.NewLine);
        }

        /// <summary>
        /// The twelve headers must stay in the same order as the fields in ExportUser. The header
        /// text is localized and is not passed through Clean.
        /// </summary>
        private void AddExportColumnHeaders(StringBuilder stringBuilderUsers)
        {
            stringBuilderUsers.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}{12}",
                CoordinatorText.GetText(TextId.Username),
                CoordinatorText.GetText(TextId.FirstName),
                CoordinatorText.GetText(TextId.LastName),
                CoordinatorText.GetText(TextId.Enabled),
                CoordinatorText.GetText(TextId.IsLoggedIn),
                CoordinatorText.GetText(TextId.LastSeen),
                CoordinatorText.GetText(TextId.Email),
                CoordinatorText.GetText(TextId.Phone),
                CoordinatorText.GetText(TextId.PhoneExtension),
                CoordinatorText.GetText(TextId.Description),
                CoordinatorText.GetText(TextId.IsAutoLogin),
                CoordinatorText.GetText(TextId.AutoLoginInterval),
                Environment.NewLine);
        }
    }
}

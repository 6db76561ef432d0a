/*
 * Holds, as private constants of DataAdapter, the names under which its speaker, people-count and
 * intrusion-folder code binds values. A name must equal the placeholder in the SQL text character
 * for character, @ included, or the value does not reach that placeholder. Several constants share
 * one value, so either of them binds the same placeholder.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Parameter names the speaker, people-count and intrusion-folder parts of the data adapter
    /// bind by; the SQL texts in TruNavSql, SQLCommands and SQLiteCommands use the same names.
    /// </summary>
    public partial class DataAdapter
    {
        /// <summary>
        /// Shared by the SQLite and SQL Server IsActive updates of a speaker, SpeakerUpdateOutputs
        /// and its twin.
        /// </summary>
        private const string DbCommonId = "@CommonId";
        private const string DbCommonIsActive = "@CommonIsActive";
        private const string DbPeopleCountViewFolderParentFolderId = "@PeopleCountViewFolderParentFolderId";
        private const string DbPeopleCountViewFolderTitle = "@PeopleCountViewFolderTitle";
        private const string DbRlmDateTime = "@_RlmDateTime";
        private const string DbRlmUserName = "@_RlmUserName";
        private const string DbSpeakerAddress = "@SpeakerAddress";
        private const string DbSpeakerDeleteId = "@SpeakerDeleteId";
        private const string DbSpeakerFirmwareVersion = "@SpeakerFirmwareVersion";
        private const string DbSpeakerId = "@SpeakerId";
        private const string DbSpeakerIsActive = "@SpeakerIsActive";
        private const string DbSpeakerIsSslEnable = "@SpeakerIsSslEnable";
        private const string DbSpeakerMacAddress = "@SpeakerMacAddress";
        private const string DbSpeakerManufacturer = "@SpeakerManufacturer";
        private const string DbSpeakerModel = "@SpeakerModel";
        private const string DbSpeakerPassword = "@SpeakerPassword";
        private const string DbSpeakerPort = "@SpeakerPort";
        private const string DbSpeakerSerialNumber = "@SpeakerSerialNumber";
        private const string DbSpeakerSetting = "@SpeakerSetting";
        private const string DbSpeakerSettingSqlServer = "@SpeakerSetting";
        private const string DbSpeakerSpeakerFolderId = "@SpeakerSpeakerFolderId";
        private const string DbSpeakerSpeakerType = "@SpeakerSpeakerType";
        private const string DbSpeakerTitle = "@SpeakerTitle";
        private const string DbSpeakerUniqueAddress = "@SpeakerUniqueAddress";
        private const string DbSpeakerUniqueMacAddress = "@SpeakerUniqueMacAddress";
        private const string DbSpeakerUniquePort = "@SpeakerUniquePort";
        private const string DbSpeakerUniqueTitle = "@SpeakerUniqueTitle";
        private const string DbSpeakerUsername = "@SpeakerUsername";
        private const string DbSpeakerUsernameSqlServer = "@SpeakerUsername";
        private const string ParameterIntrusionDetectionPanelFolderDeleteId = "@IntrusionDetectionPanelFolderDeleteId";
        private const string ParameterIntrusionDetectionPanelFolderId = "@IntrusionDetectionPanelFolderId";
        /// <summary>
        /// Equal to DbRlmDateTime, just as ParameterRlmUserName equals DbRlmUserName, so both
        /// families fill the same audit placeholders.
        /// </summary>
        private const string ParameterRlmDateTime = "@_RlmDateTime";
        private const string ParameterRlmUserName = "@_RlmUserName";
        private const string ParameterRowId = "@RowId";
        private const string ParameterTitle = "@Title";

        // Source names of the first and second result set of a query.
        private const string TableName = "Table";
        /// <summary>
        /// Default name of the second result table a data adapter's Fill creates, following Table.
        /// </summary>
        private const string SpecialTableName = "Table1";
    }
}

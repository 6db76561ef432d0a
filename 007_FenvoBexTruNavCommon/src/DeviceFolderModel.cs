/*
 * Holds one device folder row: its id, an optional parent folder id, a required title of at most
 * 100 characters, an _Active byte, _RlmUserName, _RlmDateTime and an eight-byte Timestamp version.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FenvoBex.TruNav.Common
{
    public class DeviceFolderModel
    {
        public Int32 DeviceFolderId { get; set; }
        public Int32? ParentFolderId { get; set; }
        [Required, StringLength(100), HtmlAndScriptInputValidation]
        public String Title { get; set; }
        public Byte _Active { get; set; }
        [Required, StringLength(64), HtmlAndScriptInputValidation]
        public string _RlmUserName { get; set; }
        public DateTime _RlmDateTime { get; set; }
        [MaxLength(8), Timestamp]
        public Byte[] _Version { get; set; }
    }
}

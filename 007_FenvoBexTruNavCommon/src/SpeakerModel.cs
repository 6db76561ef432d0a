/*
 * Holds one speaker record with the same properties and validation rules as
 * AccessControlPanelModel, apart from the folder id name. Required strings fail on null, empty or
 * whitespace.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FenvoBex.TruNav.Common
{
    public class SpeakerModel
    {
        public Int32 Id { get; set; }
        public Int32 SpeakerFolderId { get; set; }
        [Required, StringLength(100), HtmlAndScriptInputValidation]
        public string Title { get; set; }
        [Required, StringLength(50), HtmlAndScriptInputValidation]
        public string Type { get; set; }
        [Required, StringLength(255), HtmlAndScriptInputValidation]
        public string Address { get; set; }
        /// <summary>
        /// Port has no range attribute, so 0 or negative values pass.
        /// </summary>
        public Int32 Port { get; set; }
        [StringLength(50), HtmlAndScriptInputValidation]
        public string MacAddress { get; set; }
        /// <summary>
        /// Required with StringLength(20), so a 21-character manufacturer name fails validation.
        /// </summary>
        [Required, StringLength(20), HtmlAndScriptInputValidation]
        public String Manufacturer { get; set; }
        [StringLength(20), HtmlAndScriptInputValidation]
        public string FirmwareVersion { get; set; }
        [StringLength(50), HtmlAndScriptInputValidation]
        public string SerialNumber { get; set; }
        [Required, StringLength(25), HtmlAndScriptInputValidation]
        public string Model { get; set; }
        [StringLength(64), HtmlAndScriptInputValidation]
        public string Username { get; set; }
        [StringLength(64), HtmlAndScriptInputValidation]
        public string Password { get; set; }
        /// <summary>
        /// Nullable, so SSL may be left unset.
        /// </summary>
        public Boolean? IsSslEnable { get; set; }
        /// <summary>
        /// Settings has no attribute, so any text passes.
        /// </summary>
        public String Settings { get; set; }
        [Required, StringLength(64), HtmlAndScriptInputValidation]
        public string _RlmUserName { get; set; }
        public DateTime _RlmDateTime { get; set; }
        /// <summary>
        /// Non-nullable bool, so a new instance reads false until it is set.
        /// </summary>
        public bool IsActive { get; set; }
    }
}

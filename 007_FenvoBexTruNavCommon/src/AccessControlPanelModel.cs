/*
 * Holds one access control panel record as settable properties whose DataAnnotations attributes
 * carry the input rules. Required rejects null, empty or whitespace-only strings, StringLength
 * caps the length, and every validated string also carries HtmlAndScriptInputValidation. The class
 * has no behavior of its own, so these rules apply only when a caller runs attribute validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FenvoBex.TruNav.Common
{
    public class AccessControlPanelModel
    {
        public Int32 Id { get; set; }
        public Int32 AccessControlFolderId { get; set; }
        [Required, StringLength(100), HtmlAndScriptInputValidation]
        public string Title { get; set; }
        [Required, StringLength(50), HtmlAndScriptInputValidation]
        public string Type { get; set; }
        [Required, StringLength(255), HtmlAndScriptInputValidation]
        public string Address { get; set; }
        /// <summary>
        /// Port has no range attribute, so 0 or a negative number passes validation.
        /// </summary>
        public Int32 Port { get; set; }
        [StringLength(50), HtmlAndScriptInputValidation]
        public string MacAddress { get; set; }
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
        /// Nullable, so SSL can be left unset instead of true or false.
        /// </summary>
        public Boolean? IsSslEnable { get; set; }
        /// <summary>
        /// Settings carries no attribute, so text of any length passes.
        /// </summary>
        public String Settings { get; set; }        
        [Required, StringLength(64), HtmlAndScriptInputValidation]
        public string _RlmUserName { get; set; }
        public DateTime _RlmDateTime { get; set; }        
        public bool IsActive { get; set; }
    }
}

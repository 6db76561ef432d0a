/*
 * Holds one network switch record whose DataAnnotations attributes give the input rules. Required
 * strings fail on null, empty or whitespace, and StringLength sets only a maximum.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FenvoBex.TruNav.Common
{
    public class NetworkSwitchDeviceModel
    {
        public Int32 Id { get; set; }
        public Int32 SwitchFolderId { get; set; }
        [Required, StringLength(100), HtmlAndScriptInputValidation]
        public string Title { get; set; }
        [Required, StringLength(255), HtmlAndScriptInputValidation]
        public string Address { get; set; }
        /// <summary>
        /// MaxPorts and Port have no range attribute, so 0 or negative values pass.
        /// </summary>
        public Int32 MaxPorts { get; set; }
        public Int32 Port { get; set; }
        [StringLength(50), HtmlAndScriptInputValidation]
        public string MacAddress { get; set; }
        /// <summary>
        /// Model is optional here, unlike on the panel and speaker models.
        /// </summary>
        [StringLength(25), HtmlAndScriptInputValidation]
        public string Model { get; set; }
        [StringLength(64), HtmlAndScriptInputValidation]
        public string Username { get; set; }
        [StringLength(64), HtmlAndScriptInputValidation]
        public string Password { get; set; }
        public Boolean? IsSslEnable { get; set; }
        public String Settings { get; set; }
        [Required, StringLength(64), HtmlAndScriptInputValidation]
        public string _RlmUserName { get; set; }
        public DateTime _RlmDateTime { get; set; }
        /// <summary>
        /// Nullable, so the active state may be left unset.
        /// </summary>
        public bool? IsActive { get; set; }
    }
}

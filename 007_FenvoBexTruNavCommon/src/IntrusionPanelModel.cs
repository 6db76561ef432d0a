/*
 * Holds one intrusion panel record whose rules live in DataAnnotations attributes. Required
 * strings fail on null, empty or whitespace, and StringLength sets only a maximum.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FenvoBex.TruNav.Common
{
    public class IntrusionPanelModel
    {
        public Int32 Id { get; set; }
        public Int32 IntrusionPanelFolderId { get; set; }
        [Required, StringLength(100), HtmlAndScriptInputValidation]
        public string Title { get; set; }
        [Required, StringLength(255), HtmlAndScriptInputValidation]
        public string Address { get; set; }
        /// <summary>
        /// Port has no range attribute, so 0 or negative values pass.
        /// </summary>
        public Int32 Port { get; set; }
        [StringLength(50), HtmlAndScriptInputValidation]
        public string MacAddress { get; set; }
        [StringLength(50), HtmlAndScriptInputValidation]
        public string SerialNumber { get; set; }
        [Required, StringLength(25), HtmlAndScriptInputValidation]
        public string Model { get; set; }
        [StringLength(64), HtmlAndScriptInputValidation]
        public string Username { get; set; }
        [StringLength(64), HtmlAndScriptInputValidation]
        public string Password { get; set; }
        public Boolean? IsSslEnable { get; set; }
        /// <summary>
        /// Settings has no attribute, so any text passes.
        /// </summary>
        public String Settings { get; set; }        
        [Required, StringLength(64), HtmlAndScriptInputValidation]
        public string _RlmUserName { get; set; }
        public DateTime _RlmDateTime { get; set; }
        /// <summary>
        /// Nullable, unlike IsActive on AccessControlPanelModel, so the active state may be left
        /// unset.
        /// </summary>
        public bool? IsActive { get; set; }
    }
}

/*
 * Describes a website entry by folder, title and URL. The validation attributes mark Title, Url
 * and _RlmUserName as required and cap them at 100, 256 and 64 characters respectively.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FenvoBex.TruNav.Common
{
    public class WebSiteModel
    {
        public int WebSiteId { get; set; }

        public int WebSiteFolderId { get; set; }

        [Required] [StringLength(100)] [HtmlAndScriptInputValidation]
        public string Title { get; set; }

        [Required] [StringLength(256)] [HtmlAndScriptInputValidation]
        public string Url { get; set; }

        [Required] [StringLength(64)] [HtmlAndScriptInputValidation]
        public string _RlmUserName { get; set; }

        public DateTime _RlmDateTime { get; set; }
        
    }
}

/*
 * Holds one map record with a title, image bytes and marker XML, each of them required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{
    public class MapModel
    {
        public Int32 MapId { get; set; }
        public Int32 MapFolderId { get; set; }
        [Required, StringLength(100), HtmlAndScriptInputValidation]
        public string Title { get; set; }
        /// <summary>
        /// Required checks a byte array only for null, so an empty array passes; MarkersXml, a
        /// string, fails when it is empty or whitespace.
        /// </summary>
        [Required]
        public byte[] Image { get; set; }
        [Required]
        public string MarkersXml { get; set; }
        [Required, StringLength(64), HtmlAndScriptInputValidation]
        public string _RlmUserName { get; set; }
        public DateTime _RlmDateTime { get; set; }
    }
}

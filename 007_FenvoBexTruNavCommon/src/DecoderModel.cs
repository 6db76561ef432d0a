/*
 * Holds one decoder record that matches DeviceModel except for the id, folder and address property
 * names and some attributes. DataAnnotations attributes carry the input rules. Required strings
 * fail on null, empty or whitespace, and StringLength gives only a maximum, so null passes it
 * unless Required is also present.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FenvoBex.TruNav.Common
{
    public class DecoderModel
    {
        public Int32 DecoderId { get; set; }
        /// <summary>
        /// Nullable, so a decoder may have no folder id.
        /// </summary>
        public Int32? DecoderFolderId { get; set; }
        [Required, StringLength(100), HtmlAndScriptInputValidation]
        public String Title { get; set; }
        [Required, StringLength(255), HtmlAndScriptInputValidation]
        public String Address { get; set; }
        /// <summary>
        /// Port and ChannelCount have no range attribute, so 0 or negative values pass validation.
        /// </summary>
        public Int32 Port { get; set; }
        [Required, StringLength(25), HtmlAndScriptInputValidation]
        public String DeviceTypeCode { get; set; }
        [StringLength(20), HtmlAndScriptInputValidation]
        public String DeviceFirmwareCode { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DeviceFirmwareDateTime { get; set; }
        /// <summary>
        /// SerialNumber has only a 50-character limit, without HtmlAndScriptInputValidation.
        /// </summary>
        [StringLength(50)]
        public string SerialNumber { get; set; }
        [Required, StringLength(25), HtmlAndScriptInputValidation]
        public String ConnectionStreamingTypeCode { get; set; }
        public Int32 ChannelCount { get; set; }
        [StringLength(64), HtmlAndScriptInputValidation]
        public string EtherNetUsername { get; set; }
        [StringLength(64), HtmlAndScriptInputValidation]
        public string EtherNetPassword { get; set; }
        [StringLength(100), HtmlAndScriptInputValidation]
        public string ModelName { get; set; }
        [StringLength(64), HtmlAndScriptInputValidation]
        public string ContactName { get; set; }
        [StringLength(20), HtmlAndScriptInputValidation]
        public string ContactPhone { get; set; }
        [StringLength(128), HtmlAndScriptInputValidation]
        public string ContactStreet { get; set; }
        [StringLength(128), HtmlAndScriptInputValidation]
        public string ContactCity { get; set; }
        [StringLength(25), HtmlAndScriptInputValidation]
        public string ContactState_Province { get; set; }
        [StringLength(12), HtmlAndScriptInputValidation]
        public string ContactPostalCode { get; set; }
        [StringLength(25), HtmlAndScriptInputValidation]
        public string ContactRegion_Country { get; set; }
        [StringLength(1000), HtmlAndScriptInputValidation]
        public string Notes { get; set; }
        /// <summary>
        /// Settings has no length attribute, so text of any length passes.
        /// </summary>
        public String Settings { get; set; }
        public Boolean? IsVerified { get; set; }
        public Int32? ParentDeviceId { get; set; }
        /// <summary>
        /// DeviceInfo, like SerialNumber, has only a length limit.
        /// </summary>
        [StringLength(1000)]
        public string DeviceInfo { get; set; }
        public Byte _Active { get; set; }
        [Required, StringLength(64), HtmlAndScriptInputValidation]
        public string _RlmUserName { get; set; }
        public DateTime _RlmDateTime { get; set; }
        /// <summary>
        /// Timestamp marks this array as a row-version concurrency token; MaxLength(8) caps it at
        /// eight bytes.
        /// </summary>
        [MaxLength(8), Timestamp]
        public Byte[] _Version { get; set; }
        [StringLength(20), HtmlAndScriptInputValidation]
        public string MacAddress { get; set; }
    }

}

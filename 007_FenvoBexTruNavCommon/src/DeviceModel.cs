/*
 * Holds one device record as settable properties whose DataAnnotations attributes carry the input
 * rules. Required strings fail on null, empty or whitespace, and StringLength gives only a
 * maximum, so null passes it when Required is absent. Nothing is checked until a caller runs
 * attribute validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FenvoBex.TruNav.Common
{
    public class DeviceModel
    {
        public Int32 DeviceId { get; set; }
        /// <summary>
        /// Nullable, so a device may have no folder id.
        /// </summary>
        public Int32? DeviceFolderId { get; set; }
        [Required, StringLength(100), HtmlAndScriptInputValidation]
        public String Title { get; set; }
        /// <summary>
        /// Required with StringLength(255), so a 256-character address fails, as does one made only
        /// of spaces.
        /// </summary>
        [Required, StringLength(255), HtmlAndScriptInputValidation]
        public String DeviceAddress { get; set; }
        /// <summary>
        /// Port and ChannelCount have no range attribute, so 0 or negative values pass.
        /// </summary>
        public Int32 Port { get; set; }
        [Required, StringLength(25), HtmlAndScriptInputValidation]
        public String DeviceTypeCode { get; set; }
        [StringLength(20), HtmlAndScriptInputValidation]
        public String DeviceFirmwareCode { get; set; }
        /// <summary>
        /// Non-nullable, so when unset it holds DateTime.MinValue.
        /// </summary>
        public DateTime DeviceFirmwareDateTime { get; set; }
        [StringLength(50), HtmlAndScriptInputValidation]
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
        /// Settings has no attribute, so any text, or null, passes.
        /// </summary>
        public String Settings { get; set; }
        public Boolean? IsVerified { get; set; }
        /// <summary>
        /// Nullable link to another device id; nothing in this class checks that it refers to an
        /// existing device.
        /// </summary>
        public Int32? ParentDeviceId { get; set; }
        /// <summary>
        /// DeviceInfo has only a 1000-character limit, without HtmlAndScriptInputValidation.
        /// </summary>
        [StringLength(1000)]
        public string DeviceInfo { get; set; }
        public Byte _Active { get; set; }
        [Required, StringLength(64), HtmlAndScriptInputValidation]
        public string _RlmUserName { get; set; }
        public DateTime _RlmDateTime { get; set; }
        /// <summary>
        /// Timestamp marks this eight-byte array as a row-version concurrency token.
        /// </summary>
        [MaxLength(8), Timestamp]
        public Byte[] _Version { get; set; }
        [StringLength(20), HtmlAndScriptInputValidation]
        public string MacAddress { get; set; }
    }
}

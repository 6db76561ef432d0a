/*
 * Holds one camera record with attribute-based validation. Required strings fail on null, empty or
 * whitespace, and StringLength sets only a maximum, so null passes it when Required is absent.
 * Flags are stored as Byte values rather than bool.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FenvoBex.TruNav.Common
{
    public class CameraModel
    {
        public Int32 CameraId { get; set; }
        public Int32 DeviceId { get; set; }
        /// <summary>
        /// No range attribute constrains CameraNumber, Port or the other Int32 fields, so 0 or
        /// negative values pass.
        /// </summary>
        public Int32 CameraNumber { get; set; }
        [Required, StringLength(100), HtmlAndScriptInputValidation]
        public String Title { get; set; }
        public Byte PTZEnabled { get; set; }
        public Byte Visible { get; set; }
        public Byte IsIp { get; set; } // 1 == Is IP Camera // 0 == Is not IP Camera        
        /// <summary>
        /// CameraInfo has only a 400-character limit, without HtmlAndScriptInputValidation.
        /// </summary>
        [StringLength(400)]
        public string CameraInfo { get; set; }
        [StringLength(255), HtmlAndScriptInputValidation]
        public string Address { get; set; }
        public Int32 Port { get; set; }
        [StringLength(50), HtmlAndScriptInputValidation]
        public string UserName { get; set; }
        [StringLength(50), HtmlAndScriptInputValidation]
        public string Password { get; set; }
        [StringLength(255), HtmlAndScriptInputValidation]
        public string Manufacturer { get; set; }
        [StringLength(255), HtmlAndScriptInputValidation]
        public string Model { get; set; }
        [StringLength(255), HtmlAndScriptInputValidation]
        public string Type { get; set; }
        public String Settings { get; set; }
        public Byte _Active { get; set; }
        [Required, StringLength(64), HtmlAndScriptInputValidation]
        public string _RlmUserName { get; set; }
        public DateTime _RlmDateTime { get; set; }
        /// <summary>
        /// Timestamp marks this array as a row-version concurrency token, and MaxLength(8) caps it
        /// at eight bytes.
        /// </summary>
        [MaxLength(8), Timestamp]
        public Byte[] _Version { get; set; }
        [StringLength(20), HtmlAndScriptInputValidation]
        public string MacAddress { get; set; }
        [StringLength(50), HtmlAndScriptInputValidation]
        public string SerialNumber { get; set; }
        [StringLength(20), HtmlAndScriptInputValidation]
        public string FirmwareVersion { get; set; }
        /// <summary>
        /// Nullable, so this flag may be left unset, which is distinct from 0.
        /// </summary>
        public Byte? DisableVideoLossNotification { get; set; }
    }
}

/*
 * Holds one user account record. DataAnnotations attributes carry the input rules: Required
 * strings fail on null, empty or whitespace, and StringLength gives only a maximum. Account state
 * flags are stored as Byte values, some of them nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FenvoBex.TruNav.Common
{
    public class UserModel
    {
        public Int32 UserId { get; set; }
        [Required, StringLength(128), HtmlAndScriptInputValidation]
        public string UserName { get; set; }
        /// <summary>
        /// PasswordHash is capped at 128 characters, while PreviousPasswordHash allows 192.
        /// </summary>
        [Required, StringLength(128), HtmlAndScriptInputValidation]
        public String PasswordHash { get; set; }
        /// <summary>
        /// Nullable, so a user may have no challenge question id.
        /// </summary>
        public Int32? ChallengeQuestionID { get; set; }
        [StringLength(128), HtmlAndScriptInputValidation]
        public string ChallengeAnswer { get; set; }
        /// <summary>
        /// FailedLoginCount and PasswordExpirationDays have no range attribute, so 0 or negative
        /// values pass.
        /// </summary>
        public Int32 FailedLoginCount { get; set; }
        public Int32 PasswordExpirationDays { get; set; }
        /// <summary>
        /// AccountStatusCode has Required and a 25-character cap, but no
        /// HtmlAndScriptInputValidation.
        /// </summary>
        [Required, StringLength(25)]
        public string AccountStatusCode { get; set; }
        public Byte IsTempUserName { get; set; }
        public Byte IsTempPassword { get; set; }

        /// <summary>
        /// Max Length=50
        /// </summary>
        [Required, StringLength(50), HtmlAndScriptInputValidation]
        public string FirstName { get; set; }

        /// <summary>
        /// Max Length=50
        /// </summary>
        [Required, StringLength(50), HtmlAndScriptInputValidation]
        public string LastName { get; set; }

        /// <summary>
        /// Max Length=128
        /// </summary>
        [Required, StringLength(128), EmailAddress, HtmlAndScriptInputValidation]
        public string Email { get; set; }

        /// <summary>
        /// Max Length=30
        /// </summary>
        [StringLength(30), HtmlAndScriptInputValidation]
        public string Phone { get; set; }

        /// <summary>
        /// Max Length=6
        /// </summary>
        [StringLength(6), HtmlAndScriptInputValidation]
        public string PhoneExt { get; set; }
        public Int32? ConnectionPriority { get; set; }
        [StringLength(192), HtmlAndScriptInputValidation]
        public String PreviousPasswordHash { get; set; }
        /// <summary>
        /// Nullable, so a user may have no expiry date.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// Max Length=1000
        /// </summary>
        [StringLength(1000), HtmlAndScriptInputValidation]
        public string Comments { get; set; }
        public Byte SystemAccount { get; set; }
        /// <summary>
        /// IsLoggedIn and LastSeen are nullable, so both may be unset.
        /// </summary>
        public Byte? IsLoggedIn { get; set; }
        public DateTime? LastSeen { get; set; }
        /// <summary>
        /// Named C_Active, unlike _Active on the other models.
        /// </summary>
        public Byte C_Active { get; set; }
        [Required, StringLength(64), HtmlAndScriptInputValidation]
        public string _RlmUserName { get; set; }
        public DateTime _RlmDateTime { get; set; }
        public Byte IsForceLoggedOut { get; set; }
        /// <summary>
        /// Timestamp marks this eight-byte array as a row-version concurrency token.
        /// </summary>
        [MaxLength(8), Timestamp]
        public Byte[] _Version { get; set; }
        public Byte IsLdapUser { get; set; }
        /// <summary>
        /// PhoneCountry, PhoneCarrier and PhoneGateway each allow up to 50 characters and may be
        /// null.
        /// </summary>
        [StringLength(50), HtmlAndScriptInputValidation]
        public String PhoneCountry { get; set; }
        [StringLength(50), HtmlAndScriptInputValidation]
        public String PhoneCarrier { get; set; }
        [StringLength(50), HtmlAndScriptInputValidation]
        public String PhoneGateway { get; set; }
    }
}

using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Rejects text fields holding HTML tags or script: a '&lt;' followed by a tag name, '/', '!' or '?',
    /// or a "javascript:"/"vbscript:" scheme. Null and empty values pass (Required handles those).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = false)]
    public class HtmlAndScriptInputValidationAttribute : ValidationAttribute
    {
        private static readonly Regex HtmlOrScript = new Regex(@"<\s*[a-zA-Z/!?]|(java|vb)script\s*:", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        public override bool IsValid(object value)
        {
            string text = value as string;
            if (string.IsNullOrEmpty(text)) return true;
            return !HtmlOrScript.IsMatch(text);
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            if (IsValid(value)) return ValidationResult.Success;
            return new ValidationResult(string.Format("{0} contains HTML or script.", validationContext == null ? "Value" : validationContext.DisplayName),
                validationContext == null || validationContext.MemberName == null ? null : new[] { validationContext.MemberName });
        }
    }
}

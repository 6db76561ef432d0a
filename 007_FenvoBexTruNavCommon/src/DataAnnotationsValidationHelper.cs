using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Provide method for custom data annotation
    /// </summary>
    public static class DataAnnotationsValidationHelper
    {
        /// <summary>
        /// Validate the entity against its data annotation attributes
        /// </summary>
        public static bool TryValidate(object entity, bool validateAllProperties, out List<ValidationResult> results)
        {
            // The context has no service provider and no extra items, so only the entity's own
            // attributes and IValidatableObject are consulted.
            ValidationContext validationContext = new ValidationContext(entity, null, null);
            results = new List<ValidationResult>();
            // With validateAllProperties false, only Required attributes are checked; errors are
            // appended to results, empty when valid.
            return Validator.TryValidateObject(entity, validationContext, results, validateAllProperties);
        }
    }
}

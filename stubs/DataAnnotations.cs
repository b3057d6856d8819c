// Stand-in for the MVCControlsToolkit.DataAnnotations library, which no registry serves:
// only what ProductView uses.
using System;
using System.ComponentModel.DataAnnotations;

namespace MVCControlsToolkit.DataAnnotations
{
    /// <summary>
    /// Valid between the dates held by the properties of the same object that DynamicMinimum
    /// and DynamicMaximum name.
    /// </summary>
    public class DateRangeAttribute : ValidationAttribute
    {
        public String DynamicMinimum { get; set; }

        public String DynamicMaximum { get; set; }

        protected override ValidationResult IsValid(object value, ValidationContext context)
        {
            DateTime date = (DateTime)value;
            if (date < Bound(DynamicMinimum, context) || date > Bound(DynamicMaximum, context))
                return new ValidationResult(FormatErrorMessage(context.DisplayName));
            return ValidationResult.Success;
        }

        static DateTime Bound(String property, ValidationContext context)
        {
            object instance = context.ObjectInstance;
            return (DateTime)instance.GetType().GetProperty(property).GetValue(instance, null);
        }
    }

    public class MileStoneAttribute : Attribute
    {
    }
}

/*
 * Validation attribute that requires a property only when a sibling plan-type property on the same
 * object equals PromoCodePlanType.Primary; in that case a null or blank string fails.
 */
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace TorroRex.Entities.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class RequiredIfPrimaryPlanAttribute : ValidationAttribute
    {
        private readonly string _planTypePropertyName;
        /// <summary>
        /// The sibling property is named "PlanType" unless another name is given, and it is found
        /// by reflection on the validated object's type.
        /// </summary>
        public RequiredIfPrimaryPlanAttribute(string planTypePropertyName = "PlanType")
        {
            _planTypePropertyName = planTypePropertyName;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var planTypeProperty = validationContext.ObjectType.GetProperty(_planTypePropertyName);
            if (planTypeProperty == null)
                return new ValidationResult($"Unknown property: {_planTypePropertyName}");

            var planTypeValue = planTypeProperty.GetValue(validationContext.ObjectInstance);
            // A sibling value that is not a PromoCodePlanType, such as null, passes; under
            // Primary, a value of "  " fails just as null does.
            if (planTypeValue is PromoCodePlanType planType &&
                planType == PromoCodePlanType.Primary &&
                (value == null || (value is string s && string.IsNullOrWhiteSpace(s))))
            {
                // A custom ErrorMessage replaces the default text, and the error is tied to this
                // member.
                return new ValidationResult(ErrorMessage ?? $"{validationContext.DisplayName} is required when Plan Type is Primary.", new[] { validationContext.MemberName });
            }

            return ValidationResult.Success;
        }
    }
}

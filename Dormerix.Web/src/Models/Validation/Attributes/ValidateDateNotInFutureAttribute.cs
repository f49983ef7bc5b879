/*
 * Castle validation attribute that attaches a DateNotInFutureValidator to a property. An optional
 * custom error message is passed to the base attribute.
 */
using Castle.Components.Validator;
using Dormerix.Web.Models.Validation.Validators;

namespace Dormerix.Web.Models.Validation.Attributes
{
    public class ValidateDateNotInFutureAttribute:AbstractValidationAttribute
    {
        public ValidateDateNotInFutureAttribute()
        {
        }

        public ValidateDateNotInFutureAttribute(string errorMessage):base(errorMessage)
        {
        }

        public override IValidator Build()
        {
            // A new validator is created on every Build call and then given the attribute's
            // message settings.
            var validator = new DateNotInFutureValidator();
            ConfigureValidatorMessage(validator);
            return validator;
        }
    }
}

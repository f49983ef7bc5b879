/*
 * Castle validation attribute that attaches a DateNotInFutureValidator to a property; the string
 * constructor passes a custom error message to the base, and Build applies that message
 * configuration to each new validator.
 */
using System;
using Castle.Components.Validator;
using Survey.Web.Models.Validation.Validators;

namespace Survey.Web.Models.Validation.Attributes
{
    public class ValidateDateNotInFutureAttribute : AbstractValidationAttribute
    {
        public ValidateDateNotInFutureAttribute()
        {
        }

        public ValidateDateNotInFutureAttribute(String errorMessage)
            : base(errorMessage)
        {
        }
        
        public override IValidator Build()
        {
            var result = new DateNotInFutureValidator();
            ConfigureValidatorMessage(result);
            return result;
        }
    }
}

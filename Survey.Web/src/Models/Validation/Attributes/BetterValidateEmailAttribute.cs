/*
 * Email validation attribute whose failure message quotes the field's label. Build pairs a private
 * EmailValidator subclass holding that label with the base class's message configuration.
 */
using Castle.Components.Validator;

namespace Survey.Web.Models.Validation.Attributes
{
    public class BetterValidateEmailAttribute : ValidateEmailAttribute
    {
        private readonly string _label;

        public BetterValidateEmailAttribute(string label)
        {
            _label = label;
        }

        public string Label { get { return _label; } }

        public override IValidator Build()
        {
            IValidator validator = new BetterEmailValidator(_label);
            ConfigureValidatorMessage(validator);
            return validator;
        }

        private class BetterEmailValidator : EmailValidator
        {
            private readonly string _label;

            public BetterEmailValidator(string label)
            {
                _label = label;
            }

            protected override string BuildErrorMessage()
            {
                // For the label "Email", this yields: 'Email' is not a valid email address,
                // followed by one trailing space.
                return string.Format("'{0}' is not a valid email address ", _label);
            }
        }
    }
}

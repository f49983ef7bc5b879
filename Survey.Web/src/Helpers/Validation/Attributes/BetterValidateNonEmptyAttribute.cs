/*
 * Castle validation attribute for required fields whose error message names the field by the label
 * given to the attribute. Build creates a private NonEmptyValidator subclass that carries the same
 * label. It then lets the base attribute apply its message settings to that validator.
 */
using Castle.Components.Validator;

namespace Survey.Web.Helpers.Validation.Attributes
{
    public class BetterValidateNonEmptyAttribute : ValidateNonEmptyAttribute
    {
        private readonly string _label;

        public BetterValidateNonEmptyAttribute(string label)
        {
            _label = label;
        }

        public string Label { get { return _label; } }

        public override IValidator Build()
        {
            var validator = new BetterValidateNonEmptyValidator(_label);
            ConfigureValidatorMessage(validator);
            return validator;
        }

        private class BetterValidateNonEmptyValidator : NonEmptyValidator
        {
            private readonly string _label;

            public BetterValidateNonEmptyValidator(string label)
            {
                _label = label;
            }

            protected override string BuildErrorMessage()
            {
                // For the label "Last name", the message is: 'Last name' is a required field.
                return string.Format("'{0}' is a required field", _label);
            }
        }
    }
}

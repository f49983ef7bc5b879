/*
 * Castle Validator attribute that checks a value is a decimal and reports failures using a label
 * given by the caller. Build creates a nested validator whose message names that label, then
 * applies the attribute's own message settings to it.
 */
namespace Dormerix.Web.Models.Validation.Attributes
{
    using Castle.Components.Validator;

    public class BetterValidateDecimalAttribute : ValidateDecimalAttribute
    {
        readonly string _label;

        public BetterValidateDecimalAttribute(string label)
        {
            _label = label;
        }

        public string Label
        {
            get { return _label; }
        }

        public override IValidator Build()
        {
            IValidator validator = new BetterDecimalValidator(_label);
            ConfigureValidatorMessage(validator);
            return validator;
        }

        /// <summary>
        /// Nested and private, so only Build creates it.
        /// </summary>
        class BetterDecimalValidator : DecimalValidator
        {
            readonly string _label;

            public BetterDecimalValidator(string label)
            {
                _label = label;
            }

            protected override string BuildErrorMessage()
            {
                // With label Income this gives 'Income' is not a valid decimal, followed by a
                // trailing space.
                return string.Format("'{0}' is not a valid decimal ", _label);
            }
        }
    }
}

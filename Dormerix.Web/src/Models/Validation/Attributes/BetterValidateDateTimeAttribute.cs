/*
 * Castle validation attribute that checks a date-time format like ValidateDateTimeAttribute, but
 * builds a validator whose default error names the field by the label given. For example, the
 * label "Birth date" yields "'Birth date' is not a valid date time format".
 */
using Castle.Components.Validator;

namespace Dormerix.Web.Models.Validation.Attributes
{
    public class BetterValidateDateTimeAttribute : ValidateDateTimeAttribute
    {
        private readonly string _label;

        public BetterValidateDateTimeAttribute(string label)
        {
            _label = label;
        }

        public string Label
        {
            get { return _label; }
        }

        public override IValidator Build()
        {
            var validator = new BetterDateTimeValidator(_label);
            ConfigureValidatorMessage(validator);
            return validator;
        }

        /// <summary>
        /// Private nested validator. Only BuildErrorMessage differs from DateTimeValidator, so the
        /// parsing rules stay the same.
        /// </summary>
        class BetterDateTimeValidator:DateTimeValidator
        {
            private readonly string _label;

            public BetterDateTimeValidator(string label)
            {
                _label = label;
            }

            protected override string BuildErrorMessage()
            {
                return string.Format("'{0}' is not a valid date time format", _label);
            }
        }
    }
}

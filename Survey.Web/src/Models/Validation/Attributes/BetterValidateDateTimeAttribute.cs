/*
 * Castle validation attribute that checks a property holds a valid date-time but names the field
 * with a caller-supplied label in its error. Build creates a BetterDateTimeValidator carrying that
 * label, then applies the base attribute's message configuration to it.
 */
using System;
using Castle.Components.Validator;

namespace Survey.Web.Models.Validation.Attributes
{
    using StructureMap;

    public class BetterValidateDateTimeAttribute : ValidateDateTimeAttribute
    {
        private readonly string _label;

        public BetterValidateDateTimeAttribute(string label)
        {
            _label = label;
        }

        public string Label { get { return _label; } }

        public override IValidator Build()
        {
            var validator = new BetterDateTimeValidator(_label);
            ConfigureValidatorMessage(validator);
            return validator;
        }

        private class BetterDateTimeValidator : DateTimeValidator
        {
            private readonly string _label;

            public BetterDateTimeValidator(string label)
            {
                _label = label;
            }

            /// <summary>
            /// Builds the message from the label, so label Start Date yields 'Start Date' is not a
            /// valid date time format.
            /// </summary>
            protected override string BuildErrorMessage()
            {
                return String.Format("'{0}' is not a valid date time format", _label);
            }
        }
    }
}

/*
 * Integer validation whose error message quotes a label chosen at the attribute site. Build
 * creates the nested validator with that label and then applies the usual message setup through
 * ConfigureValidatorMessage.
 */
using Castle.Components.Validator;

namespace Survey.Web.Models.Validation.Attributes
{
	public class BetterValidateIntegerAttribute : ValidateIntegerAttribute
	{
		private readonly string _label;

		public BetterValidateIntegerAttribute(string label)
		{
			_label = label;
		}

		public string Label
		{
			get { return _label; }
		}

		#region IValidationBuilder Members

		public override IValidator Build()
		{
			var validator = new BetterIntegerValidator(_label);

			ConfigureValidatorMessage(validator);

			return validator;
		}

		#endregion

		#region Nested type: BetterIntegerValidator

		private class BetterIntegerValidator : IntegerValidator
		{
			private readonly string _label;

			public BetterIntegerValidator(string label)
			{
				_label = label;
			}

			#region Validator Members

			/// <summary>
			/// With the label "Age", this yields "'Age' is not a valid integer " with a trailing
			/// space.
			/// </summary>
			protected override string BuildErrorMessage()
			{
				return string.Format("'{0}' is not a valid integer ", _label);
			}

			#endregion
		}

		#endregion
	}
}

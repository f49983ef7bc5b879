/*
 * Accepts only one or more letters, digits, hyphens or underscores, so an empty key fails.
 */
using Castle.Components.Validator;

namespace Survey.Web.Helpers.Validation.Attributes
{
	public class ValidateKeyAttribute : ValidateRegExpAttribute
	{
		public ValidateKeyAttribute(): base(@"^[A-Za-z0-9\-_]+$", "Key should only contain letters, numbers, and hypens.")
		{
		}
	}
}

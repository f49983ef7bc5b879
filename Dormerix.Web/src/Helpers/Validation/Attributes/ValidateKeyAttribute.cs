/*
 * The pattern matches only whole strings of ASCII letters, digits, hyphens and underscores, so "a
 * b" fails.
 */
using Castle.Components.Validator;
namespace Dormerix.Web.Helpers.Validation.Attributes
{
    public class ValidateKeyAttribute : ValidateRegExpAttribute
    {
        public ValidateKeyAttribute()
            : base(@"^[A-Za-z0-9\-_]+$", "Key should only contain letters, numbers, and hypens.") { }
    }
}

using Castle.Components.Validator;


namespace Template.Web.Helpers.Validation.Attributes
{
    /// <summary>
    /// Validation attribute that ensures a key field only contains letters, numbers, hyphens or underscores.
    /// </summary>
    public class ValidateKeyAttribute: ValidateRegExpAttribute
    {
        /// <summary>
        /// The pattern needs at least one character, so an empty key fails; the message omits
        /// underscores, which are accepted.
        /// </summary>
        public ValidateKeyAttribute()
            : base(@"^[A-Za-z0-9\-_]+$", "Key should only contain letters, numbers, and hypens.")
        {
        }
    }
}

namespace Dormerix.Web.Helpers.Validation
{
    /// <summary>
    /// One broken rule: the property it concerns, the value that broke it and the message to show.
    /// </summary>
    public class RuleViolation
    {
        public string PropertyName { get; private set; }
        public object PropertyValue { get; private set; }
        public string ErrorMessage { get; private set; }

        public RuleViolation(string propertyName, object propertyValue, string errorMessage)
        {
            PropertyName = propertyName;
            PropertyValue = propertyValue;
            ErrorMessage = errorMessage;
        }
    }
}

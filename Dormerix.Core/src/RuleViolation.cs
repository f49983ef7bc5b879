namespace Dormerix.Core
{
    /// <summary>
    /// One broken rule: the property it concerns, the value that broke it and the message to show.
    /// </summary>
    public class RuleViolation
    {
        public string PropertyName { get; set; }
        public object PropertyValue { get; set; }
        public string ErrorMessage { get; set; }

        public RuleViolation(string propertyName, object propertyValue, string errorMessage)
        {
            PropertyName = propertyName;
            PropertyValue = propertyValue;
            ErrorMessage = errorMessage;
        }
    }
}

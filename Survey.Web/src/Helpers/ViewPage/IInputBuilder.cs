/*
 * Renders HTML for an input specification, and reports whether it can handle that specification.
 */
namespace Survey.Web.Helpers.ViewPage
{
    /// <summary>
    /// For extending IInputSpecificationExpression 
    /// </summary>
    public interface IInputBuilder
    {
        string Build(IInputSpecification specification);
        /// <summary>
        /// Reports whether Build can handle this specification.
        /// </summary>
        bool IsSatisfiedBy(IInputSpecification specification);
    }
}

/*
 * Fluent configuration for an input specification. Each method returns the expression, so
 * attributes, builder type and value can be chained in one statement.
 */
using System.Collections.Generic;

namespace Dormerix.Web.Helpers.ViewPage
{
    public interface IInputSpecificationExpression
    {
        IInputSpecificationExpression Attributes(IDictionary<string, object> attributes);
        IInputSpecificationExpression Using<T>() where T : IInputBuilder;
        IInputSpecificationExpression WithValue(object value);
    }
}

/*
 * Fluent settings for an input: each call returns the expression so calls can be chained.
 */
namespace Survey.Web.Helpers.ViewPage
{
    using System.Collections.Generic;

    public interface IInputSpecificationExpression
    {
        IInputSpecificationExpression Attributes(IDictionary<string, object>  attributes);
        /// <summary>
        /// Chooses the IInputBuilder type that renders this input.
        /// </summary>
        IInputSpecificationExpression Using<T>() where T : IInputBuilder;

        IInputSpecificationExpression WithValue(object value);
    }
}

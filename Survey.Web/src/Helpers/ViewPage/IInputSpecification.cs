/*
 * Supplies everything needed to render one form input: the target property, its name and id, extra
 * HTML attributes, a value and an MVC HtmlHelper.
 */
namespace Survey.Web.Helpers.ViewPage
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Web.Mvc;

    /// <summary>
    /// Encapsulates the parameters required for generating an input element.
    /// </summary>
    public interface IInputSpecification
    {
        string InputId { get; }
        PropertyInfo PropertyInfo { get; }
        IDictionary<string, object> CustomAttributes { get; }
        HtmlHelper Helper { get; }
        bool UseSpanAsLabel { get; }
        string InputName { get; }
        /// <summary>
        /// Nullable, so an input that is not part of an indexed collection has no index.
        /// </summary>
        int? InputIndex { get; }
        LambdaExpression Expression { get; }
        /// <summary>
        /// Names the builder type requested for this input, if one was chosen.
        /// </summary>
        Type InputBuilderType { get; }
        object InputValue { get; }
    }
}

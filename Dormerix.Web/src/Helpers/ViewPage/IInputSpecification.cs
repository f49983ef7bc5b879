/*
 * Read-only description of one form input for builders to render: the bound property and
 * expression, its name, id and index, HTML attributes, label style, value, and an optionally
 * requested builder type.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Web.Mvc;

namespace Dormerix.Web.Helpers.ViewPage
{
    public interface IInputSpecification
    {
        string InputId { get; }
        PropertyInfo PropertyInfo { get; }
        IDictionary<string, object> CustomAttributes { get; }
        HtmlHelper Helper { get; }
        bool UseSpanAsLabel { get; }
        string InputName { get; }
        int? InputIndex { get; }
        LambdaExpression Expression { get; }
        Type InputBuilderType { get; }
        object InputValue { get; }
    }
}

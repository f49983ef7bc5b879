/*
 * Renders the partial view named after the type of the property picked by the lambda, giving it
 * that property's value as model.
 */
using System.Web.Mvc;
using System.Web.Mvc.Html;

using Survey.Core.Common;

namespace Survey.Web.Helpers.ViewPage
{
    public static class ViewBaseExtensions
    {
        public static void PartialInputFor<TModel>(this IViewBase baseView,
            System.Linq.Expressions.Expression<System.Func<TModel, object>> expression)
        {
            var property = ReflectionHelper.FindProperty(expression);
            var model = Survey.Core.Common.ExpressionHelper.Evaluate(expression, baseView.ViewData.Model);
            // The new dictionary starts from the parent's view data, and the lambda is stored
            // under "ParentExpression" for the partial; a property of type Address renders the
            // partial named "Address".
            var viewData = new ViewDataDictionary(baseView.ViewData) { Model = model };
            viewData.Add("ParentExpression",expression);
            baseView.Html.RenderPartial(property.PropertyType.Name, model, viewData);

        }
    }
}

/*
 * Default input builder. It renders a label, a text box, a required marker, a table of lookup
 * helpers and the first validation message, concatenated in that order. IsSatisfiedBy accepts
 * every specification, which makes this the fallback at the end of the factory's list. Label
 * output is driven by custom attributes and metadata: TURN_OFF_LABEL removes it, UseSpanAsLabel
 * turns it into a span, and otherwise the text comes from a label attribute on the property, or
 * from the input name followed by a colon.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Dormerix.Web.Helpers.Validation.Validators;
using Tarantino.Core.Commons.Utility;
using Tarantino.Web.Mvc.Helpers.MetaData;
using Tarantino.Web.Mvc.Helpers.Validation.Attributes;
using Tarantino.Web.Mvc.Helpers.ViewPage.AttributeProviders;

namespace Dormerix.Web.Helpers.ViewPage
{
    public class InputBuilder : IInputBuilder
    {
        public string Build(IInputSpecification specification)
        {
            // The order of these appends is the order of the markup, so the validation message
            // always follows the lookup table.
            var sb = new StringBuilder();
            sb.Append(Label(specification));
            sb.Append(InlineInputControl(specification));
            sb.Append(RequiredField(specification));
            sb.Append(BuildCommonLookupList(specification));
            sb.Append(ValidationMessage(specification));
            return sb.ToString();
        }

        public bool IsSatisfiedBy(IInputSpecification specification)
        {
            // The default builder comes last in the factory's list and takes whatever is left.
            return true;
        }

        public string InlineInputControl(IInputSpecification specification)
        {
            // MVC's TextBox helper turns the custom attributes dictionary into HTML attributes on
            // the input element, with InputValue as its value.
            return specification.Helper.TextBox(specification.InputName, specification.InputValue, specification.CustomAttributes).ToHtmlString();
        }

        public string ValidationMessage(IInputSpecification specification)
        {
            var inputName = specification.InputName;
            var state = specification.Helper.ViewData.ModelState;
            // Only the first error for the input's name is shown, and it is HTML-encoded. For
            // example, two errors under "Zip" display only Errors[0]. A name with no entry yields
            // an empty string.
            return state.ContainsKey(inputName) && state[inputName].Errors.Count > 0 ? string.Format("<span class=\"error-message\">{0}</span>", specification.Helper.Encode(state[inputName].Errors[0].ErrorMessage)) : string.Empty;
        }

        public string BuildCommonLookupList(IInputSpecification specification)
        {
            var attributeProvider = new AttributeMetaDataProvider();
            // Each attribute pair's Value is used as a ViewData key, and the object found there is
            // cast to IAttributeHelper. The select is deferred, so a missing or wrong object fails
            // during Each below, not on this line.
            var allAttributes = attributeProvider.GetAttributes(specification);
            var attributeHelpers = from pair in allAttributes
                                   select (IAttributeHelper)specification.Helper.ViewData[pair.Value];

            // The table is emitted even when there are no helpers, which produces an empty
            // LookupList table.
            var sb = new StringBuilder("<table class=\"LookupList\">");
            attributeHelpers.Each(
                helper =>
                {
                    sb.Append("<tr>");
                    sb.Append("<td>");
                    sb.Append(helper.GetHtmlString());
                    sb.Append("</td>");
                    sb.Append("</tr>");
                });
            sb.Append("</table>");
            return sb.ToString();
        }

        public string Label(IInputSpecification specification)
        {
            // turn off the label, if told
            if (specification.CustomAttributes.ContainsKey("TURN_OFF_LABEL"))
            {
                return "";
            }

            // turn label into a span, if told
            if (specification.UseSpanAsLabel)
            {
                // The input name serves as both the for value and the text, and no label attribute
                // or colon is applied.
                return string.Format("<span for='{0}'>{1}</span>", specification.InputName, specification.InputName);
            }

            // standard build label process follow
            var labelStart = specification.InputId.LabelAppendHtmlCode();
            var label = specification.InputName;
            var hasLabelAttribute = specification.PropertyInfo.HasLabelAttribute();
            if (hasLabelAttribute)
                label = specification.PropertyInfo.GetLabelAttributeValue();

            // Worked example: input name Zip with no label attribute gives "
            // for='Zip'>Zip</label>:", with the colon after the closing tag. With a label
            // attribute whose value is "Postal code" it gives " for='Zip'>Postal code</label>" and
            // no colon.
            var labelText = string.Format(" for='{0}'>{1}</label>{2}", specification.InputName, label,hasLabelAttribute ? "" : ":");
            return labelStart + labelText;
        }

        public string RequiredField(IInputSpecification specification)
        {
            // The check goes through the property behind the expression. When it passes, a span of
            // class required holding an asterisk is returned.
            if (specification.Helper.HasRequiredAttribute(specification.Expression.PropertyInfo()))
                return string.Format("<span class=\"required\">{0}</span>", "*");
            return string.Empty;
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Dormerix.Web.Helpers.Attributes;

namespace Dormerix.Web.Helpers.ViewPage
{
    /// <summary>
    /// Base of the named builders: the default builder's label, required marker and validation
    /// message around the builder's own control. A specification that names a builder with
    /// Using&lt;T&gt;() is taken by that builder only; otherwise each builder takes the property
    /// types it accepts.
    /// </summary>
    public abstract class InputBuilderBase : IInputBuilder
    {
        private readonly InputBuilder _default = new InputBuilder();

        public virtual string Build(IInputSpecification specification)
        {
            return _default.Label(specification) + Control(specification) +
                   _default._RequiredField(specification) + _default.ValidationMessage(specification);
        }

        public bool IsSatisfiedBy(IInputSpecification specification)
        {
            if (specification.InputBuilderType != null)
                return specification.InputBuilderType == GetType();
            return specification.PropertyInfo != null && Accepts(specification);
        }

        protected virtual bool Accepts(IInputSpecification specification)
        {
            return false;
        }

        protected abstract string Control(IInputSpecification specification);

        protected static Type PropertyType(IInputSpecification specification)
        {
            var type = specification.PropertyInfo.PropertyType;
            return Nullable.GetUnderlyingType(type) ?? type;
        }

        protected static bool HasDataType(IInputSpecification specification, DataType dataType)
        {
            return specification.PropertyInfo.GetCustomAttributes(typeof(DataTypeAttribute), true)
                .Cast<DataTypeAttribute>().Any(a => a.DataType == dataType);
        }

        /// <summary>
        /// The choices of a list input: ViewData under the input's name, as for DropDownList.
        /// </summary>
        protected static IEnumerable<SelectListItem> Choices(IInputSpecification specification)
        {
            return specification.Helper.ViewData[specification.InputName] as IEnumerable<SelectListItem> ?? new SelectListItem[0];
        }

        protected static string ChoiceList(IInputSpecification specification, string type)
        {
            var sb = new StringBuilder();
            var i = 0;
            foreach (var item in Choices(specification))
            {
                var id = specification.InputId + "_" + i++;
                sb.AppendFormat("<input type=\"{0}\" name=\"{1}\" id=\"{2}\" value=\"{3}\"{4} /><label for=\"{2}\">{5}</label>",
                    type, specification.InputName, id, HttpUtility.HtmlAttributeEncode(item.Value),
                    item.Selected ? " checked=\"checked\"" : "", HttpUtility.HtmlEncode(item.Text));
            }
            return sb.ToString();
        }
    }

    public class CheckBoxInputBuilder : InputBuilderBase
    {
        protected override bool Accepts(IInputSpecification specification)
        {
            return PropertyType(specification) == typeof(bool);
        }

        protected override string Control(IInputSpecification specification)
        {
            bool isChecked;
            var value = specification.InputValue;
            bool.TryParse(Convert.ToString(value is string ? ((string)value).Split(',')[0] : value), out isChecked);
            return specification.Helper.CheckBox(specification.InputName, isChecked, specification.CustomAttributes).ToHtmlString();
        }
    }

    public class CheckBoxListInputBuilder : InputBuilderBase
    {
        protected override string Control(IInputSpecification specification)
        {
            return ChoiceList(specification, "checkbox");
        }
    }

    public class DateInputBuilder : InputBuilderBase
    {
        protected override bool Accepts(IInputSpecification specification)
        {
            return PropertyType(specification) == typeof(DateTime);
        }

        protected override string Control(IInputSpecification specification)
        {
            var value = specification.InputValue;
            var text = value is DateTime ? ((DateTime)value).ToShortDateString() : Convert.ToString(value);
            var attributes = new Dictionary<string, object>(specification.CustomAttributes);
            attributes["class"] = DateClass;
            return specification.Helper.TextBox(specification.InputName, text, attributes).ToHtmlString();
        }

        protected virtual string DateClass
        {
            get { return "date"; }
        }
    }

    /// <summary>
    /// A date box for the Telerik date picker script; taken only when named with Using.
    /// </summary>
    public class TelerikDateInputBuilder : DateInputBuilder
    {
        protected override bool Accepts(IInputSpecification specification)
        {
            return false;
        }

        protected override string DateClass
        {
            get { return "t-input"; }
        }
    }

    public class FileInputBuilder : InputBuilderBase
    {
        protected override bool Accepts(IInputSpecification specification)
        {
            return typeof(HttpPostedFileBase).IsAssignableFrom(PropertyType(specification));
        }

        protected override string Control(IInputSpecification specification)
        {
            return string.Format("<input type=\"file\" name=\"{0}\" id=\"{1}\" />", specification.InputName, specification.InputId);
        }
    }

    /// <summary>
    /// A property marked [Hidden] is a hidden field, with no label or messages.
    /// </summary>
    public class HiddenInputBuilder : InputBuilderBase
    {
        protected override bool Accepts(IInputSpecification specification)
        {
            return specification.PropertyInfo.GetCustomAttributes(typeof(HiddenAttribute), true).Any();
        }

        public override string Build(IInputSpecification specification)
        {
            return Control(specification);
        }

        protected override string Control(IInputSpecification specification)
        {
            return specification.Helper.Hidden(specification.InputName, specification.InputValue, specification.CustomAttributes).ToHtmlString();
        }
    }

    public class PasswordInputBuilder : InputBuilderBase
    {
        protected override bool Accepts(IInputSpecification specification)
        {
            return HasDataType(specification, DataType.Password);
        }

        protected override string Control(IInputSpecification specification)
        {
            return specification.Helper.Password(specification.InputName, null, specification.CustomAttributes).ToHtmlString();
        }
    }

    public class RadioButtonInputBuilder : InputBuilderBase
    {
        protected override string Control(IInputSpecification specification)
        {
            return specification.Helper.RadioButton(specification.InputName, specification.InputValue ?? string.Empty, specification.CustomAttributes).ToHtmlString();
        }
    }

    public class RadioButtonListInputBuilder : InputBuilderBase
    {
        protected override string Control(IInputSpecification specification)
        {
            return ChoiceList(specification, "radio");
        }
    }

    public class SelectInputBuilder : InputBuilderBase
    {
        protected override string Control(IInputSpecification specification)
        {
            return specification.Helper.DropDownList(specification.InputName, Choices(specification), specification.CustomAttributes).ToHtmlString();
        }
    }

    public class TextAreaInputBuilder : InputBuilderBase
    {
        protected override bool Accepts(IInputSpecification specification)
        {
            return HasDataType(specification, DataType.MultilineText);
        }

        protected override string Control(IInputSpecification specification)
        {
            return specification.Helper.TextArea(specification.InputName, Convert.ToString(specification.InputValue), specification.CustomAttributes).ToHtmlString();
        }
    }

    /// <summary>
    /// A text box without the default builder's lookup list; taken only when named with Using.
    /// </summary>
    public class TextBoxInputBuilder : InputBuilderBase
    {
        protected override string Control(IInputSpecification specification)
        {
            return specification.Helper.TextBox(specification.InputName, specification.InputValue, specification.CustomAttributes).ToHtmlString();
        }
    }
}

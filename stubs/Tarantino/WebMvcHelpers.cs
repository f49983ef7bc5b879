// Stand-in for Tarantino's Web.Mvc view-page helpers (not served by NuGet): only the members that
// InputBuilder calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Web.Mvc;
using Tarantino.Core.Commons.Utility;

namespace Tarantino.Web.Mvc.Helpers.MetaData
{
    /// <summary>
    /// An object kept in ViewData that renders one row of an input's lookup list.
    /// </summary>
    public interface IAttributeHelper
    {
        string GetHtmlString();
    }

    public static class LabelExtensions
    {
        /// <summary>
        /// The opening of an input's label tag, "&lt;label id='Name_Label'"; the caller adds the rest.
        /// </summary>
        public static string LabelAppendHtmlCode(this string inputId)
        {
            return string.Format("<label id='{0}_Label'", inputId);
        }

        /// <summary>
        /// A property's label attribute is its DisplayName.
        /// </summary>
        public static bool HasLabelAttribute(this PropertyInfo property)
        {
            return property != null && property.GetCustomAttributes(typeof(DisplayNameAttribute), true).Any();
        }

        public static string GetLabelAttributeValue(this PropertyInfo property)
        {
            return ((DisplayNameAttribute)property.GetCustomAttributes(typeof(DisplayNameAttribute), true).First()).DisplayName;
        }

        public static PropertyInfo PropertyInfo(this LambdaExpression expression)
        {
            return expression.GetPropertyInfo();
        }
    }
}

namespace Tarantino.Web.Mvc.Helpers.Validation.Attributes
{
    public static class RequiredExtensions
    {
        public static bool HasRequiredAttribute(this HtmlHelper helper, PropertyInfo property)
        {
            return property != null && property.GetCustomAttributes(typeof(RequiredAttribute), true).Any();
        }
    }
}

namespace Tarantino.Web.Mvc.Helpers.ViewPage.AttributeProviders
{
    /// <summary>
    /// Marks a property whose input shows a lookup list; the key names the ViewData entry holding
    /// the list's IAttributeHelper.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class ViewDataLookupAttribute : Attribute
    {
        public ViewDataLookupAttribute(string viewDataKey)
        {
            ViewDataKey = viewDataKey;
        }

        public string ViewDataKey { get; private set; }
    }

    public class AttributeMetaDataProvider
    {
        /// <summary>
        /// The lookup attributes of the specification's PropertyInfo, as (attribute name, ViewData key).
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> GetAttributes(object specification)
        {
            var property = (PropertyInfo)specification.GetType().GetProperty("PropertyInfo").GetValue(specification, null);
            if (property == null)
                return new KeyValuePair<string, string>[0];
            return property.GetCustomAttributes(typeof(ViewDataLookupAttribute), true).Cast<ViewDataLookupAttribute>()
                .Select(a => new KeyValuePair<string, string>(a.GetType().Name, a.ViewDataKey)).ToList();
        }
    }
}

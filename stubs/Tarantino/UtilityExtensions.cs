// Stand-in for Tarantino's Commons.Utility extension methods (not served by NuGet): only what this
// solution calls.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web.Mvc;

namespace Tarantino.Core.Commons.Utility
{
    public static class UtilityExtensions
    {
        /// <summary>
        /// The property a lambda such as x =&gt; x.Parent.IncomeGross ends at (IncomeGross), or null.
        /// </summary>
        public static PropertyInfo GetPropertyInfo(this LambdaExpression expression)
        {
            var body = expression.Body;
            var unary = body as UnaryExpression;
            if (unary != null)
                body = unary.Operand;
            var member = body as MemberExpression;
            return member == null ? null : member.Member as PropertyInfo;
        }

        /// <summary>
        /// The last index in an input name: "Children[2].Name" gives "2"; a name without one gives null.
        /// </summary>
        public static string GetHighestIndex(this string inputName)
        {
            var matches = Regex.Matches(inputName ?? string.Empty, @"\[(\d+)\]");
            return matches.Count == 0 ? null : matches[matches.Count - 1].Groups[1].Value;
        }

        /// <summary>
        /// The attempted value held in model state under the key, converted to the type, or null.
        /// </summary>
        public static object GetModelStateValue(this HtmlHelper helper, string key, Type destinationType)
        {
            ModelState state;
            if (helper.ViewData.ModelState.TryGetValue(key, out state) && state.Value != null)
                return state.Value.ConvertTo(destinationType, null);
            return null;
        }

        public static void Each<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
                action(item);
        }
    }
}

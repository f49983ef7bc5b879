using System.Linq.Expressions;
using System.Reflection;

namespace Survey.Core.Common
{
    public static class ReflectionHelper
    {
        /// <summary>
        /// The property that a lambda such as x =&gt; x.Evaluation.Code ends at (Code); null when
        /// its body is not a property access.
        /// </summary>
        public static PropertyInfo FindProperty(LambdaExpression lambdaExpression)
        {
            var body = lambdaExpression.Body;
            var unary = body as UnaryExpression;
            if (unary != null)
                body = unary.Operand;
            var member = body as MemberExpression;
            return member == null ? null : member.Member as PropertyInfo;
        }
    }
}

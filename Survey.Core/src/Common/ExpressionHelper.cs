using System.Linq.Expressions;

namespace Survey.Core.Common
{
    public static class ExpressionHelper
    {
        /// <summary>
        /// Runs the lambda on the model and gives its value; null for a null model.
        /// </summary>
        public static object Evaluate(LambdaExpression expression, object model)
        {
            return model == null ? null : expression.Compile().DynamicInvoke(model);
        }
    }
}

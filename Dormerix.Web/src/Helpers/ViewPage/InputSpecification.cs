/*
 * Describes one input bound to a lambda expression and is configured fluently through Attributes,
 * Using and WithValue. The name, index, id and property are all worked out from the expression on
 * each read instead of being stored. Helper must be set before InputValue or InputId is read.
 * InputValue tries, in order, an explicit value, the request, model state and then the model's
 * property.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Web.Mvc;
using Tarantino.Core.Commons.Utility;

namespace Dormerix.Web.Helpers.ViewPage
{
    public class InputSpecification : IInputSpecification, IInputSpecificationExpression
    {
        private IDictionary<string, object> _customAttributes;
        private HtmlHelper _helper;
        private object _possibleValuesObject;
        private object _inputValue;

        public InputSpecification() : this(null)
        {
        }

        public InputSpecification(LambdaExpression expression)
        {
            _customAttributes = new Dictionary<string, object>();
            _possibleValuesObject = null;
            _inputValue = null;
            Expression = expression;
        }

        public IInputSpecificationExpression Attributes(IDictionary<string, object> attributes)
        {
            // Replaces the attribute dictionary instead of merging into it. A null argument is
            // tolerated by the CustomAttributes getter, which then returns a new empty dictionary
            // on each read, so additions to that result are lost.
            _customAttributes = attributes;
            return this;
        }

        public IDictionary<string, object> CustomAttributes
        {
            get { return _customAttributes ?? new Dictionary<string, object>(); }
        }

        public HtmlHelper Helper
        {
            get { return _helper; }
            set { _helper = value; }
        }

        public PropertyInfo PropertyInfo
        {
            get { return Expression.GetPropertyInfo(); }
        }

        // configuration member variables here...
        public LambdaExpression Expression { get; private set; }

        public object Value
        {
            set { _inputValue = value; }
        }

        public PossibleValues PossibleValues
        {
            set { _possibleValuesObject = value; }
        }

        public object InputValue
        {
            get
            {
                var value = _inputValue;
                // An explicit value that is a collection counts as no value, so the collection
                // itself is never returned; the request, model state and model property are tried
                // instead.
                if (value == null || value is System.Collections.ICollection)
                {
                    // The lookup key adds the index in brackets. For example, InputName "Phones"
                    // with InputIndex 3 gives "Phones[3]", and a null index uses the bare name.
                    var key = InputIndex == null ? InputName : string.Format("{0}[{1}]",
                                                                             InputName, InputIndex);
                    // Request[key] searches the query string, form, cookies and server variables,
                    // and model state is consulted only when none of them holds the key.
                    value = Helper.ViewContext.HttpContext.Request[key] ??
                            Helper.GetModelStateValue(key, typeof (string));
                }

                if (value == null)
                {
                    // The last resort reads the bound property from the view's model by
                    // reflection. For an instance property this needs a non-null model when
                    // nothing was set or posted.
                    value = PropertyInfo.GetValue(Helper.ViewData.Model, null);
                }

                return value;
            }
        }

        public string InputId
        {
            get
            {
                // TrimEnd drops trailing bracket characters. "Phones[]" becomes "Phones", and with
                // InputIndex 2 the id is "Phones_2".
                string inputId = InputName.TrimEnd('[', ']');
                if (InputIndex != null) inputId += "_" + InputIndex;

                return inputId;
            }
        }

        public string InputName
        {
            // GetExpressionText gives MVC's dotted model path, so m => m.Plaintiff.Name yields
            // "Plaintiff.Name".
            get { return ExpressionHelper.GetExpressionText(Expression); }
        }

        public int? InputIndex
        {
            get
            {
                int result;
                // Whatever text GetHighestIndex returns is parsed as an integer; text that is not
                // an integer gives a null index.
                if (Int32.TryParse(InputName.GetHighestIndex(), out result))
                    return result;
                return null;
            }
        }

        public Type InputBuilderType { get; private set; }

        public bool UseSpanAsLabel
        {
            // Reads the field rather than CustomAttributes, which is why the null check is here.
            // When US_SPAN is present it must hold a bool, or the unboxing cast throws.
            get { return _customAttributes != null && _customAttributes.ContainsKey("US_SPAN") && (bool) _customAttributes["US_SPAN"]; }
        }

        public IInputSpecificationExpression Using<T>() where T : IInputBuilder
        {
            // Only records the type; the builder itself is chosen by whoever reads
            // InputBuilderType.
            InputBuilderType = typeof(T);
            return this;
        }

        public IInputSpecificationExpression WithValue(object value)
        {
            // A PossibleValues argument is stored apart from the input value, so passing one
            // leaves InputValue unchanged.
            if (value is PossibleValues)
                _possibleValuesObject = value;
            else
                _inputValue = value;
            return this;
        }
    }
}

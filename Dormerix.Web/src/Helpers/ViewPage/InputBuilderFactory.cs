/*
 * Chooses an input builder for a specification by asking an ordered list of builders in turn and
 * taking the first that accepts it. Each factory instance builds its list once, in the
 * constructor.
 */
using System.Collections.Generic;

namespace Dormerix.Web.Helpers.ViewPage
{
    public class InputBuilderFactory : IInputBuilderFactory
    {
        private List<IInputBuilder> _availableBuilders;

        public InputBuilderFactory()
        {
            createAvailableBuilders();
        }

        public IInputBuilder FindInputBuilderFor(IInputSpecification inputSpecification)
        {
            // List.Find stops at the first builder whose IsSatisfiedBy is true, so list order is
            // precedence. If both CheckBoxInputBuilder and TextBoxInputBuilder accept a
            // specification, the checkbox builder wins.
            return _availableBuilders.Find(b => b.IsSatisfiedBy(inputSpecification));
        }

        private void createAvailableBuilders()
        {
            var result = new List<IInputBuilder>();

            //inline input builders
            result.Add(new CheckBoxInputBuilder());
            result.Add(new CheckBoxListInputBuilder());
            result.Add(new DateInputBuilder());
            result.Add(new TelerikDateInputBuilder());
            result.Add(new FileInputBuilder());
            result.Add(new HiddenInputBuilder());
            result.Add(new PasswordInputBuilder());
            result.Add(new RadioButtonInputBuilder());
            result.Add(new RadioButtonListInputBuilder());
            result.Add(new SelectInputBuilder());
            result.Add(new TextAreaInputBuilder());
            result.Add(new TextBoxInputBuilder());

            //Default input builder.
            result.Add(new InputBuilder());

            _availableBuilders = result;
        }
    }
}

namespace Dormerix.Web.Helpers.ViewPage
{
    /// <summary>
    /// Base of the named builders that InputBuilderFactory offers: each takes only a specification
    /// that names it with Using&lt;T&gt;(), and renders it as the default builder does.
    /// </summary>
    public abstract class NamedInputBuilder : InputBuilder, IInputBuilder
    {
        public new bool IsSatisfiedBy(IInputSpecification specification)
        {
            return specification.InputBuilderType == GetType();
        }
    }

    public class CheckBoxInputBuilder : NamedInputBuilder { }

    public class CheckBoxListInputBuilder : NamedInputBuilder { }

    public class DateInputBuilder : NamedInputBuilder { }

    public class TelerikDateInputBuilder : NamedInputBuilder { }

    public class FileInputBuilder : NamedInputBuilder { }

    public class HiddenInputBuilder : NamedInputBuilder { }

    public class PasswordInputBuilder : NamedInputBuilder { }

    public class RadioButtonInputBuilder : NamedInputBuilder { }

    public class RadioButtonListInputBuilder : NamedInputBuilder { }

    public class SelectInputBuilder : NamedInputBuilder { }

    public class TextAreaInputBuilder : NamedInputBuilder { }

    public class TextBoxInputBuilder : NamedInputBuilder { }
}

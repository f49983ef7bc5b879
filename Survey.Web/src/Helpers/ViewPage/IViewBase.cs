/*
 * Gives views the MVC URL and HTML helpers, error display and input builder factory.
 */
namespace Survey.Web.Helpers.ViewPage
{
    using System.Web.Mvc;

    public interface IViewBase : IViewDataContainer
    {
        UrlHelper Url { get; }

        IDisplayErrorMessages Errors { get; }

        IInputBuilderFactory InputBuilderFactory { get; }

        HtmlHelper Html { get; }
    }
}

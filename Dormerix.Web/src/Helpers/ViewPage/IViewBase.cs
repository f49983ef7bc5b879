/*
 * View contract that exposes view data along with the error renderer, the input builder factory
 * and the MVC helpers.
 */
using System.Web.Mvc;

namespace Dormerix.Web.Helpers.ViewPage
{
    public interface IViewBase: IViewDataContainer
    {
        IDisplayErrorMessages Errors { get; }
        IInputBuilderFactory InputBuilderFactory { get; }
        HtmlHelper Html { get; }
        UrlHelper Url { get; }
    }
}

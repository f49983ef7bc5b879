/*
 * Renders error messages from model state and temp data, which are supplied through setters.
 */
namespace Survey.Web.Helpers.ViewPage
{
    using System.Web.Mvc;

    public interface IDisplayErrorMessages
    {
        ModelStateDictionary ModelState { set; }
        TempDataDictionary TempData { set; }
        string Display();
    }
}

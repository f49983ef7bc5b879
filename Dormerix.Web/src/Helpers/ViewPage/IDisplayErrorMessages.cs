/*
 * Contract for an error renderer that is given model state and TempData before Display is called.
 */
using System.Web.Mvc;

namespace Dormerix.Web.Helpers.ViewPage
{
    public interface IDisplayErrorMessages
    {
        string Display();
        ModelStateDictionary ModelState { set; }
        TempDataDictionary TempData { set; }
    }
}

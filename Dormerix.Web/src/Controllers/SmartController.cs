/*
 * Base controller whose NotAuthorizedView renders the ViewPages.NotAuthorized view on each read.
 */
using System.Web.Mvc;

namespace Dormerix.Web.Controllers
{
    public abstract class SmartController : Controller
    {
        protected ViewResult NotAuthorizedView
        {
            get { return View(ViewPages.NotAuthorized); }
        }
    }
}

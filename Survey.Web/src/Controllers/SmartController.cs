/*
 * A base controller that gives derived controllers a NotAuthorizedView property, which renders the
 * shared NotAuthorized view page.
 */
using System.Web.Mvc;
using System.Web.UI;
using Survey.Core.Domain;
using Tarantino.Core.Commons.Model;


namespace Survey.Web.Controllers
{
    public abstract class SmartController : Controller
    {

        #region Properties

        protected ViewResult NotAuthorizedView
        {
            get { return View(ViewPages.NotAuthorized); }
        }

     #endregion


    }
}

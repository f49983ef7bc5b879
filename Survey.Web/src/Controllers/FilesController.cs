/*
 * Serves file content: a directory page, a sample document, and PDF downloads limited to the
 * Content/Files folder. GetPDF needs authentication and checks the resolved full path of the
 * requested name before it returns the file as application/pdf. The other actions render views.
 * The nested name classes and the NonAction overload supply T4MVC-style names, and LogOut forwards
 * to the Account controller.
 */
#region

using System;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using Survey.Core.Domain;
using Survey.Core.Domain.Model;
using Survey.Service;
using Survey.Web.Helpers.Filters;
using Survey.Web.Helpers.Mappers;

#endregion

namespace Survey.Web.Controllers
{
    public class FilesController : Controller
    {
        public readonly string Name = "Files";

        public FilesController()
        {
        }

        protected FilesController(T4MVC.Dummy d)
        {
        }

        /// <summary>
        /// The argument must implement IT4MVCActionResult, or the cast throws.
        /// </summary>
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = (IT4MVCActionResult) result;

            return RedirectToRoute(callInfo.RouteValues);
        }

        [NonAction]
        public ActionResult GetPDF()
        {
            return new T4MVC_ActionResult(Name, Actions.GetPDF);
        }

        private static readonly ActionNames s_actions = new ActionNames();

        public ActionNames Actions
        {
            get { return s_actions; }
        }

        public class ActionNames
        {
            public readonly string Directory = "Directory";
            public readonly string Sample_Investigation = "Sample_Investigation";
            public readonly string GetPDF = "GetPDF";
            public readonly string LogOut = "LogOut";
        }

        private static readonly ViewNames s_views = new ViewNames();

        public ViewNames Views
        {
            get { return s_views; }
        }

        public class ViewNames
        {
            public readonly string Index = "Index";
        }

        public virtual ActionResult Directory()
        {
            return View(MVC.Files.Views.Index);
        }

        public virtual ActionResult Sample_Investigation()
        {
            // The literal file name goes to the view engine as the view name.
            return View("Sample_Investigation.pdf");
        }

        /// <summary>
        /// Relative names resolve against the process's current directory. For example,
        /// Content/Files/report.pdf passes and is returned, and Content/Files/../Web.config
        /// resolves outside and gets a 404. The appended separator makes Content/FilesOld/x.pdf
        /// fail even though it shares the prefix.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get), RequireAuthenticationFilter]
        public virtual ActionResult GetPDF(string fileName)
        {
            // The name is a path from the site root, where the host runs; only files of Content/Files are served.
            if (!Path.GetFullPath(fileName).StartsWith(Path.GetFullPath("Content/Files") + Path.DirectorySeparatorChar, StringComparison.Ordinal))
                return HttpNotFound();
            // File receives the caller's original string, whose full form the check above has
            // already tested.
            return File(fileName, "application/pdf");
        }

        public virtual RedirectToRouteResult LogOut()
        {
            return RedirectToAction(MVC.Account.Actions.Logout, MVC.Account.Name);
        }
    }
}

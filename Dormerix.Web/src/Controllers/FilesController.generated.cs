/*
 * Supplies the Files controller's name and a public parameterless constructor. A RedirectToAction
 * overload redirects through the route values of a T4MVC result. A NonAction GetPDF stub builds
 * such a result instead of serving a file. Static tables of action and view names are shared by
 * all instances.
 */
using System.Web.Mvc;

namespace Dormerix.Web.Controllers
{
    public partial class FilesController
    {
        /// <summary>
        /// Used by the GetPDF stub as the controller part of its result.
        /// </summary>
        public readonly string Name = "Files";

        public FilesController() { }

        protected FilesController(T4MVC.Dummy d) { }

        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            IT4MVCActionResult callInfo = (IT4MVCActionResult)result;
            return RedirectToRoute(callInfo.RouteValues);
        }

        [NonAction]
        public ActionResult GetPDF()
        {
            return new T4MVC_ActionResult(Name, Actions.GetPDF);
        }

        public ActionNames Actions { get { return s_actions; } }
        public ViewNames Views { get { return s_views; } }

        private static readonly ActionNames s_actions = new ActionNames();
        private static readonly ViewNames s_views = new ViewNames();

        public class ActionNames
        {
            public readonly string Directory = "Directory";
            public readonly string Sample_Investigation = "Sample_Investigation";
            public readonly string GetPDF = "GetPDF";
            public readonly string LogOut = "LogOut";
        }

        public class ViewNames
        {
            public readonly string Index = "Index";
        }
    }
}

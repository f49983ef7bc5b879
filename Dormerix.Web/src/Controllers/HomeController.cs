/*
 * Serves the site's home pages and the signed-in user's dashboard, and exposes tables of its
 * action and view names. Dashboard first fills shared ViewData through BaseView, then loads the
 * caller's profile. Administrators are redirected to the user list, and other users get the
 * dashboard view with their profile as its model. The nested name classes are held in static
 * instances, so every controller returns the same tables.
 */
using System;
using System.Web;
using System.Web.Mvc;
using AutoMapper;
using Dormerix.Web;
using System.Configuration;
using System.Web.Security;
using System.Web.Profile;

namespace Dormerix.Web.Controllers
{
    [HandleError]
    public class HomeController : Controller
    {
        // GET: /Home/
        public virtual ActionResult Index()
        {
            ViewData["Message"] = "Welcome!";
            return View();
        }

        // GET: /Home/Dormerix
        public virtual ActionResult Dormerix()
        {
            return View("Disclaimer");
        }

        // GET: /Home/About
        public virtual ActionResult About()
        {
            return View();
        }

        // GET: /Home/Dashboard
        [Authorize]
        public virtual ActionResult Dashboard()
        {
            // Sets the app name and title before the role check. A missing ApplicationName setting
            // makes the ToString call in BaseView throw.
            BaseView(MVC.Home.Views.Dashboard);

            // Passing true creates the profile as an authenticated user's. The "as" cast yields
            // null when the created profile is not a ProfileCommon.
            ProfileCommon profile = ProfileBase.Create(HttpContext.Profile.UserName, true) as ProfileCommon;

            string messages = "";

            if (HttpContext.User.IsInRole(MVC.Administrator.Name))
            {
                // The target is built as one string. For example, "../" plus Name plus "/" plus
                // ListUsers gives "../MembershipAdministration/ListUsers" when those are the
                // names, and that string is passed as the action argument.
                return RedirectToAction("../" + MVC.MembershipAdministration.Name + "/"+MVC.MembershipAdministration.Actions.ListUsers);
            }
            else
            {
                // Nothing assigns to messages, so the view receives an empty string here.
                ViewData["Messages"] = messages;
                return View(profile);
            }
        }

        public virtual RedirectToRouteResult LogOut()
        {
            return RedirectToAction(MVC.Account.Actions.Logout, MVC.Account.Name);
        }


        public void BaseView(string title)
        {
            ViewData["AppName"] = ConfigurationManager.AppSettings["ApplicationName"].ToString();

            ViewData["Action"] = title;
        }

        public readonly string Name = "Home";

        public HomeController() { }

        protected HomeController(T4MVC.Dummy d) { }

        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            // A result that does not implement IT4MVCActionResult makes this cast throw
            // InvalidCastException.
            var callInfo = (IT4MVCActionResult)result;
            return RedirectToRoute(callInfo.RouteValues);
        }

        public ActionNames Actions { get { return s_actions; } }

        public ViewNames Views { get { return s_views; } }

        private static readonly ActionNames s_actions = new ActionNames();
        private static readonly ViewNames s_views = new ViewNames();

        public class ActionNames
        {
            public readonly string Index = "Index";
            public readonly string Dormerix = "Dormerix";
            public readonly string About = "About";
            public readonly string Dashboard = "Dashboard";
            public readonly string LogOut = "LogOut";
        }

        public class ViewNames
        {
            public readonly string About = "About";
            public readonly string Dashboard = "Dashboard";
            public readonly string Disclaimer = "Disclaimer";
            public readonly string HTMLPage1 = "HTMLPage1";
            public readonly string Index = "Index";
        }
    }
}

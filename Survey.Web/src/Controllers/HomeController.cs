/*
 * An MVC controller that serves the welcome, about and dashboard pages and a logout redirect. The
 * nested ActionNames and ViewNames classes hold name strings, and one shared static instance of
 * each is exposed through Actions and Views. Dashboard requires an authenticated user and calls
 * BaseView first to put the application name and title into ViewData. It then loads the user's
 * profile and builds a warning when a local user sits in a read-only jurisdiction. Finally it
 * either redirects according to the user's role or renders the dashboard with the profile and that
 * warning.
 */
using System;
using System.Web.Mvc;
using T4MVC;
using System.Web.Routing;
using Survey.Core.Domain;
using Survey.Service;
using System.Web.Profile;
using Survey.Core.Domain.Model;
using StructureMap;

namespace Survey.Web.Controllers
{


    [HandleError]
    public class HomeController : Controller
    {
      
        public readonly string Name = "Home";
        /// <summary>
        /// Created once, when the class is first used, and shared by every controller instance, so
        /// Actions returns the same object on each call.
        /// </summary>
        static readonly ActionNames s_actions = new ActionNames();
        public ActionNames Actions { get { return s_actions; } }
        static readonly ViewNames s_views = new ViewNames();
        public ViewNames Views { get { return s_views; } }
        public class ActionNames
        {
            public readonly string Index = "Index";
            public readonly string About = "About";
            public readonly string Dashboard = "Dashboard";
            public readonly string LogOut = "LogOut";
        }



        public class ViewNames
        {
            public readonly string About = "About";
            public readonly string Dashboard = "Dashboard";
            public readonly string Index = "Index";
        }



        public HomeController() { }
        protected HomeController(T4MVC.Dummy d) { }
        /// <summary>
        /// Casts the result to IT4MVCActionResult and redirects using its route values; a result
        /// that does not implement that interface makes the cast throw InvalidCastException.
        /// </summary>
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = (IT4MVCActionResult)result;
            return RedirectToRoute(callInfo.RouteValues);
        }

        public virtual ActionResult Index()
        {
            ViewData["Message"] = "Welcome!";

            return View();
        }

        public virtual ActionResult About()
        {

            return View();
        }

        [Authorize]
        public virtual ActionResult Dashboard()
        {
            BaseView(MVC.Home.Views.Dashboard);
            // The as-cast leaves profile null if the created object is not a ProfileCommon; this
            // profile is also the model given to the view.
            ProfileCommon profile = ProfileBase.Create(HttpContext.Profile.UserName, true) as ProfileCommon;
            string messages = "";
            // Messages stays empty unless the user is in the local-user role and the jurisdiction
            // looked up by the profile's JurisdictionId is read-only.
            if (User.IsInRole(MVC.Account.Actions.Local_User))
            {
                IJurisdictionService jurisdictionService = ObjectFactory.GetInstance<IJurisdictionService>();
                Jurisdiction jurisdiction = jurisdictionService.GetById(profile.JurisdictionId);
                if (jurisdiction.IsReadOnly)
                {
                    messages += "<h3>Your account is improperly configured.</h3>" +
                                "Users in the role " + MVC.Account.Actions.Local_User +
                                " may not be in a jurisdiction that is view only. " +
                                "Change your jurisdiction or remove the role " + MVC.Account.Actions.Local_User;


                }
            }
            // Branch order decides precedence: the administrator check runs before the
            // ViewSurveysForAll check, and the message built above is shown only in the final
            // branch. A read-only local user who is also an administrator is redirected and never
            // sees the warning.
            if (User.IsInRole(MVC.Administrator.Name))
            {
                // Joins "../", the controller name and the action into one action string and
                // passes it to the string overload of RedirectToAction.
                return RedirectToAction("../" + MVC.MembershipAdministration.Name + "/" + MVC.MembershipAdministration.Actions.ListUsers);
            }
            else if (User.IsInRole(MVC.ParticipantEvaluation.Actions.ViewSurveysForAll))
            {
                return RedirectToAction("../" + MVC.ParticipantEvaluation.Name + "/" + MVC.ParticipantEvaluation.Actions.ViewSummaryOfSubmitted);

            }
            else
            {
                ViewData["Messages"] = messages;
                return View(profile);
            }
        }

        public virtual RedirectToRouteResult LogOut()
        {

            return RedirectToAction(MVC.Account.Actions.Logout, MVC.Account.Name);
        }
        /// <summary>
        /// The AppSettings indexer returns null for a missing ApplicationName key, and ToString on
        /// it then throws.
        /// </summary>
        public void BaseView(String title)
        {

            ViewData["AppName"] = System.Configuration.ConfigurationManager.AppSettings["ApplicationName"].ToString();
            ViewData["Action"] = title;
        }

    }
}

/*
 * Forwards logout requests to the Account controller. Index and LogOut issue the same route
 * redirect to Account's Logout action, so either URL ends up there.
 */
using System;
using System.Web.Mvc;
using Survey.Core.Domain;
using Survey.Core.Domain.Model;
using Survey.Service;
using Survey.Web.Helpers.Filters;
using Survey.Web.Helpers.Mappers;

namespace Survey.Web.Controllers
{
    public class LogoutController : Controller
    {
        public readonly string Name = "Logout";

        public LogoutController()
        {
        }

        protected LogoutController(T4MVC.Dummy d)
        {
        }

        /// <summary>
        /// The argument must implement IT4MVCActionResult, or the cast throws InvalidCastException.
        /// </summary>
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = (IT4MVCActionResult) result;

            return RedirectToRoute(callInfo.RouteValues);
        }

        private static readonly ActionNames s_actions = new ActionNames();

        public ActionNames Actions
        {
            get { return s_actions; }
        }

        public class ActionNames
        {
            public readonly string Index = "Index";
            public readonly string LogOut = "LogOut";
        }

        private static readonly ViewNames s_views = new ViewNames();

        public ViewNames Views
        {
            get { return s_views; }
        }

        /// <summary>
        /// Empty because this controller renders no views of its own.
        /// </summary>
        public class ViewNames
        {
        }

        /// <summary>
        /// Default action, so a request to the controller root also redirects to Account's Logout,
        /// the same as LogOut below.
        /// </summary>
        public virtual RedirectToRouteResult Index()
        {
            return RedirectToAction(MVC.Account.Actions.Logout,MVC.Account.Name);
        }

        public virtual RedirectToRouteResult LogOut()
        {
            return RedirectToAction(MVC.Account.Actions.Logout,MVC.Account.Name);
        }
    }
}

/*
 * Shows the administration home page to users in the Administrator or LocalAdmin role, and sends
 * log-out requests on to the Account controller's Logout action. Before its view is rendered,
 * Index puts the application name, the current action and controller, and a title into ViewData.
 * The nested ActionNames and ViewNames are shared static instances that give the action and view
 * names as strings.
 */
using System;
using System.Configuration;
using System.Web.Mvc;

namespace Dormerix.Web.Controllers
{
    [HandleError]
    [Authorize(Roles = "Administrator, LocalAdmin")]
	public class AdministratorController : Controller
	{        
        public readonly string Name = "Administrator";

        public AdministratorController()
        {
            
        }

        protected AdministratorController(T4MVC.Dummy d)
        {
        }

        /// <summary>
        /// Casts the result to IT4MVCActionResult, so any other kind of ActionResult throws
        /// InvalidCastException; the cast result's route values become the redirect target.
        /// </summary>
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = (IT4MVCActionResult)result;
            return RedirectToRoute(callInfo.RouteValues);
        }

        //
        // GET: /Administrator/Index
        public virtual ActionResult Index()
        {
            BaseView();
			return View();
		}

		
        private void BaseView()
        {
            // If the ApplicationName app setting is absent, ToString is called on null and a
            // NullReferenceException is thrown.
            ViewData["AppName"] = ConfigurationManager.AppSettings["ApplicationName"].ToString();
            ViewData["Action"] = RouteData.Values["action"].ToString();
            ViewData["Title"] = "Administration";
            ViewData["Controller"] = RouteData.Values["controller"];
        }


        public virtual RedirectToRouteResult LogOut()
        {
            return RedirectToAction(MVC.Account.Actions.Logout, MVC.Account.Name);
        }

        public ActionNames Actions
        {
            get { return s_actions; }
        }

        public ViewNames Views
        {
            get { return s_views; }
        }

        private static readonly ActionNames s_actions = new ActionNames();
        private static readonly ViewNames s_views = new ViewNames();

        public class ActionNames
        {
            public readonly string Index = "Index";
            public readonly string LogOut = "LogOut";
        }

        public class ViewNames
        {
            public readonly string Index = "Index";
        }
	}
}

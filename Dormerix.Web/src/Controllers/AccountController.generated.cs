/*
 * Adds a typed layer over the account actions. Parameterless stubs, marked NonAction so MVC never
 * routes requests to them, return T4MVC result objects built from the controller Name and an
 * action name. A RedirectToAction overload turns such a result into a redirect through its route
 * values. The action and view names live in two static tables, exposed through the Actions and
 * Views properties, which the main controller code compares against and passes to redirects.
 */
using System.Web.Mvc;

namespace Dormerix.Web.Controllers
{
    public partial class AccountController
    {
        /// <summary>
        /// Unlike the public constructors, this one sets neither FormsAuth nor Provider, so both
        /// properties stay null on an instance built through it, while the formsAuth and provider
        /// fields still get their initializers.
        /// </summary>
        protected AccountController(T4MVC.Dummy d) { }

        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            // The cast throws InvalidCastException for any result that does not implement
            // IT4MVCActionResult, such as a plain ViewResult, so pass only the stub results below.
            IT4MVCActionResult callInfo = (IT4MVCActionResult)result;
            return RedirectToRoute(callInfo.RouteValues);
        }

        [NonAction]
        public ActionResult ChangePassword()
        {
            // Builds a result from Name "Account" and "ChangePassword"; it does not run the
            // ChangePassword action itself.
            return new T4MVC_ActionResult(Name, Actions.ChangePassword);
        }

        [NonAction]
        public ViewResult ResetPassword()
        {
            return new T4MVC_ViewResult(Name, Actions.ResetPassword);
        }

        [NonAction]
        public RedirectToRouteResult ValidateProfile()
        {
            return new T4MVC_RedirectToRouteResult(Name, Actions.ValidateProfile);
        }

        [NonAction]
        public RedirectToRouteResult UpdateStyleSheet()
        {
            return new T4MVC_RedirectToRouteResult(Name, Actions.UpdateStyleSheet);
        }

        [NonAction]
        public ActionResult Register()
        {
            return new T4MVC_ActionResult(Name, Actions.Register);
        }

        [NonAction]
        public ActionResult Profile()
        {
            return new T4MVC_ActionResult(Name, Actions.Profile);
        }

        public ActionNames Actions { get { return s_actions; } }
        public ViewNames Views { get { return s_views; } }

        /// <summary>
        /// Static, so every controller instance shares one name table, and the Actions property
        /// returns this same object each time.
        /// </summary>
        private static readonly ActionNames s_actions = new ActionNames();
        private static readonly ViewNames s_views = new ViewNames();

        public class ActionNames
        {
            public readonly string ExpiredPassword = "ExpiredPassword";
            public readonly string ChangePassword = "ChangePassword";
            public readonly string ResetPassword = "ResetPassword";
            public readonly string ChangePasswordSuccess = "ChangePasswordSuccess";
            public readonly string Logon = "Logon";
            public readonly string Index = "Index";
            public readonly string ValidateProfile = "ValidateProfile";
            public readonly string Logout = "Logout";
            public readonly string UpdateStyleSheet = "UpdateStyleSheet";
            public readonly string Captcha = "Captcha";
            public readonly string RegistrationComplete = "RegistrationComplete";
            public readonly string Register = "Register";
            public readonly string Administrator = "Administrator";
            public readonly string ChangeLogon = "ChangeLogon";
            public readonly string Profile = "Profile";
        }

        public class ViewNames
        {
            public readonly string _Authenticate = "_Authenticate";
            public readonly string _UserLogon = "_UserLogon";
            public readonly string _UserProfile = "_UserProfile";
            public readonly string Captcha = "Captcha";
            public readonly string ChangeLogon = "ChangeLogon";
            public readonly string ChangePassword = "ChangePassword";
            public readonly string ChangePasswordSuccess = "ChangePasswordSuccess";
            public readonly string ChangeProfileSuccess = "ChangeProfileSuccess";
            public readonly string Index = "Index";
            public readonly string LogOn = "LogOn";
            public readonly string Logout = "Logout";
            public readonly string Register = "Register";
            public readonly string RegistrationComplete = "RegistrationComplete";
            public readonly string ResetPassword = "ResetPassword";
        }
    }
}

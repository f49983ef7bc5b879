/*
 * Requires the Administrator or LocalAdmin role for this controller and builds on
 * MembershipAdministrationController_Base. Each [NonAction] method returns a T4MVC result object
 * that names this controller and one action instead of running that action. The static ActionNames
 * and ViewNames tables behind the Actions and Views properties give the same names as plain
 * strings.
 */
using System;
using Survey.Core.Domain.Model;
using System.Web.Mvc;

namespace Survey.Web.Controllers
{
    /// <summary>
    /// Roles is a comma-separated list, so belonging to either role is enough.
    /// </summary>
    [HandleError]
    [Authorize(Roles = "Administrator, LocalAdmin")]
    public class MembershipAdministrationController : MembershipAdministrationController_Base
    {
        /// <summary>
        /// Each stub below combines this name with an action name to build its result.
        /// </summary>
        public readonly string Name = "MembershipAdministration";

        public MembershipAdministrationController()
        {
        }

        protected MembershipAdministrationController(T4MVC.Dummy d)
        {
        }

        /// <summary>
        /// Casts to IT4MVCActionResult and redirects to its route values; other ActionResult types
        /// throw InvalidCastException.
        /// </summary>
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = (IT4MVCActionResult)result;
            return RedirectToRoute(callInfo.RouteValues);
        }

        /// <summary>
        /// As with every stub here, [NonAction] keeps MVC from dispatching requests to it. The six
        /// stubs typed RedirectToRouteResult build T4MVC_RedirectToRouteResult objects, and the
        /// other six build T4MVC_ViewResult.
        /// </summary>
        [NonAction]
        public RedirectToRouteResult CreateRole()
        {
            return new T4MVC_RedirectToRouteResult(Name, Actions.CreateRole);
        }

        [NonAction]
        public RedirectToRouteResult DeleteRole()
        {
            return new T4MVC_RedirectToRouteResult(Name, Actions.DeleteRole);
        }

        [NonAction]
        public ViewResult Role()
        {
            return new T4MVC_ViewResult(Name, Actions.Role);
        }

        [NonAction]
        public RedirectToRouteResult AddUserToRole()
        {
            return new T4MVC_RedirectToRouteResult(Name, Actions.AddUserToRole);
        }

        [NonAction]
        public RedirectToRouteResult RemoveUserFromRole()
        {
            return new T4MVC_RedirectToRouteResult(Name, Actions.RemoveUserFromRole);
        }

        [NonAction]
        public ViewResult ListUsers()
        {
            return new T4MVC_ViewResult(Name, Actions.ListUsers);
        }

        [NonAction]
        public ViewResult UserDetails()
        {
            return new T4MVC_ViewResult(Name, Actions.UserDetails);
        }

        [NonAction]
        public ViewResult ChangeUserLogin()
        {
            return new T4MVC_ViewResult(Name, Actions.ChangeUserLogin);
        }

        [NonAction]
        public ViewResult UsersManage()
        {
            return new T4MVC_ViewResult(Name, Actions.UsersManage);
        }

        [NonAction]
        public ViewResult RolesManage()
        {
            return new T4MVC_ViewResult(Name, Actions.RolesManage);
        }

        [NonAction]
        public RedirectToRouteResult UnlockUser()
        {
            return new T4MVC_RedirectToRouteResult(Name, Actions.UnlockUser);
        }

        [NonAction]
        public RedirectToRouteResult DeleteUser()
        {
            return new T4MVC_RedirectToRouteResult(Name, Actions.DeleteUser);
        }

        /// <summary>
        /// Both properties return static tables, so every instance reports the same names.
        /// </summary>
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

        /// <summary>
        /// Holds twenty action names, more than the twelve stubs above, so entries such as
        /// SaveNewUser, ResetPassword or LogOut exist here only as strings.
        /// </summary>
        public class ActionNames
        {
            public readonly string CreateRole = "CreateRole";
            public readonly string DeleteRole = "DeleteRole";
            public readonly string Role = "Role";
            public readonly string AddUserToRole = "AddUserToRole";
            public readonly string RemoveUserFromRole = "RemoveUserFromRole";
            public readonly string ListUsers = "ListUsers";
            public readonly string Index = "Index";
            public readonly string UserDetails = "UserDetails";
            public readonly string ChangeUserLogin = "ChangeUserLogin";
            public readonly string UsersManage = "UsersManage";
            public readonly string RolesManage = "RolesManage";
            public readonly string SaveExistingUser = "SaveExistingUser";
            public readonly string UnlockUser = "UnlockUser";
            public readonly string DeleteUser = "DeleteUser";
            public readonly string CreateUser = "CreateUser";
            public readonly string SaveNewUser = "SaveNewUser";
            public readonly string ChangePassword = "ChangePassword";
            public readonly string ResetPassword = "ResetPassword";
            public readonly string UpdateProfile = "UpdateProfile";
            public readonly string LogOut = "LogOut";
        }

        /// <summary>
        /// Each value equals its field name, leading underscore included; for example,
        /// Views._UserList is "_UserList".
        /// </summary>
        public class ViewNames
        {
            public readonly string _MembershipUserAndRolesMenu = "_MembershipUserAndRolesMenu";
            public readonly string _UserList = "_UserList";
            public readonly string ChangeUserLogin = "ChangeUserLogin";
            public readonly string CreateUser = "CreateUser";
            public readonly string DisplayUser = "DisplayUser";
            public readonly string Index = "Index";
            public readonly string ListUsers = "ListUsers";
            public readonly string ResetPassword = "ResetPassword";
            public readonly string RolesManage = "RolesManage";
            public readonly string UsersInRole = "UsersInRole";
            public readonly string UsersManage = "UsersManage";
        }
    }
}

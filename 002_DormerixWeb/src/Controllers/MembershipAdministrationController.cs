using System;
using System.Web.Mvc;
using System.Web.Profile;
using System.Web.Security;

namespace Dormerix.Web.Controllers
{
    /// <summary>
    /// Administration of users and roles. Only the signatures stand here so far: every action
    /// throws NotImplementedException until its job is written.
    /// </summary>
    [Authorize(Roles = "Administrator")]
    public class MembershipAdministrationController : Controller
    {
        public readonly string Name = "MembershipAdministration";

        public MembershipAdministrationController()
        {
        }

        protected MembershipAdministrationController(T4MVC.Dummy d)
        {
        }

        public virtual RedirectToRouteResult CreateRole(string role) { throw new NotImplementedException(); }
        public virtual RedirectToRouteResult DeleteRole(string name) { throw new NotImplementedException(); }
        public virtual ViewResult Role(string id) { throw new NotImplementedException(); }
        public virtual RedirectToRouteResult AddUserToRole(string providerUserKey, string role) { throw new NotImplementedException(); }
        public virtual RedirectToRouteResult RemoveUserFromRole(string providerUserKey, string role, string name) { throw new NotImplementedException(); }
        public virtual ViewResult ListUsers(int? pageIndex, int? pageSize) { throw new NotImplementedException(); }
        public virtual ViewResult Index() { throw new NotImplementedException(); }
        public virtual ViewResult UserDetails(Guid? id, string userName) { throw new NotImplementedException(); }
        public virtual ActionResult _Paging(int? pageIndex, int? pageSize) { throw new NotImplementedException(); }
        public virtual ViewResult ChangeUserLogin(Guid id) { throw new NotImplementedException(); }
        public virtual RedirectToRouteResult ChangeUserLogin(Guid id, string newName, string userName) { throw new NotImplementedException(); }
        public virtual ViewResult UsersManage(int? pageIndex, int? pageSize) { throw new NotImplementedException(); }
        public virtual ViewResult RolesManage(int? pageIndex, int? pageSize) { throw new NotImplementedException(); }
        public virtual RedirectToRouteResult SaveExistingUser() { throw new NotImplementedException(); }
        public virtual RedirectToRouteResult UnlockUser(Guid id) { throw new NotImplementedException(); }
        public virtual RedirectToRouteResult DeleteUser(Guid id) { throw new NotImplementedException(); }
        public virtual ViewResult CreateUser() { throw new NotImplementedException(); }
        public virtual RedirectToRouteResult SaveNewUser() { throw new NotImplementedException(); }
        public virtual RedirectToRouteResult ChangePassword() { throw new NotImplementedException(); }
        public virtual RedirectToRouteResult UpdateProfile() { throw new NotImplementedException(); }
        public virtual RedirectToRouteResult LogOut() { throw new NotImplementedException(); }

        /// <summary>
        /// The membership user of the key, the roles it is in and all roles, and its profile
        /// (values kept by the given profile provider).
        /// </summary>
        [NonAction]
        public MembershipUserAndRolesViewData GetMembershipUserAndRolesViewData(Guid userId, SqlProfileProvider provider)
        {
            MembershipUser user = Membership.GetUser(userId);
            if (user == null)
                throw new InvalidOperationException("No user has the key " + userId + ".");
            var profile = (ProfileCommon)ProfileBase.Create(user.UserName, true);
            profile.Identity = user.UserName;
            return new MembershipUserAndRolesViewData
            {
                User = user,
                Roles = System.Web.Security.Roles.GetRolesForUser(user.UserName),
                AllRoles = System.Web.Security.Roles.GetAllRoles(),
                Profile = profile
            };
        }

        public ActionNames Actions
        {
            get { return s_actions; }
        }

        private static readonly ActionNames s_actions = new ActionNames();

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
            public readonly string _Paging = "_Paging";
            public readonly string ChangeUserLogin = "ChangeUserLogin";
            public readonly string UsersManage = "UsersManage";
            public readonly string RolesManage = "RolesManage";
            public readonly string SaveExistingUser = "SaveExistingUser";
            public readonly string UnlockUser = "UnlockUser";
            public readonly string DeleteUser = "DeleteUser";
            public readonly string CreateUser = "CreateUser";
            public readonly string SaveNewUser = "SaveNewUser";
            public readonly string ChangePassword = "ChangePassword";
            public readonly string UpdateProfile = "UpdateProfile";
            public readonly string LogOut = "LogOut";
        }
    }

    /// <summary>
    /// A membership user with the roles it is in, for the account and administration views.
    /// </summary>
    public class MembershipUserAndRolesViewData
    {
        public MembershipUser User { get; set; }

        /// <summary>
        /// The roles the user is in.
        /// </summary>
        public string[] Roles { get; set; }

        /// <summary>
        /// Every role of the application, for adding the user to one.
        /// </summary>
        public string[] AllRoles { get; set; }

        public ProfileCommon Profile { get; set; }
    }
}

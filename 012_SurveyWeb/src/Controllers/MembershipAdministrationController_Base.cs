using System;
using System.Web.Mvc;

namespace Survey.Web.Controllers
{
    /// <summary>
    /// The membership administration actions: users, roles and their links, over the configured
    /// Membership and Roles providers. The T4MVC overrides fix each action's signature.
    /// </summary>
    public abstract class MembershipAdministrationController_Base : Controller
    {
        public virtual RedirectToRouteResult CreateRole(string role) { throw new NotImplementedException(); }
        public virtual RedirectToRouteResult DeleteRole(string name) { throw new NotImplementedException(); }
        public virtual ViewResult Role(string id) { throw new NotImplementedException(); }
        public virtual RedirectToRouteResult AddUserToRole(string providerUserKey, string role) { throw new NotImplementedException(); }
        public virtual RedirectToRouteResult RemoveUserFromRole(string providerUserKey, string role, string name) { throw new NotImplementedException(); }
        public virtual ViewResult ListUsers(int? pageIndex, int? pageSize) { throw new NotImplementedException(); }
        public virtual ViewResult Index() { throw new NotImplementedException(); }
        public virtual ViewResult UserDetails(Guid id) { throw new NotImplementedException(); }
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
        public virtual ViewResult ResetPassword() { throw new NotImplementedException(); }
        public virtual RedirectToRouteResult UpdateProfile() { throw new NotImplementedException(); }
        public virtual RedirectToRouteResult LogOut() { throw new NotImplementedException(); }
    }
}

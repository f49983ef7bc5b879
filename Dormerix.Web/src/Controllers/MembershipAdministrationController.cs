using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Profile;
using System.Web.Security;
using Dormerix.Service;
using Dormerix.Web.Helpers;
using Telerik.Web.Mvc;

namespace Dormerix.Web.Controllers
{
    /// <summary>
    /// Administration of users and roles through the configured Membership and Roles providers;
    /// login names are changed through the security service.
    /// </summary>
    [Authorize(Roles = "Administrator")]
    public class MembershipAdministrationController : Controller
    {
        public readonly string Name = "MembershipAdministration";

        private const int DefaultPageSize = 10;

        private readonly ISecurityService _securityService;

        public MembershipAdministrationController() : this(new SecurityService())
        {
        }

        public MembershipAdministrationController(ISecurityService securityService)
        {
            _securityService = securityService;
        }

        protected MembershipAdministrationController(T4MVC.Dummy d)
        {
        }

        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = (IT4MVCActionResult)result;
            return RedirectToRoute(callInfo.RouteValues);
        }

        /// <summary>
        /// Creates the role; a role that exists already is told in TempData["Error"].
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult CreateRole(string role)
        {
            try
            {
                System.Web.Security.Roles.CreateRole(role);
            }
            catch (Exception e)
            {
                TempData["Error"] = e.Message;
            }
            return RedirectToAction(MVC.MembershipAdministration.RolesManage(null, null));
        }

        /// <summary>
        /// Deletes the role unless users are still in it (told in TempData["Error"]).
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult DeleteRole(string name)
        {
            try
            {
                System.Web.Security.Roles.DeleteRole(name);
            }
            catch (Exception e)
            {
                TempData["Error"] = e.Message;
            }
            return RedirectToAction(MVC.MembershipAdministration.RolesManage(null, null));
        }

        /// <summary>
        /// The users in the role named by id.
        /// </summary>
        public virtual ViewResult Role(string id)
        {
            BaseView("Role " + id);
            ViewData["Role"] = id;
            MembershipUser[] users = System.Web.Security.Roles.GetUsersInRole(id).Select(n => Membership.GetUser(n)).ToArray();
            return View(users);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult AddUserToRole(string providerUserKey, string role)
        {
            MembershipUser user = GetUser(new Guid(providerUserKey));
            if (!System.Web.Security.Roles.IsUserInRole(user.UserName, role))
                System.Web.Security.Roles.AddUserToRole(user.UserName, role);
            return RedirectToAction(MVC.MembershipAdministration.UserDetails(new Guid(providerUserKey), null));
        }

        /// <summary>
        /// Takes the user of the given name out of the role, and shows the user of the key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult RemoveUserFromRole(string providerUserKey, string role, string name)
        {
            System.Web.Security.Roles.RemoveUserFromRole(name, role);
            return RedirectToAction(MVC.MembershipAdministration.UserDetails(new Guid(providerUserKey), null));
        }

        /// <summary>
        /// One page of the users, ordered by name; pageIndex counts from 0.
        /// </summary>
        public virtual ViewResult ListUsers(int? pageIndex, int? pageSize)
        {
            BaseView("Users");
            return View(UsersPage(pageIndex, pageSize));
        }

        public virtual ViewResult Index()
        {
            BaseView("Membership Administration");
            return View();
        }

        /// <summary>
        /// The user of the key id, else of the name.
        /// </summary>
        public virtual ViewResult UserDetails(Guid? id, string userName)
        {
            BaseView("User");
            MembershipUser user = id.HasValue ? GetUser(id.Value) : Membership.GetUser(userName);
            if (user == null)
                throw new HttpException(404, "No user is named " + userName + ".");
            return View(GetMembershipUserAndRolesViewData((Guid)user.ProviderUserKey, null));
        }

        /// <summary>
        /// One page of the users for the grid (JSON on an AJAX request).
        /// </summary>
        [GridAction]
        public virtual ActionResult _Paging(int? pageIndex, int? pageSize)
        {
            ViewData["Title"] = "Membership Administration for Application";
            int total;
            MembershipUserCollection users = Membership.GetAllUsers(pageIndex ?? 0, pageSize ?? DefaultPageSize, out total);
            return View(new GridModel<MembershipUser> { Data = users.Cast<MembershipUser>().ToArray(), Total = total });
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public virtual ViewResult ChangeUserLogin(Guid id)
        {
            BaseView("Change Login");
            return View(GetUser(id));
        }

        /// <summary>
        /// Renames the user userName to newName; its roles and profile stay with it, being kept
        /// under its key. A failed rename is told in TempData["Error"] on the form again.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult ChangeUserLogin(Guid id, string newName, string userName)
        {
            int result = string.IsNullOrEmpty(newName) || newName.Contains(",")
                ? -1
                : _securityService.ChangeUserName(Membership.ApplicationName, userName, newName.Trim());
            if (result == 0)
                return RedirectToAction(MVC.MembershipAdministration.UserDetails(id, null));
            TempData["Error"] = result == 2 ? "The name " + newName + " is taken."
                : result == 1 ? "There is no user " + userName + "." : "The new name is not valid.";
            return RedirectToAction(MVC.MembershipAdministration.ChangeUserLogin(id));
        }

        /// <summary>
        /// One page of the users with their roles, each to be added to or taken out of a role.
        /// </summary>
        public virtual ViewResult UsersManage(int? pageIndex, int? pageSize)
        {
            BaseView("Manage Users");
            MembershipUserCollection users = UsersPage(pageIndex, pageSize);
            return View(users.Cast<MembershipUser>().Select(u => GetMembershipUserAndRolesViewData((Guid)u.ProviderUserKey, null)).ToArray());
        }

        /// <summary>
        /// One page of the roles (ViewData["Roles"]) with their user counts (ViewData["UserCounts"]).
        /// </summary>
        public virtual ViewResult RolesManage(int? pageIndex, int? pageSize)
        {
            BaseView("Manage Roles");
            int index = pageIndex ?? 0, size = pageSize ?? DefaultPageSize;
            string[] roles = System.Web.Security.Roles.GetAllRoles();
            string[] page = roles.Skip(index * size).Take(size).ToArray();
            ViewData["Roles"] = page;
            ViewData["UserCounts"] = page.Select(r => System.Web.Security.Roles.GetUsersInRole(r).Length).ToArray();
            Paging(index, size, roles.Length);
            return View();
        }

        /// <summary>
        /// Saves the e-mail, comment and approval posted for the user of form "id".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult SaveExistingUser()
        {
            var id = new Guid(Request.Form["id"]);
            MembershipUser user = GetUser(id);
            user.Email = Request.Form["email"];
            user.Comment = Request.Form["comment"];
            user.IsApproved = Request.Form["isApproved"] != null && Request.Form["isApproved"].Split(',')[0] == "true";
            Membership.UpdateUser(user);
            return RedirectToAction(MVC.MembershipAdministration.UserDetails(id, null));
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult UnlockUser(Guid id)
        {
            GetUser(id).UnlockUser();
            return RedirectToAction(MVC.MembershipAdministration.UserDetails(id, null));
        }

        /// <summary>
        /// Deletes the user with its roles and profile.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult DeleteUser(Guid id)
        {
            Membership.DeleteUser(GetUser(id).UserName, true);
            return RedirectToAction(MVC.MembershipAdministration.ListUsers(null, null));
        }

        /// <summary>
        /// The form of a new user, which posts to SaveNewUser.
        /// </summary>
        public virtual ViewResult CreateUser()
        {
            BaseView("Create User");
            ViewData["PasswordLength"] = Membership.MinRequiredPasswordLength;
            ViewData["NonAlphanumeric"] = Membership.MinRequiredNonAlphanumericCharacters;
            return View();
        }

        /// <summary>
        /// Creates the user posted by the CreateUser form, approved, and shows it; a refusal is told
        /// in TempData["Error"] on the form again.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult SaveNewUser()
        {
            MembershipCreateStatus status;
            MembershipUser user = Membership.CreateUser(Request.Form["userName"], Request.Form["password"], Request.Form["email"],
                Request.Form["question"], Request.Form["answer"], true, out status);
            if (status != MembershipCreateStatus.Success)
            {
                TempData["Error"] = new AuthenticationHelper().ErrorCodeToString(status);
                return RedirectToAction(MVC.MembershipAdministration.CreateUser());
            }
            return RedirectToAction(MVC.MembershipAdministration.UserDetails((Guid)user.ProviderUserKey, null));
        }

        /// <summary>
        /// Gives the user of form "id" the posted "password"; the provider resets the old one first,
        /// which takes the user's password "answer" when the provider requires question and answer.
        /// The new password is checked against the length rules before, so that a refused one does
        /// not leave the user with the reset password. A refusal is told in TempData["Error"].
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult ChangePassword()
        {
            var id = new Guid(Request.Form["id"]);
            MembershipUser user = GetUser(id);
            string password = Request.Form["password"] ?? "";
            try
            {
                if (password.Length < Membership.MinRequiredPasswordLength ||
                    password.Count(c => !char.IsLetterOrDigit(c)) < Membership.MinRequiredNonAlphanumericCharacters)
                    TempData["Error"] = string.Format("The new password needs {0} characters, {1} of them not letters or digits.",
                        Membership.MinRequiredPasswordLength, Membership.MinRequiredNonAlphanumericCharacters);
                else if (!user.ChangePassword(user.ResetPassword(Request.Form["answer"]), password))
                    TempData["Error"] = "The password was not changed.";
            }
            catch (Exception e)
            {
                TempData["Error"] = e.Message;
            }
            return RedirectToAction(MVC.MembershipAdministration.UserDetails(id, null));
        }

        /// <summary>
        /// Saves the first and last name posted for the user of form "id" in its profile.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult UpdateProfile()
        {
            var id = new Guid(Request.Form["id"]);
            var profile = (ProfileCommon)ProfileBase.Create(GetUser(id).UserName, true);
            profile.FirstName = Request.Form["firstName"];
            profile.LastName = Request.Form["lastName"];
            profile.Save();
            return RedirectToAction(MVC.MembershipAdministration.UserDetails(id, null));
        }

        public virtual RedirectToRouteResult LogOut()
        {
            return RedirectToAction(MVC.Account.Actions.Logout, MVC.Account.Name);
        }

        private void BaseView(string title)
        {
            ViewData["Title"] = title;
            ViewData["AppName"] = ConfigurationManager.AppSettings["ApplicationName"];
        }

        private MembershipUserCollection UsersPage(int? pageIndex, int? pageSize)
        {
            int index = pageIndex ?? 0, size = pageSize ?? DefaultPageSize, total;
            MembershipUserCollection users = Membership.GetAllUsers(index, size, out total);
            Paging(index, size, total);
            return users;
        }

        /// <summary>
        /// ViewData["PageIndex"], ["PageSize"] and ["TotalRecords"] for the views' page links.
        /// </summary>
        private void Paging(int pageIndex, int pageSize, int totalRecords)
        {
            ViewData["PageIndex"] = pageIndex;
            ViewData["PageSize"] = pageSize;
            ViewData["TotalRecords"] = totalRecords;
        }

        private static MembershipUser GetUser(Guid id)
        {
            MembershipUser user = Membership.GetUser(id);
            if (user == null)
                throw new HttpException(404, "No user has the key " + id + ".");
            return user;
        }

        /// <summary>
        /// The membership user of the key, the roles it is in and all roles, and its profile
        /// (values kept by the given profile provider).
        /// </summary>
        [NonAction]
        public MembershipUserAndRolesViewData GetMembershipUserAndRolesViewData(Guid userId, SqlProfileProvider provider)
        {
            MembershipUser user = GetUser(userId);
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

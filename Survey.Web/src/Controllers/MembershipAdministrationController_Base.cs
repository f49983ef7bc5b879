using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Profile;
using System.Web.Security;
using Survey.Service;
using StructureMap;

namespace Survey.Web.Controllers
{
    /// <summary>
    /// The membership administration actions: users, roles and their links, over the configured
    /// Membership and Roles providers; login names are changed through the security service. The
    /// T4MVC overrides fix each action's signature. A refusal is told in TempData["errorMsg"], which
    /// the master page shows.
    /// </summary>
    public abstract class MembershipAdministrationController_Base : Controller
    {
        private const int DefaultPageSize = 10;

        /// <summary>
        /// Creates the role; a role that exists already is told.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult CreateRole(string role)
        {
            try
            {
                Roles.CreateRole(role);
            }
            catch (Exception e)
            {
                TempData["errorMsg"] = e.Message;
            }
            return RedirectToAction(MVC.MembershipAdministration.Actions.RolesManage);
        }

        /// <summary>
        /// Deletes the role unless users are still in it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult DeleteRole(string name)
        {
            try
            {
                Roles.DeleteRole(name);
            }
            catch (Exception e)
            {
                TempData["errorMsg"] = e.Message;
            }
            return RedirectToAction(MVC.MembershipAdministration.Actions.RolesManage);
        }

        /// <summary>
        /// The users in the role named by id.
        /// </summary>
        public virtual ViewResult Role(string id)
        {
            BaseView("Role " + id);
            var role = new MembershipRoleViewData
            {
                Name = id,
                Users = Roles.GetUsersInRole(id).Select(n => Membership.GetUser(n)).ToList()
            };
            return View(MVC.MembershipAdministration.Views.UsersInRole, role);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult AddUserToRole(string providerUserKey, string role)
        {
            var id = new Guid(providerUserKey);
            MembershipUser user = GetUser(id);
            if (!Roles.IsUserInRole(user.UserName, role))
                Roles.AddUserToRole(user.UserName, role);
            return RedirectToAction(MVC.MembershipAdministration.Actions.UserDetails, new { id });
        }

        /// <summary>
        /// Takes the user of the given name out of the role, and shows the user of the key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult RemoveUserFromRole(string providerUserKey, string role, string name)
        {
            Roles.RemoveUserFromRole(name, role);
            return RedirectToAction(MVC.MembershipAdministration.Actions.UserDetails, new { id = new Guid(providerUserKey) });
        }

        /// <summary>
        /// One page of the users, ordered by name; pageIndex counts from 0.
        /// </summary>
        public virtual ViewResult ListUsers(int? pageIndex, int? pageSize)
        {
            BaseView("Users");
            return View(MVC.MembershipAdministration.Views.ListUsers, UsersPage(pageIndex, pageSize));
        }

        public virtual ViewResult Index()
        {
            BaseView("Membership Administration");
            return View(MVC.MembershipAdministration.Views.Index);
        }

        /// <summary>
        /// The user with the roles it is in (ViewData["Roles"]) and all roles (["AllRoles"]), its
        /// profile (["Profile"]) and the jurisdictions to choose from (["Jurisdictions"]).
        /// </summary>
        public virtual ViewResult UserDetails(Guid id)
        {
            BaseView("User");
            MembershipUser user = GetUser(id);
            var profile = (ProfileCommon)ProfileBase.Create(user.UserName, true);
            ViewData["Roles"] = Roles.GetRolesForUser(user.UserName);
            ViewData["AllRoles"] = Roles.GetAllRoles();
            ViewData["Profile"] = profile;
            ViewData["Jurisdictions"] = new SelectList(ObjectFactory.GetInstance<IJurisdictionService>().GetAll(),
                "Id", "Description", profile.JurisdictionId);
            ViewData["RequiresQuestionAndAnswer"] = Membership.RequiresQuestionAndAnswer;
            return View(MVC.MembershipAdministration.Views.DisplayUser, user);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public virtual ViewResult ChangeUserLogin(Guid id)
        {
            BaseView("Change Login");
            return View(MVC.MembershipAdministration.Views.ChangeUserLogin, GetUser(id));
        }

        /// <summary>
        /// Renames the user userName to newName; its roles and profile stay with it, being kept
        /// under its key. A failed rename is told on the form again.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult ChangeUserLogin(Guid id, string newName, string userName)
        {
            int result = string.IsNullOrEmpty(newName) || newName.Contains(",")
                ? -1
                : new SecurityService().ChangeUsername(Membership.ApplicationName, userName, newName.Trim());
            if (result == 0)
                return RedirectToAction(MVC.MembershipAdministration.Actions.UserDetails, new { id });
            TempData["errorMsg"] = result == 2 ? "The name " + newName + " is taken."
                : result == 1 ? "There is no user " + userName + "." : "The new name is not valid.";
            return RedirectToAction(MVC.MembershipAdministration.Actions.ChangeUserLogin, new { id });
        }

        /// <summary>
        /// One page of the users with the roles of each (ViewData["UserRoles"], by user name) and
        /// all roles, each user to be added to or taken out of a role.
        /// </summary>
        public virtual ViewResult UsersManage(int? pageIndex, int? pageSize)
        {
            BaseView("Manage Users");
            MembershipUserCollection users = UsersPage(pageIndex, pageSize);
            ViewData["UserRoles"] = users.Cast<MembershipUser>().ToDictionary(u => u.UserName, u => Roles.GetRolesForUser(u.UserName));
            ViewData["AllRoles"] = Roles.GetAllRoles();
            return View(MVC.MembershipAdministration.Views.UsersManage, users);
        }

        /// <summary>
        /// One page of the roles (ViewData["Roles"]) with their user counts (ViewData["UserCounts"]).
        /// </summary>
        public virtual ViewResult RolesManage(int? pageIndex, int? pageSize)
        {
            BaseView("Manage Roles");
            int index = pageIndex ?? 0, size = pageSize ?? DefaultPageSize;
            string[] roles = Roles.GetAllRoles();
            string[] page = roles.Skip(index * size).Take(size).ToArray();
            ViewData["Roles"] = page;
            ViewData["UserCounts"] = page.Select(r => Roles.GetUsersInRole(r).Length).ToArray();
            Paging(index, size, roles.Length);
            return View(MVC.MembershipAdministration.Views.RolesManage);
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
            return RedirectToAction(MVC.MembershipAdministration.Actions.UserDetails, new { id });
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult UnlockUser(Guid id)
        {
            GetUser(id).UnlockUser();
            return RedirectToAction(MVC.MembershipAdministration.Actions.UserDetails, new { id });
        }

        /// <summary>
        /// Deletes the user with its roles and profile.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult DeleteUser(Guid id)
        {
            Membership.DeleteUser(GetUser(id).UserName, true);
            return RedirectToAction(MVC.MembershipAdministration.Actions.ListUsers);
        }

        /// <summary>
        /// The form of a new user, which posts to SaveNewUser.
        /// </summary>
        public virtual ViewResult CreateUser()
        {
            BaseView("Create User");
            ViewData["PasswordLength"] = Membership.MinRequiredPasswordLength;
            ViewData["NonAlphanumeric"] = Membership.MinRequiredNonAlphanumericCharacters;
            return View(MVC.MembershipAdministration.Views.CreateUser);
        }

        /// <summary>
        /// Creates the user posted by the CreateUser form, approved, and shows it; a refusal is told
        /// on the form again.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult SaveNewUser()
        {
            MembershipCreateStatus status;
            MembershipUser user = Membership.CreateUser(Request.Form["userName"], Request.Form["password"], Request.Form["email"],
                Request.Form["question"], Request.Form["answer"], true, out status);
            if (status != MembershipCreateStatus.Success)
            {
                TempData["errorMsg"] = "The user was not created: " + status + ".";
                return RedirectToAction(MVC.MembershipAdministration.Actions.CreateUser);
            }
            return RedirectToAction(MVC.MembershipAdministration.Actions.UserDetails, new { id = (Guid)user.ProviderUserKey });
        }

        /// <summary>
        /// Gives the user of form "id" the posted "password"; the provider resets the old one first,
        /// which takes the user's password "answer" when the provider requires question and answer.
        /// The new password is checked against the length rules before, so that a refused one does
        /// not leave the user with the reset password.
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
                    TempData["errorMsg"] = string.Format("The new password needs {0} characters, {1} of them not letters or digits.",
                        Membership.MinRequiredPasswordLength, Membership.MinRequiredNonAlphanumericCharacters);
                else if (!user.ChangePassword(user.ResetPassword(Request.Form["answer"]), password))
                    TempData["errorMsg"] = "The password was not changed.";
            }
            catch (Exception e)
            {
                TempData["errorMsg"] = e.Message;
            }
            return RedirectToAction(MVC.MembershipAdministration.Actions.UserDetails, new { id });
        }

        /// <summary>
        /// Gives the user of form "id" a new generated password (with its "answer" when the provider
        /// requires question and answer) and shows it (ViewData["Password"]); a refusal is told
        /// instead (ViewData["Message"]).
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual ViewResult ResetPassword()
        {
            BaseView("Reset Password");
            MembershipUser user = GetUser(new Guid(Request.Form["id"]));
            try
            {
                ViewData["Password"] = user.ResetPassword(Request.Form["answer"]);
            }
            catch (Exception e)
            {
                ViewData["Message"] = e.Message;
            }
            return View(MVC.MembershipAdministration.Views.ResetPassword, user);
        }

        /// <summary>
        /// Saves the full name, office phone and number and the jurisdiction posted for the user of
        /// form "id" in its profile.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult UpdateProfile()
        {
            var id = new Guid(Request.Form["id"]);
            var profile = (ProfileCommon)ProfileBase.Create(GetUser(id).UserName, true);
            int officeId;
            Guid jurisdictionId;
            profile.FullName = Request.Form["fullName"];
            profile.OfficePhoneNumber = Request.Form["officePhoneNumber"];
            profile.OfficeId = int.TryParse(Request.Form["officeId"], out officeId) ? officeId : 0;
            profile.JurisdictionId = Helpers.Utility.GuidTryParse(Request.Form["jurisdictionId"], out jurisdictionId) ? jurisdictionId : Guid.Empty;
            profile.Save();
            return RedirectToAction(MVC.MembershipAdministration.Actions.UserDetails, new { id });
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
    }
}

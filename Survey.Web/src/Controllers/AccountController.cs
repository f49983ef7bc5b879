/*
 * Serves the account pages of an MVC site: log on and off, registration, password change, profile
 * and style sheet choice, all over the Membership provider set in configuration and the ASP.NET
 * profile. Each page action first calls BaseView to put the title, application name and routed
 * action into ViewData. Failed posts hand their errors to the view in ViewData. The Logon post
 * instead redirects and carries its errors, the user name and the running count of failed attempts
 * in TempData to the Logon GET.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.Profile;
using System.Web.Security;
using Survey.Web.Helpers.Validation;
using Survey.Web.Models.Forms;

namespace Survey.Web.Controllers
{
    /// <summary>
    /// Log on and off, registration, password change, profile and style sheet, over the configured
    /// Membership and Profile providers. Some action names (Local_User, LocalAdmin, Administrator)
    /// serve only as role names.
    /// </summary>
    [HandleError]
    public class AccountController : Controller
    {
        public IFormsAuthentication FormsAuth { get; private set; }
        public MembershipProvider Provider { get; private set; }
        /// <summary>
        /// Used as the controller name in redirects that name this controller explicitly.
        /// </summary>
        public readonly string Name = "Account";

        public AccountController()
            : this(new FormsAuthenticationWrapper())
        {
        }

        /// <summary>
        /// A null formsAuth falls back to the real wrapper; Provider is read once here and used by
        /// every action except GetUserId.
        /// </summary>
        public AccountController(IFormsAuthentication formsAuth)
        {
            FormsAuth = formsAuth ?? new FormsAuthenticationWrapper();
            Provider = Membership.Provider;
        }

        /// <summary>
        /// Sets neither FormsAuth nor Provider.
        /// </summary>
        protected AccountController(T4MVC.Dummy d)
        {
        }

        /// <summary>
        /// Turns a T4MVC action result into a redirect by its route values; the cast throws
        /// InvalidCastException if result does not implement IT4MVCActionResult.
        /// </summary>
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = (IT4MVCActionResult)result;
            return RedirectToRoute(callInfo.RouteValues);
        }

        /// <summary>
        /// The name tables are static and read-only, so every controller instance shares one set.
        /// </summary>
        static readonly ActionNames s_actions = new ActionNames();
        public ActionNames Actions { get { return s_actions; } }
        static readonly ViewNames s_views = new ViewNames();
        public ViewNames Views { get { return s_views; } }

        public class ActionNames
        {
            public readonly string ChangePassword = "ChangePassword";
            public readonly string ChangePasswordSuccess = "ChangePasswordSuccess";
            public readonly string Logon = "Logon";
            public readonly string Index = "Index";
            public readonly string Logout = "Logout";
            public readonly string UpdateStyleSheet = "UpdateStyleSheet";
            public readonly string RegistrationComplete = "RegistrationComplete";
            public readonly string Register = "Register";
            public readonly string Local_User = "Local_User";
            public readonly string LocalAdmin = "LocalAdmin";
            public readonly string Administrator = "Administrator";
            public readonly string Profile = "Profile";
        }

        public class ViewNames
        {
            public readonly string ChangePassword = "ChangePassword";
            public readonly string ChangePasswordSuccess = "ChangePasswordSuccess";
            public readonly string Index = "Index";
            public readonly string Logout = "Logout";
            public readonly string Profile = "Profile";
            public readonly string Register = "Register";
            public readonly string RegistrationComplete = "RegistrationComplete";
        }

        [Authorize]
        public virtual ActionResult ChangePassword(ChangePasswordForm pwdForm)
        {
            BaseView("Change Password");
            ViewData["PasswordLength"] = Provider.MinRequiredPasswordLength;
            ViewData["MinRequiredNonAlphanumericCharacters"] = Provider.MinRequiredNonAlphanumericCharacters;

            // A GET only shows the form with the password rules; the checks below run on POST
            // only.
            if (Request.HttpMethod != "POST")
                return View();

            var errors = new List<string>();
            // The form's own rule violations are gathered first, and the provider is called only
            // when there are none.
            foreach (RuleViolation violation in pwdForm.GetRuleViolations())
                errors.Add(violation.ErrorMessage);
            if (errors.Count == 0)
            {
                // ChangePassword throws rather than returning false for some invalid passwords.
                MembershipUser currentUser = Provider.GetUser(User.Identity.Name, true);
                bool changePasswordSucceeded;
                try
                {
                    changePasswordSucceeded = currentUser.ChangePassword(pwdForm.CurrentPassword, pwdForm.NewPassword);
                }
                catch (Exception e)
                {
                    errors.Add(e.Message);
                    changePasswordSucceeded = false;
                }

                // A false result and a caught exception both fall through to here, so after an
                // exception the view shows its message followed by the generic one.
                if (changePasswordSucceeded)
                    return RedirectToAction(Actions.ChangePasswordSuccess);
                errors.Add("The current password is incorrect or the new password is invalid.");
            }

            ViewData["errors"] = errors;
            return View(pwdForm);
        }

        public virtual ActionResult ChangePasswordSuccess()
        {
            BaseView("Change Password");
            return View();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public virtual ActionResult Logon()
        {
            BaseView("Log On");
            // TempData set by the Logon post carries the user name and attempt count across the
            // redirect into ViewData; the page itself is the Index view.
            if (TempData["userName"] != null)
                ViewData["userName"] = TempData["userName"].ToString();
            ViewData["InvalidAttempts"] = TempData["InvalidAttempts"];
            return View(Views.Index);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public virtual ActionResult Index()
        {
            BaseView("Log On");
            return View();
        }

        /// <summary>
        /// Signs the user in, or counts the failed attempt and tells how many are left before the
        /// provider locks the account.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual ActionResult Logon(string userName, string password, bool? rememberMe)
        {
            var errorMessages = new List<string>();
            if (string.IsNullOrEmpty(userName))
                errorMessages.Add("You must specify a username.");
            if (string.IsNullOrEmpty(password))
                errorMessages.Add("You must specify a password.");

            if (errorMessages.Count == 0)
            {
                if (Provider.ValidateUser(userName, password))
                {
                    // A missing rememberMe, as when the box is not posted, counts as not
                    // remembered.
                    FormsAuth.SetAuthCookie(userName, rememberMe ?? false);
                    return RedirectToAction(MVC.Home.Actions.Dashboard, MVC.Home.Name);
                }

                int invalidAttempts;
                // The count comes back from the posted InvalidAttempts field; a missing or
                // non-numeric value leaves 0, so the first failure gives 1.
                int.TryParse(Request.Form["InvalidAttempts"], out invalidAttempts);
                invalidAttempts++;
                TempData["InvalidAttempts"] = invalidAttempts;
                errorMessages.Add("The username or password provided is incorrect.");
                MembershipUser user = Provider.GetUser(userName, false);
                // The count is the form's own tally, checked against the provider's limit. With
                // MaxInvalidPasswordAttempts 5, a second failure gives 2 and the message allows 3
                // more tries. Once the count reaches 5, or the provider already reports the user
                // locked out, the lockout message is shown instead.
                if (invalidAttempts < Provider.MaxInvalidPasswordAttempts && (user == null || !user.IsLockedOut))
                    errorMessages.Add("You may attempt to login " + (Provider.MaxInvalidPasswordAttempts - invalidAttempts) +
                        " time(s) in the password attempt window of " + Provider.PasswordAttemptWindow +
                        " minutes from the first failed attempt.");
                else
                    errorMessages.Add("Your account has been locked out and you need to notify your supervisor to get your account unlocked.");
            }
            // Only failed or incomplete posts reach here; the Logon GET reads these entries after
            // the redirect.
            TempData["errors"] = errorMessages;
            TempData["userName"] = userName;
            return RedirectToAction(Actions.Logon, Name);
        }

        public virtual ActionResult Logout()
        {
            BaseView("Log On");
            FormsAuth.SignOut();
            return View();
        }

        /// <summary>
        /// Keeps the chosen style sheet in the profile and a cookie, then returns to the page the
        /// request came from.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public virtual RedirectToRouteResult UpdateStyleSheet(string style)
        {
            // An anonymous visitor is redirected without anything being saved.
            if (!HttpContext.Profile.IsAnonymous)
            {
                // Create with true loads the stored profile of the signed-in name, and Save writes
                // the new StyleSheet back; the cookie named style gets the same value.
                ProfileCommon profile = ProfileBase.Create(HttpContext.Profile.UserName, true) as ProfileCommon;
                profile.StyleSheet = style;
                profile.Save();
                Response.Cookies.Set(new HttpCookie("style", style));
            }
            return RedirectToAction(".." + Request.UrlReferrer.PathAndQuery);
        }

        public virtual ActionResult RegistrationComplete()
        {
            BaseView("Register");
            return View();
        }

        /// <summary>
        /// Creates the user, starts the profile with the default style sheet and the office
        /// details, and signs the new user in.
        /// </summary>
        public virtual ActionResult Register(string userName, string email, string password, string confirmPassword, string question, string answer, string officePhone, int? officeId)
        {
            BaseView("Register");
            ViewData["PasswordLength"] = Provider.MinRequiredPasswordLength;
            ViewData["PasswordRequiredNonAlphanumeric"] = Provider.MinRequiredNonAlphanumericCharacters;
            if (Request.HttpMethod != "POST")
                return View();

            var errors = new List<string>();
            if (string.IsNullOrEmpty(userName))
                errors.Add("You must specify a username.");
            if (string.IsNullOrEmpty(email))
                errors.Add("You must specify an email address.");
            // A null or too short password is reported with the provider's minimum, e.g. minimum 7
            // and "abc12". The confirmation is checked separately, so both errors can show
            // together.
            if (string.IsNullOrEmpty(password) || password.Length < Provider.MinRequiredPasswordLength)
                errors.Add("You must specify a password of " + Provider.MinRequiredPasswordLength + " or more characters.");
            if (!string.Equals(password, confirmPassword))
                errors.Add("The new password and confirmation password do not match.");

            if (errors.Count == 0)
            {
                MembershipCreateStatus status;
                // The user is created approved, with a null provider key; when no user comes back,
                // status says why.
                MembershipUser u = Provider.CreateUser(userName, password, email, question, answer, true, null, out status);
                if (u != null)
                {
                    ProfileCommon profile = ProfileBase.Create(userName, true) as ProfileCommon;
                    // The profile starts from the DefaultStyleSheet app setting, and a missing
                    // officeId is stored as 0.
                    profile.StyleSheet = ConfigurationManager.AppSettings["DefaultStyleSheet"];
                    profile.OfficePhoneNumber = officePhone;
                    profile.OfficeId = officeId ?? 0;
                    profile.Save();
                    FormsAuth.SetAuthCookie(userName, false);
                    return RedirectToAction(Actions.RegistrationComplete, Name);
                }
                errors.Add(ErrorCodeToString(status));
            }

            ViewData["errors"] = errors;
            // The name and e-mail are handed back so the form can show them again; the passwords
            // are not.
            ViewData["username"] = userName;
            ViewData["email"] = email;
            return View();
        }

        /// <summary>
        /// NonAction keeps routing from invoking these three, and calling one directly throws.
        /// </summary>
        [NonAction]
        public virtual ActionResult Local_User() { throw new NotImplementedException("Not a page; the action name serves as a role."); }

        [NonAction]
        public virtual ActionResult LocalAdmin() { throw new NotImplementedException("Not a page; the action name serves as a role."); }

        [NonAction]
        public virtual ActionResult Administrator() { throw new NotImplementedException("Not a page; the action name serves as a role."); }

        [Authorize]
        [AcceptVerbs(HttpVerbs.Get)]
        public virtual ActionResult Profile()
        {
            BaseView("Profile");
            return View(ProfileBase.Create(User.Identity.Name, true) as ProfileCommon);
        }

        [Authorize]
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual ActionResult Profile(string officePhoneNumber, int? officeId, string fullName)
        {
            BaseView("Profile");
            // Only the three posted fields change; StyleSheet and any other stored profile values
            // keep their saved values.
            ProfileCommon profile = ProfileBase.Create(User.Identity.Name, true) as ProfileCommon;
            profile.OfficePhoneNumber = officePhoneNumber;
            profile.OfficeId = officeId ?? 0;
            profile.FullName = fullName;
            profile.Save();
            ViewData["Message"] = "Your profile has been updated.";
            return View(profile);
        }

        public Guid GetUserId(string userName)
        {
            // Goes to Membership.Provider directly, not the Provider property. It throws
            // NullReferenceException when no user has the name, and InvalidCastException when the
            // key is not a Guid.
            return (Guid)Membership.Provider.GetUser(userName, false).ProviderUserKey;
        }

        private void BaseView(string title)
        {
            ViewData["Title"] = title;
            ViewData["AppName"] = ConfigurationManager.AppSettings["ApplicationName"];
            // The routed action name, e.g. "Logout" for Logout, or "Logon" for both Logon actions.
            ViewData["Action"] = RouteData.Values["action"];
        }

        private static string ErrorCodeToString(MembershipCreateStatus status)
        {
            // Known create statuses get their own text; any other, such as an invalid question or
            // answer, names the enum value in the default message.
            switch (status)
            {
                case MembershipCreateStatus.DuplicateUserName:
                    return "Username already exists. Please enter a different user name.";
                case MembershipCreateStatus.DuplicateEmail:
                    return "A username for that e-mail address already exists. Please enter a different e-mail address.";
                case MembershipCreateStatus.InvalidPassword:
                    return "The password provided is invalid. Please enter a valid password value.";
                case MembershipCreateStatus.InvalidEmail:
                    return "The e-mail address provided is invalid. Please check the value and try again.";
                case MembershipCreateStatus.InvalidUserName:
                    return "The user name provided is invalid. Please check the value and try again.";
                default:
                    return "The user could not be created (" + status + "). Please verify your entry and try again.";
            }
        }
    }
}

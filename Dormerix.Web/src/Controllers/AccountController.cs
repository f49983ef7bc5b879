using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using System.Web.Profile;
using Dormerix.Web.Helpers;
using Dormerix.Web.Models.Forms;
using System.Net.Mail;

namespace Dormerix.Web.Controllers
{
    [HandleError]
    [OutputCache(Location = System.Web.UI.OutputCacheLocation.None)] //ensures that all attempts to navigate away then return refreshe; does increase the load on the server.
    public partial class AccountController : Controller
    {
        public IFormsAuthentication FormsAuth { get; private set; }
        public MembershipProvider Provider { get; private set; }
        private IFormsAuthentication formsAuth = new FormsAuthenticationWrapper();
        private MembershipProvider provider = Membership.Provider;
        public readonly string Name = "Account";
        
        /// <summary>
        /// The constructor of the account controller.
        /// </summary>
        public AccountController()
            : this(new FormsAuthenticationWrapper())
        {
        }

        public AccountController(IFormsAuthentication formsAuth)
        {
            FormsAuth = formsAuth ?? new FormsAuthenticationWrapper();            
            Provider = Membership.Provider;
        }

        #region Change Password
        public virtual ActionResult ExpiredPassword()
        {            
            BaseView("Change Password");
            ViewData["UserName"] = TempData["userName"]; //not signed in until the password is changed
            ViewData["PasswordLength"] = Provider.MinRequiredPasswordLength;
            ViewData["MinRequiredNonAlphanumericCharacters"] = provider.MinRequiredNonAlphanumericCharacters;
            List<string> errors = new List<string>();
            errors.Add("Your password has expired.");
            ViewData["errors"] = errors;
            return View("ChangePassword");         
        }

        /// <summary>
        /// Custom password validation before changing a password
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="currentPassword"></param>
        /// <param name="newPassword"></param>
        /// <param name="newPasswordConfirm"></param>
        /// <returns></returns>
        [NonAction]
        protected virtual List<string> OnBeforePasswordChange(string userName, string currentPassword, string newPassword, string newPasswordConfirm)
        {
            List<string> errorMessages = new List<string>();
            AuthenticationHelper ah = new AuthenticationHelper();
            //available for use
            return errorMessages;
        }

        public virtual ActionResult ChangePassword(ChangePasswordForm pwdForm)
        {                        
            BaseView("Change Password");
            string userName = User.Identity.IsAuthenticated ? User.Identity.Name : Request.Form["UserName"]; //an expired password is changed before signing in
            ViewData["PasswordLength"] = Provider.MinRequiredPasswordLength;
            ViewData["MinRequiredNonAlphanumericCharacters"] = provider.MinRequiredNonAlphanumericCharacters;            

            if(Request.HttpMethod != "POST")
                return View();

            List<string> errors = OnBeforePasswordChange(userName, pwdForm.CurrentPassword, pwdForm.NewPassword, pwdForm.ConfirmPassword);
            if( errors.Count == 0)
            {
                // ChangePassword will throw an exception rather
                // than return false in certain failure scenarios.                
                MembershipUser currentUser = Provider.GetUser(userName, true /*userIsOnline*/);
                
                bool changePasswordSucceeded = false;
                try
                {
                    changePasswordSucceeded = currentUser.ChangePassword(pwdForm.CurrentPassword, pwdForm.NewPassword);
                }
                catch (Exception e)
                {
                    errors.Add(e.Message);
                    changePasswordSucceeded = false;
                }

                if (changePasswordSucceeded)
                {
                    return RedirectToAction(MVC.Account.Views.ChangePasswordSuccess);
                }
                else
                {
                    errors.Add("The current password is incorrect or the new password is invalid.");
                }
            }

            ViewData["errors"] = errors;
            // If we got this far, something failed, redisplay form
            return View(pwdForm);
        }        

        /// <summary>
        /// Consumers have access to this function for determining whether the password reset should continue. 
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="passwordAnswer"></param>
        /// <param name="email"></param>
        [NonAction]
        protected List<string> OnBeforeResetPassword(string userName, string passwordAnswer, string email)
        {
            List<string> errors = new List<string>();            
            AuthenticationHelper ah = new AuthenticationHelper();
            if (!ah.ValidateUserNameMatchesEmail(userName, email))
                errors.Add("User name does not match email");
            return errors;
        }

        [HttpGet]
        public virtual ViewResult ResetPassword(string id)
        {
            MembershipUser user = provider.GetUser(id, false /*user is online*/);
            if(user != null)                
                user.Email = String.Empty; //you have to set the email so that it can't trigger on invalid email validation.
            else
            {
                List<string> errors = new List<string>();
                errors.Add("The user name " + id + " does not exist in the system. Please verify the user name is correct before continuing.");
                ViewData["errors"] = errors;
            }

            return View(user);
        }

        [HttpPost]
        public virtual ViewResult ResetPassword(FormCollection form)
        {
            ViewData["Action"] = "Reset Password";
            string userName = form.GetValue("UserName").AttemptedValue;
            string passwordAnswer = form.GetValue("PasswordAnswer").AttemptedValue;
            string email = form.GetValue("email").AttemptedValue;
            List<string> errors = OnBeforeResetPassword(userName, passwordAnswer, email);            
            if (errors.Count.Equals(0))
            {
                MembershipUser user = Membership.GetUser(userName);
                string newPassword = user.ResetPassword(passwordAnswer);
                OnAfterResetPassword(user.Email, userName, newPassword);
                return View(MVC.Account.Views.ChangePasswordSuccess);
            }
            else
                ViewData["errors"] = errors;

            return View();            
        }

        [NonAction]
        protected void OnAfterResetPassword(string email, string userName, string newPassword)
        {
            Helpers.Email.SendEmail(new MailAddress(email, "MVC"), new MailAddress(email, userName), "new temp pwd", newPassword);
        }
        #endregion



        /// <summary>
        /// Change password success view.
        /// </summary>
        /// <returns></returns>
        public virtual ActionResult ChangePasswordSuccess()
        {
            BaseView("Change Password");
            return View();
        }

        /// <summary>
        /// The logon method that will log the user in once validation has been established.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public virtual ActionResult Logon()
        {
            if(TempData["userName"] != null)
                ViewData["userName"] = TempData["userName"].ToString();
            return View(MVC.Account.Views.Index);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public virtual ActionResult Index()
        {
            BaseView(MVC.Account.Views.LogOn);
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public virtual RedirectToRouteResult Logon(string userName, string password, bool? rememberMe)
        {
            //these fill out information for the case that a loading indicater may be used and to ensure we remember the user name.
            BaseView(MVC.Account.Views.LogOn);

            //the authentication helper allows us to validate the login attempt.
            AuthenticationHelper ah = new AuthenticationHelper();
            List<string> errorMessages = ah.ValidateUserNamePassword(userName, password);
            //if we have a valid form then we can check out our validation on the provider, otherwise send the validation errors to the scrren. 
            if (errorMessages.Count == 0)
            {
                bool validUser = Provider.ValidateUser(userName, password);

                if (validUser)
                {
                    MembershipUser user = Provider.GetUser(userName, true);
                    RedirectToRouteResult result = ValidateProfile(user);
                    if (result.RouteValues["action"].Equals(Actions.ExpiredPassword))
                        TempData["userName"] = userName; //no cookie until the expired password is changed
                    else
                        FormsAuth.SetAuthCookie(userName, rememberMe ?? false);
                    return result;
                }
                else
                {
                    
                    int invalidAttempts = 0;
                    if (Request.Form.GetValues("InvalidAttempts") != null)
                        int.TryParse(Request.Form["InvalidAttempts"], out invalidAttempts);
                    invalidAttempts++;
                    TempData["InvalidAttempts"] = invalidAttempts; // kept over the redirect; the logon page posts it back
                    errorMessages.Add("The username or password provided is incorrect.");
                    if (invalidAttempts < Provider.MaxInvalidPasswordAttempts)
                        errorMessages.Add("You may attempt to login " + (Provider.MaxInvalidPasswordAttempts - invalidAttempts).ToString() + " time(s) in the password attempt window of " + Provider.PasswordAttemptWindow.ToString() + " minutes from the first failed attempt.");
                    else
                        errorMessages.Add("Your account has been locked out and you need to notify your supervisor to get your account unlocked.");
                }
            }
            TempData["errors"] = errorMessages;
            TempData["username"] = userName;
            ViewData["username"] = userName;
            return RedirectToAction(MVC.Account.Views.LogOn, MVC.Account.Name);
        }

        /// <summary>
        /// Validates the profile for certain details that we use for making the process work. Password expiry, email address (for reset password purposes), and the password question and answer.
        /// </summary>
        public virtual RedirectToRouteResult ValidateProfile(MembershipUser currentUser)
        {            
            //This methond will reroute the user based upon their profile and provider validation.
            List<string> errorMessages = new List<string>();
            AuthenticationHelper ah = new AuthenticationHelper();
            int daysSinceLastChange = 0;
            int.TryParse(ConfigurationManager.AppSettings["NumberOfDaysWhenPasswordExpires"].ToString(), out daysSinceLastChange);

            if (daysSinceLastChange > 0 && currentUser.LastPasswordChangedDate.AddDays(daysSinceLastChange) < DateTime.Now)
            {
                return RedirectToAction(Actions.ExpiredPassword, Name);
            }
            
            errorMessages.AddRange(ah.ValidateUserEmailConfirmsToProvider(currentUser)); //validates the email address if the profile email doesn't go against the provider.
            errorMessages.AddRange(ah.ValidateUserQuestionAndAnswerConfirmsToProvider(currentUser));
            if (errorMessages.Count() > 0)
            {
                TempData["errors"] = errorMessages;
                return RedirectToAction(MVC.Account.Views.ChangeLogon, Name);
            }
            else
                return RedirectToAction(MVC.Home.Views.Dashboard , MVC.Home.Name);
        }

        /// <summary>
        /// Validates that the user is logged in or out.
        /// </summary>
        /// <returns></returns>
        public virtual ActionResult Logout()
        {
            BaseView(MVC.Account.Views.LogOn);
            FormsAuth.SignOut();
            return View();
        }

        /// <summary>
        /// Updates the site stylesheet to the one specified.
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public virtual RedirectToRouteResult UpdateStyleSheet(string style)
        {
            if (!HttpContext.Profile.IsAnonymous)
            {
                ProfileCommon profile = ProfileBase.Create(HttpContext.Profile.UserName, true) as ProfileCommon;
                profile.StyleSheet = style;
                profile.Save();
                Response.Cookies.Set(new HttpCookie("style", style));
            }
            if (Request.UrlReferrer == null)
                return RedirectToAction(MVC.Home.Views.Dashboard, MVC.Home.Name);
            return RedirectToAction(".." + Request.UrlReferrer.PathAndQuery);

        }

        /// <summary>
        /// CapChat control for inserting on pages. 
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public virtual ActionResult Captcha()
        {
            BaseView(MVC.Account.Views.LogOn);
            return View();
        }        

        /// <summary>
        /// Validates that we are using LDAP or a forms provider.
        /// </summary>
        /// <param name="filterContext"></param>
        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (filterContext.HttpContext.User.Identity is System.Security.Principal.WindowsIdentity)
            {
                throw new InvalidOperationException("Windows authentication is not supported.");
            }
        }

        /// <summary>
        /// The user registration has completed. 
        /// </summary>
        /// <returns></returns>
        public virtual ActionResult RegistrationComplete()
        {            
            return View();            
        }

        /// <summary>
        /// The process for registering a user on the system.
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="email"></param>
        /// <param name="password"></param>
        /// <param name="confirmPassword"></param>
        /// <param name="question"></param>
        /// <param name="answer"></param>
        /// <returns></returns>
        public virtual ActionResult Register(string userName, string email, string password, string confirmPassword, string question, string answer, string officePhone, int? officeId)
        {
            if(Request.HttpMethod != "POST")
                return View();

            BaseView("Register");
            ViewData["PasswordLength"] = Provider.MinRequiredPasswordLength;
            ViewData["PasswordRequiredNonAlphanumeric"] = Provider.MinRequiredNonAlphanumericCharacters;

            AuthenticationHelper ah = new AuthenticationHelper();
            //validates the basic information that is entered into the screen. 
            List<string> errors = ah.ValidateRegistration(userName, email, password, confirmPassword, question, answer);

            //creates the base user into the system so that it can be retrieved later on to complete the profile.
            if (errors.Count == 0)
            {
                
                MembershipCreateStatus membershipCreateStatus;
                MembershipUser u = Provider.CreateUser(
                    userName, 
                    password,
                    email, 
                    question, 
                    answer, 
                    true, //users are created and logged in automatically after they successfully register. 
                    null,
                    out membershipCreateStatus);

                if (u != null)
                {                                 
                    ProfileCommon profile = ProfileBase.Create(userName, true) as ProfileCommon;
                    profile.StyleSheet = ConfigurationManager.AppSettings["DefaultStyleSheet"].ToString();
                    profile.Save();                                        
                    FormsAuth.SetAuthCookie(userName, false);                    

                    return RedirectToAction(MVC.Account.Views.ChangeLogon, Name);
                }
                else
                    errors.Add(ah.ErrorCodeToString(membershipCreateStatus));
            }

            ViewData["errors"] = errors;
            ViewData["username"] = userName;
            ViewData["email"] = email;
            return View();
        }

        /// <summary>
        /// For Role implmentation, empty only.
        /// </summary>
        /// <returns></returns>
        [NonAction]
        public virtual ActionResult Administrator() { throw new NotImplementedException("do not implement. for roles only"); }
        #region Utilities

        /// <summary>
        /// Sets the view data and configuration view for standard information.
        /// </summary>
        /// <param name="title"></param>
        private void BaseView(string title)
        {
            ViewData["Title"] = title;
            ViewData["AppName"] = ConfigurationManager.AppSettings["ApplicationName"].ToString();
            ViewData["Action"] = RouteData.Values["action"].ToString(); //used for the breadcrumb trail. 
        }
        #endregion

        /// <summary>
        /// The change profile view.
        /// </summary>
        /// <returns></returns>
        [Authorize]
        [AcceptVerbs(HttpVerbs.Get)]
        public virtual ActionResult ChangeLogon()
        {
            ProfileCommon profile = ProfileBase.Create(HttpContext.Profile.UserName, true) as ProfileCommon;
            profile.GetMyProfile();//rehydrates the profile so that it will have the correct informaitno for hte provider id or username. 
            BaseView("Profile");

            //from ASP;NET forms authentication 
            SqlProfileProvider provider = (SqlProfileProvider)HttpContext.Profile.Providers["AspNetSqlProfileProvider"];
            MembershipAdministrationController mac = new MembershipAdministrationController();
            MembershipUserAndRolesViewData data = mac.GetMembershipUserAndRolesViewData(profile.UserId, provider);
            return View(data);
        }

        /// <summary>
        /// Updates the users profile. 
        /// </summary>
        /// <param name="firstName"></param>
        /// <param name="lastName"></param>
        /// <returns></returns>
        [Authorize]
        [AcceptVerbs(HttpVerbs.Post)]
        public virtual ActionResult Profile(string officePhoneNumber, int? officeId, string firstName, string lastName)
        {                                    
            //Checks to see if the current user is valid and then updates the user's profile and the user if necessary
            ProfileCommon profile = ProfileBase.Create(HttpContext.Profile.UserName, true) as ProfileCommon;
            int _officeId = 0;
            if (officeId != null)
                int.TryParse(officeId.GetValueOrDefault(0).ToString(), out _officeId);
            profile.FirstName = firstName;
            profile.LastName = lastName;
            profile.Save();
            return View(MVC.Account.Views.ChangeProfileSuccess);
        }

       
        #region Helper Methods
        public Guid GetUserId(string userName)
        {
            return (Guid)Provider.GetUser(userName, false).ProviderUserKey;
        }
        #endregion

    }
    public class FormsAuthenticationWrapper : IFormsAuthentication
    {
        public void SetAuthCookie(string userName, bool createPersistentCookie)
        {
            FormsAuthentication.SetAuthCookie(userName, createPersistentCookie);
        }

        public void SignOut()
        {
            FormsAuthentication.SignOut();
            try
            {
                HttpContext.Current.Response.Cookies.Remove("FormsAuthCookieSet");
                HttpContext.Current.Request.Cookies.Remove("FormsAuthCookieSet");
            }
            catch
            {
            }
        }
    }

}

/*
 * Exercises the account actions (registering, logging on, changing, expiring and resetting
 * passwords, profile and style sheet) and the home dashboard against the shared database. Results
 * are checked through the membership store, the forms-authentication cookie, the saved profile and
 * the mail pickup folder, not only through the returned results. xUnit makes a new instance for
 * each test, so the constructor registers a fresh user with password Secret#1 and the form starts
 * empty. Tests fill _form and _referrer before calling Account, which hands both to
 * Site.Controller. Tests with several requests build a new controller for each one and carry state
 * across by hand, as the lockout test does with InvalidAttempts.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Profile;
using System.Web.Security;
using Dormerix.Web;
using Dormerix.Web.Controllers;
using Dormerix.Web.Models.Forms;
using Xunit;

namespace Dormerix.Tests
{
    /// <summary>
    /// The account jobs and the dashboard, through the AccountController and HomeController that
    /// the site's container builds, over the membership, role and profile stand-ins of app.config.
    /// </summary>
    [Collection("Database")]
    public class AccountControllerTests
    {
        /// <summary>
        /// Passed as the posted form to every controller that Account builds later in the test;
        /// keys set earlier stay for the rest of the test.
        /// </summary>
        private readonly NameValueCollection _form = new NameValueCollection();
        /// <summary>
        /// The letter "u" plus eight hex digits of a new Guid, such as "u3f9a0c12", so each test's
        /// user differs from the other tests' users in the shared database.
        /// </summary>
        private readonly string _user = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly DatabaseFixture _database;
        /// <summary>
        /// Stays null unless a test sets it; the UpdateStyleSheet test expects its redirect to be
        /// worked out from it.
        /// </summary>
        private string _referrer;

        public AccountControllerTests(DatabaseFixture database)
        {
            _database = database;
            DatabaseFixture.UseHttpContext();
            MembershipCreateStatus status;
            // The password Secret#1, the question Pet and the answer Rex are the values that the
            // logon, reset and change tests rely on; the create status is not checked.
            Membership.CreateUser(_user, "Secret#1", _user + "@localhost", "Pet", "Rex", true, out status);
        }

        /// <summary>
        /// The default method is POST; the tests pass GET for actions that show a page, and pass
        /// null as userName where nobody is signed in, as in the expired-password flow.
        /// </summary>
        private AccountController Account(string userName = null, string method = "POST")
        {
            return Site.Controller<AccountController>(userName, _form, method, _referrer);
        }

        /// <summary>
        /// The controller keeps its messages in ViewData under "errors" as a List&lt;string&gt;; a
        /// missing key gives null.
        /// </summary>
        private static List<string> Errors(ViewDataDictionary data)
        {
            return (List<string>)data["errors"];
        }

        [Fact]
        public void Register_creates_the_user_signs_in_and_goes_to_ChangeLogon()
        {
            // The name differs from the constructor's user so the registration does not hit a
            // duplicate; the forms cookie decrypting to that name shows that the new user was
            // signed in.
            var result = (RedirectToRouteResult)Account().Register("new" + _user, "n@localhost", "Secret#1", "Secret#1", "Pet", "Rex", null, null);
            Assert.Equal("ChangeLogon", result.RouteValues["action"]);
            Assert.True(Membership.ValidateUser("new" + _user, "Secret#1"));
            Assert.Equal("new" + _user, FormsAuthentication.Decrypt(HttpContext.Current.Response.Cookies[FormsAuthentication.FormsCookieName].Value).Name);
        }

        [Fact]
        public void Register_with_an_unconfirmed_password_shows_the_form_again()
        {
            var controller = Account();
            // Secret#1 against Secret#2 fails confirmation, so the form comes back and no user is
            // created.
            var result = (ViewResult)controller.Register("other" + _user, "o@localhost", "Secret#1", "Secret#2", "Pet", "Rex", null, null);
            Assert.Contains("The new password and confirmation password do not match.", Errors(result.ViewData));
            Assert.Null(Membership.GetUser("other" + _user));
        }

        [Fact]
        public void Logon_goes_to_the_dashboard()
        {
            var result = Account().Logon(_user, "Secret#1", false);
            Assert.Equal("Dashboard", result.RouteValues["action"]);
            Assert.Equal("Home", result.RouteValues["controller"]);
        }

        [Fact]
        public void ChangeLogon_shows_the_user_with_its_roles_and_profile()
        {
            // Relies on an Administrator user, with the email administrator@localhost and the
            // Administrator role, already in the database.
            var data = (MembershipUserAndRolesViewData)((ViewResult)Account("Administrator", "GET").ChangeLogon()).Model;
            Assert.Equal("administrator@localhost", data.User.Email);
            Assert.Contains("Administrator", data.Roles);
        }

        [Fact]
        public void A_wrong_password_tells_the_attempts_left_and_the_fifth_the_lockout()
        {
            var controller = Account();
            // After one failure the message counts 4 attempts left, which fits a limit of five.
            Assert.Equal("LogOn", controller.Logon(_user, "wrong", false).RouteValues["action"]);
            Assert.Contains("You may attempt to login 4 time(s) in the password attempt window of 10 minutes from the first failed attempt.",
                (List<string>)controller.TempData["errors"]);
            // Attempts 2 to 5 bring the failures to five, and the fifth locks the account out.
            for (int attempt = 2; attempt <= 5; attempt++)
            {
                // The logon page posts back the count that the last post kept.
                _form["InvalidAttempts"] = controller.TempData["InvalidAttempts"].ToString();
                // A new controller is built for each post, since the count reaches it only through
                // _form.
                controller = Account();
                controller.Logon(_user, "wrong", false);
            }
            Assert.Contains("Your account has been locked out and you need to notify your supervisor to get your account unlocked.",
                (List<string>)controller.TempData["errors"]);
            // The lockout is checked in the membership store as well as in the message.
            Assert.True(Membership.GetUser(_user).IsLockedOut);
        }

        [Fact]
        public void An_old_password_has_expired()
        {
            // Ages the password directly in the database by setting its last change far in the
            // past, so the next logon finds it expired.
            using (var connection = _database.Open())
            {
                var command = connection.CreateCommand();
                command.CommandText = "UPDATE aspnet_Membership SET LastPasswordChangedDate = '2000-01-01 00:00:00' " +
                    "WHERE UserId = (SELECT UserId FROM aspnet_Users WHERE UserName = @name)";
                var name = command.CreateParameter();
                name.ParameterName = "@name";
                name.Value = _user;
                command.Parameters.Add(name);
                command.ExecuteNonQuery();
            }
            Assert.Equal("ExpiredPassword", Account().Logon(_user, "Secret#1", false).RouteValues["action"]);
            // With no forms cookie set, the expired logon did not sign the user in.
            Assert.DoesNotContain(FormsAuthentication.FormsCookieName, HttpContext.Current.Response.Cookies.AllKeys);
            // Not signed in, the user changes the password on the page that the log on is sent to.
            var result = (ViewResult)Account(null, "GET").ExpiredPassword();
            Assert.Equal("ChangePassword", result.ViewName);
            Assert.Equal("Your password has expired.", Errors(result.ViewData).Single());
            // With nobody signed in, ChangePassword takes the user name from the posted form.
            _form["UserName"] = _user;
            var changed = (RedirectToRouteResult)Account(null).ChangePassword(new ChangePasswordForm { CurrentPassword = "Secret#1", NewPassword = "Better#2" });
            Assert.Equal("ChangePasswordSuccess", changed.RouteValues["action"]);
            Assert.True(Membership.ValidateUser(_user, "Better#2"));
        }

        [Fact]
        public void ChangePassword_changes_it_or_shows_why_not()
        {
            // A wrong current password leaves the password unchanged, so the second call can still
            // change Secret#1.
            var wrong = (ViewResult)Account(_user).ChangePassword(new ChangePasswordForm { CurrentPassword = "wrong", NewPassword = "Better#2" });
            Assert.Contains("The current password is incorrect or the new password is invalid.", Errors(wrong.ViewData));
            var result = (RedirectToRouteResult)Account(_user).ChangePassword(new ChangePasswordForm { CurrentPassword = "Secret#1", NewPassword = "Better#2" });
            Assert.Equal("ChangePasswordSuccess", result.RouteValues["action"]);
            Assert.True(Membership.ValidateUser(_user, "Better#2"));
        }

        [Fact]
        public void ResetPassword_mails_a_new_password_to_the_pickup_folder()
        {
            // The GET shows the user's security question, the "Pet" set in the constructor.
            Assert.Equal("Pet", ((MembershipUser)Account(null, "GET").ResetPassword(_user).Model).PasswordQuestion);
            string mail = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mail");
            // Creates the pickup folder if it is missing, so the reset mail can be written there
            // and read back.
            Directory.CreateDirectory(mail);
            _form["UserName"] = _user;
            _form["PasswordAnswer"] = "Rex";
            _form["email"] = _user + "@localhost";
            var result = Account().ResetPassword(new FormCollection(_form));
            Assert.Equal("ChangePasswordSuccess", result.ViewName);
            Assert.Null(result.ViewData["Password"]);
            // Single needs exactly one mail that names this test's address; the new password is
            // its last line and must log on, while the ViewData check above shows that the page
            // does not show it.
            var password = File.ReadAllLines(Directory.GetFiles(mail).Single(file => File.ReadAllText(file).Contains(_user + "@localhost"))).Last();
            Assert.True(Membership.ValidateUser(_user, password));
        }

        [Fact]
        public void ResetPassword_needs_the_user_and_its_email()
        {
            // An unknown name is refused on the GET, before any answer is asked.
            Assert.Equal("The user name nobody does not exist in the system. Please verify the user name is correct before continuing.",
                Errors(Account(null, "GET").ResetPassword("nobody").ViewData).Single());
            _form["UserName"] = _user;
            _form["PasswordAnswer"] = "Rex";
            // The right answer with an address that is not the user's is refused.
            _form["email"] = "other@localhost";
            Assert.Equal("User name does not match email", Errors(Account().ResetPassword(new FormCollection(_form)).ViewData).Single());
        }

        [Fact]
        public void Logout_signs_out()
        {
            Assert.IsType<ViewResult>(Account(_user, "GET").Logout());
            // Signing out sends the forms cookie back already expired.
            Assert.True(HttpContext.Current.Response.Cookies[FormsAuthentication.FormsCookieName].Expires < DateTime.Now);
        }

        [Fact]
        public void Profile_saves_the_names_and_the_dashboard_shows_them()
        {
            // The last two arguments give the names that Dashboard's FullName joins with a space:
            // "Ann" and "Lee" give "Ann Lee".
            Assert.Equal("ChangeProfileSuccess", ((ViewResult)Account(_user).Profile(null, null, "Ann", "Lee")).ViewName);
            var dashboard = (ViewResult)Site.Controller<HomeController>(_user, method: "GET").Dashboard();
            Assert.Equal("Ann Lee", ((Dormerix.Web.ProfileCommon)dashboard.Model).FullName);
        }

        [Fact]
        public void UpdateStyleSheet_keeps_the_style_and_goes_back()
        {
            // Set before Account is called, which passes it to the controller as the request's
            // referrer.
            _referrer = "http://localhost/Home/Dashboard";
            var result = Account(_user, "GET").UpdateStyleSheet("Black");
            // The referrer's path "/Home/Dashboard" comes back relative, as "../Home/Dashboard".
            Assert.Equal("../Home/Dashboard", result.RouteValues["action"]);
            // A fresh profile for the user, read from the store, shows the saved choice.
            Assert.Equal("Black", ((Dormerix.Web.ProfileCommon)ProfileBase.Create(_user, true)).StyleSheet);
        }

        [Fact]
        public void The_administrator_is_sent_from_the_dashboard_to_the_user_list()
        {
            // For the Administrator the dashboard returns a redirect instead of a view.
            var result = (RedirectToRouteResult)Site.Controller<HomeController>("Administrator", method: "GET").Dashboard();
            Assert.Equal("../MembershipAdministration/ListUsers", result.RouteValues["action"]);
        }
    }
}

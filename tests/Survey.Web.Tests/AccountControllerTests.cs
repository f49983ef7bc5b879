/*
 * Tests the AccountController actions by running them through SiteFixture.Invoke on a controller
 * the site's container resolves. Results are checked against System.Web's Membership and
 * ProfileBase, the forms-authentication cookie, and the controller's ViewData and TempData. The
 * tests cover registering, logging on with a right and a wrong password, logging out, changing a
 * password, and saving the profile and the style sheet. Users come from SiteFixture.CreateUser,
 * whose password the tests take to be "secret1".
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using System.Web.Mvc;
using System.Web.Profile;
using System.Web.Security;
using Survey.DependencyResolution;
using Survey.Web.Controllers;
using Xunit;

namespace Survey.Web.Tests
{
    /// <summary>
    /// Register, log on and off, password, profile and style sheet, through the AccountController
    /// that the site's container builds, over the membership and profile stand-ins.
    /// </summary>
    [Collection("Site")]
    public class AccountControllerTests
    {
        private readonly AccountController _controller;

        /// <summary>
        /// The request comes first: the thread's HttpContext decides where System.Web reads its config.
        /// </summary>
        public AccountControllerTests()
        {
            SiteFixture.UseHttpContext(null);
            _controller = DependencyRegistrar.Resolve<AccountController>();
        }

        /// <summary>
        /// A null user name passes no user, so the action runs anonymously. Otherwise the fixture
        /// builds the named user. Every call made through here uses POST.
        /// </summary>
        private ActionResult Post(string action, string user, NameValueCollection form, string referrer = null)
        {
            return SiteFixture.Invoke(_controller, action, user == null ? null : SiteFixture.User(user), "POST", form, referrer);
        }

        [Fact]
        public void Register_creates_the_user_with_a_profile_and_signs_in()
        {
            // The form keys match the names that the Register action binds.
            var result = Assert.IsType<RedirectToRouteResult>(Post("Register", null, new NameValueCollection
            {
                { "userName", "carol" }, { "email", "carol@localhost" }, { "password", "secret1" },
                { "confirmPassword", "secret1" }, { "officePhone", "555-0100" }, { "officeId", "7" }
            }));

            Assert.Equal("RegistrationComplete", result.RouteValues["action"]);
            Assert.True(Membership.ValidateUser("carol", "secret1"));
            // Passing true to ProfileBase.Create loads the profile of an authenticated user, the
            // same profile the action saved.
            var profile = (ProfileCommon)ProfileBase.Create("carol", true);
            // No style sheet is posted, so "Site.css" is the default that registration stores.
            Assert.Equal("Site.css", profile.StyleSheet);
            Assert.Equal("555-0100", profile.OfficePhoneNumber);
            Assert.Equal(7, profile.OfficeId);
            // The profile's UserId must be the membership user's Guid key, which links the two
            // records.
            Assert.Equal((Guid)Membership.GetUser("carol").ProviderUserKey, profile.UserId);
            // A forms cookie on the response shows that registration also signed the user in.
            Assert.NotNull(HttpContext.Current.Response.Cookies[FormsAuthentication.FormsCookieName]);
        }

        [Fact]
        public void Register_with_passwords_that_differ_shows_the_form_again()
        {
            var result = Assert.IsType<ViewResult>(Post("Register", null, new NameValueCollection
            {
                { "userName", "dave" }, { "email", "dave@localhost" }, { "password", "secret1" }, { "confirmPassword", "secret2" }
            }));

            // The error is returned in ViewData["errors"], and no membership user is created.
            Assert.Contains("The new password and confirmation password do not match.", (List<string>)result.ViewData["errors"]);
            Assert.Null(Membership.GetUser("dave"));
        }

        [Fact]
        public void Logon_with_the_right_password_goes_to_the_dashboard()
        {
            SiteFixture.CreateUser("erin");

            var result = Assert.IsType<RedirectToRouteResult>(Post("Logon", null, new NameValueCollection
            {
                { "userName", "erin" }, { "password", "secret1" }
            }));

            Assert.Equal("Dashboard", result.RouteValues["action"]);
            Assert.Equal("Home", result.RouteValues["controller"]);
        }

        [Fact]
        public void Logon_with_a_wrong_password_tells_the_attempts_left_and_then_the_lockout()
        {
            SiteFixture.CreateUser("frank");

            var result = Assert.IsType<RedirectToRouteResult>(Post("Logon", null, new NameValueCollection
            {
                { "userName", "frank" }, { "password", "wrong" }
            }));
            Assert.Equal("Logon", result.RouteValues["action"]);
            // One failure is counted in TempData. The message gives 4 attempts left.
            Assert.Equal(1, _controller.TempData["InvalidAttempts"]);
            Assert.Contains("You may attempt to login 4 time(s) in the password attempt window of 10 minutes from the first failed attempt.",
                (List<string>)_controller.TempData["errors"]);

            // The count of failures arrives in the posted InvalidAttempts field. Posting 4 makes
            // this failure the one that shows the lockout message.
            Post("Logon", null, new NameValueCollection { { "userName", "frank" }, { "password", "wrong" }, { "InvalidAttempts", "4" } });
            Assert.Contains("Your account has been locked out and you need to notify your supervisor to get your account unlocked.",
                (List<string>)_controller.TempData["errors"]);
        }

        [Fact]
        public void Logout_signs_out_and_shows_the_logout_page()
        {
            var result = Assert.IsType<ViewResult>(SiteFixture.Invoke(_controller, "Logout", SiteFixture.User("erin")));

            Assert.Equal("", result.ViewName);
            // An empty value for the forms cookie means the sign-out cleared it.
            Assert.Equal("", HttpContext.Current.Response.Cookies[FormsAuthentication.FormsCookieName].Value);
        }

        [Fact]
        public void ChangePassword_changes_it_when_the_current_one_is_right()
        {
            SiteFixture.CreateUser("gina");

            // The current password is the "secret1" that CreateUser gives. The new password and
            // its confirmation match.
            var result = Assert.IsType<RedirectToRouteResult>(Post("ChangePassword", "gina", new NameValueCollection
            {
                { "CurrentPassword", "secret1" }, { "NewPassword", "secret2" }, { "ConfirmPassword", "secret2" }
            }));

            Assert.Equal("ChangePasswordSuccess", result.RouteValues["action"]);
            Assert.True(Membership.ValidateUser("gina", "secret2"));
        }

        [Fact]
        public void Profile_saves_the_office_and_full_name()
        {
            SiteFixture.CreateUser("hank");

            var result = Assert.IsType<ViewResult>(Post("Profile", "hank", new NameValueCollection
            {
                { "officePhoneNumber", "555-0101" }, { "officeId", "3" }, { "fullName", "Hank Hill" }
            }));

            var profile = (ProfileCommon)ProfileBase.Create("hank", true);
            Assert.Equal("Hank Hill", profile.FullName);
            Assert.Equal(3, profile.OfficeId);
            // The view's model has the profile's own type, so the page shows the saved profile.
            Assert.Same(result.Model.GetType(), profile.GetType());
        }

        [Fact]
        public void UpdateStyleSheet_keeps_the_choice_and_goes_back()
        {
            SiteFixture.CreateUser("iris");

            // This runs as GET and takes the style from the form. The referrer is where the
            // redirect goes back to.
            var result = Assert.IsType<RedirectToRouteResult>(SiteFixture.Invoke(_controller, "UpdateStyleSheet", SiteFixture.User("iris"),
                "GET", new NameValueCollection { { "style", "Themes/WhiteLilly/style.css" } }, "http://localhost/Home/Dashboard"));

            Assert.Equal("../Home/Dashboard", result.RouteValues["action"]);
            Assert.Equal("Themes/WhiteLilly/style.css", ((ProfileCommon)ProfileBase.Create("iris", true)).StyleSheet);
        }
    }
}

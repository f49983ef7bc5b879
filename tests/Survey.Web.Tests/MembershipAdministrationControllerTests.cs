/*
 * Exercises the membership administration actions of a controller resolved from the site's
 * container, by invoking each action as a request from the user "Administrator" with a chosen
 * role, HTTP method and posted form. Each test instance first creates its own user with a random
 * name and keeps its provider key, so tests in the shared "Site" collection do not collide on
 * names or roles. Run builds a fresh controller for every request and keeps it in _controller, so
 * a test can read that request's TempData afterwards. Outcomes are checked in two ways: through
 * the returned result, often with AssertGoesTo for redirects, and by reading state back through
 * the static Membership, Roles and ProfileBase APIs.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Web.Mvc;
using System.Web.Profile;
using System.Web.Security;
using Survey.DependencyResolution;
using Survey.Web.Controllers;
using Xunit;

namespace Survey.Web.Tests
{
    /// <summary>
    /// Membership administration through the controller that the site's container builds, run as a
    /// request by the administrator (its filters, verbs and posted fields), over the membership,
    /// role and profile stand-ins.
    /// </summary>
    [Collection("Site")]
    public class MembershipAdministrationControllerTests
    {
        /// <summary>
        /// Jurisdiction id that UpdateProfile stores in the profile and that UserDetails must list
        /// among its jurisdictions.
        /// </summary>
        private static readonly Guid Central = new Guid("00000000-0000-0000-0000-000000000021");

        /// <summary>
        /// "m" plus the first eight hex digits of a new Guid, for example "m3f2a9c1b". xUnit builds
        /// a new instance for each test, so every test gets its own user.
        /// </summary>
        private readonly string _user = "m" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Provider key of that user. Actions receive it as the posted "id", and their redirects
        /// are expected to carry it back.
        /// </summary>
        private readonly Guid _key;
        /// <summary>
        /// Holds the controller of the most recent Run. TempData must be read before the next Run
        /// replaces it.
        /// </summary>
        private MembershipAdministrationController _controller;

        public MembershipAdministrationControllerTests()
        {
            SiteFixture.UseHttpContext(null);
            // The cast assumes the membership provider issues Guid keys. Any other key type throws
            // here, before any test runs.
            _key = (Guid)SiteFixture.CreateUser(_user).ProviderUserKey;
        }

        /// <summary>
        /// The user name is always "Administrator" and only the role varies, so the authorization
        /// cases in Index differ by role alone. The defaults are a GET with no form.
        /// </summary>
        private ActionResult Run(string action, string method = "GET", NameValueCollection form = null, string role = "Administrator")
        {
            // A new controller per request keeps TempData and other controller state from one call
            // out of the next.
            _controller = DependencyRegistrar.Resolve<MembershipAdministrationController>();
            return SiteFixture.Invoke(_controller, action, SiteFixture.User("Administrator", role), method, form);
        }

        private ActionResult Post(string action, NameValueCollection form)
        {
            return Run(action, "POST", form);
        }

        /// <summary>
        /// For an expected id of null, this passes only when the route has no "id" entry, because
        /// the RouteValueDictionary indexer returns null for a missing key.
        /// </summary>
        private static void AssertGoesTo(string action, object id, ActionResult result)
        {
            var redirect = Assert.IsType<RedirectToRouteResult>(result);
            Assert.Equal(action, redirect.RouteValues["action"]);
            Assert.Equal(id, redirect.RouteValues["id"]);
        }

        [Fact]
        public void Index_is_for_an_Administrator_or_LocalAdmin_only()
        {
            // Administrator and LocalAdmin get a view, and Local_User gets HttpUnauthorizedResult,
            // so the role filter admits exactly those two roles.
            Assert.Equal("Index", Assert.IsType<ViewResult>(Run("Index")).ViewName);
            Assert.IsType<ViewResult>(Run("Index", role: "LocalAdmin"));
            Assert.IsType<HttpUnauthorizedResult>(Run("Index", role: "Local_User"));
        }

        [Fact]
        public void ListUsers_gives_one_page_of_users()
        {
            // With a page size of 1 the model holds one user, while TotalRecords still equals the
            // count of all users. This shows the total is not taken from the page.
            var result = (ViewResult)Run("ListUsers", form: new NameValueCollection { { "pageSize", "1" } });
            Assert.Equal("ListUsers", result.ViewName);
            Assert.Single((MembershipUserCollection)result.Model);
            Assert.Equal(Membership.GetAllUsers().Count, result.ViewData["TotalRecords"]);
        }

        [Fact]
        public void UserDetails_gives_the_user_its_roles_profile_and_the_jurisdictions()
        {
            // Gives the user exactly one role, so the Roles view data must be the single-element
            // array { "Author" }.
            Roles.AddUserToRole(_user, "Author");
            var result = (ViewResult)Run("UserDetails", form: new NameValueCollection { { "id", _key.ToString() } });
            Assert.Equal("DisplayUser", result.ViewName);
            Assert.Equal(_user, ((MembershipUser)result.Model).UserName);
            Assert.Equal(new[] { "Author" }, result.ViewData["Roles"]);
            Assert.Contains("Local_User", (string[])result.ViewData["AllRoles"]);
            Assert.Equal(_user, ((ProfileCommon)result.ViewData["Profile"]).UserName);
            // The select list's items are Jurisdiction objects, and the jurisdiction with id
            // Central must be among them.
            Assert.Contains(((SelectList)result.ViewData["Jurisdictions"]).Items.Cast<object>(), j => ((Core.Domain.Model.Jurisdiction)j).Id == Central);
        }

        [Fact]
        public void SaveNewUser_creates_the_posted_user_and_shows_it()
        {
            var result = Post("SaveNewUser", new NameValueCollection
            {
                { "userName", "new" + _user }, { "password", "secret2" }, { "email", "n@localhost" }
            });
            // The new user's key is only known after creation, so it is looked up by name to check
            // the redirect id.
            AssertGoesTo("UserDetails", Membership.GetUser("new" + _user).ProviderUserKey, result);
            Assert.True(Membership.ValidateUser("new" + _user, "secret2"));
        }

        [Fact]
        public void SaveNewUser_of_a_taken_name_tells_why_on_the_form()
        {
            // A taken name sends the user back to CreateUser with no id. The message carries the
            // create status name, DuplicateUserName.
            AssertGoesTo("CreateUser", null, Post("SaveNewUser", new NameValueCollection
            {
                { "userName", _user }, { "password", "secret2" }, { "email", "n@localhost" }
            }));
            Assert.Equal("The user was not created: DuplicateUserName.", _controller.TempData["errorMsg"]);
        }

        [Fact]
        public void SaveExistingUser_saves_the_email_comment_and_approval()
        {
            // The "false" posted for isApproved must reach the stored user, not just the email and
            // comment.
            AssertGoesTo("UserDetails", _key, Post("SaveExistingUser", new NameValueCollection
            {
                { "id", _key.ToString() }, { "email", "changed@localhost" }, { "comment", "moved" }, { "isApproved", "false" }
            }));
            MembershipUser user = Membership.GetUser(_user);
            Assert.Equal("changed@localhost", user.Email);
            Assert.Equal("moved", user.Comment);
            Assert.False(user.IsApproved);
        }

        [Fact]
        public void UpdateProfile_saves_the_name_office_and_jurisdiction()
        {
            AssertGoesTo("UserDetails", _key, Post("UpdateProfile", new NameValueCollection
            {
                { "id", _key.ToString() }, { "fullName", "Ann Smith" }, { "officePhoneNumber", "555-0100" },
                { "officeId", "7" }, { "jurisdictionId", Central.ToString() }
            }));
            // Reads the profile back through the profile provider rather than the controller, and
            // casts it to ProfileCommon.
            var profile = (ProfileCommon)ProfileBase.Create(_user, true);
            Assert.Equal("Ann Smith", profile.FullName);
            Assert.Equal("555-0100", profile.OfficePhoneNumber);
            // The officeId posted as the text "7" is stored as the integer 7.
            Assert.Equal(7, profile.OfficeId);
            Assert.Equal(Central, profile.JurisdictionId);
        }

        [Fact]
        public void ChangePassword_gives_the_new_password()
        {
            AssertGoesTo("UserDetails", _key, Post("ChangePassword", new NameValueCollection { { "id", _key.ToString() }, { "password", "other2" } }));
            Assert.True(Membership.ValidateUser(_user, "other2"));
        }

        [Fact]
        public void ChangePassword_to_a_short_password_keeps_the_old_one()
        {
            // "abc" has 3 characters, fewer than the 6 the message names. The old password
            // "secret1", which the assertions here expect for a created user, must still work
            // afterwards.
            Post("ChangePassword", new NameValueCollection { { "id", _key.ToString() }, { "password", "abc" } });
            Assert.Equal("The new password needs 6 characters, 0 of them not letters or digits.", _controller.TempData["errorMsg"]);
            Assert.True(Membership.ValidateUser(_user, "secret1"));
        }

        [Fact]
        public void ResetPassword_shows_a_new_password_that_logs_on()
        {
            // ResetPassword answers with a view rather than a redirect, and the generated password
            // travels in ViewData["Password"].
            var result = (ViewResult)Post("ResetPassword", new NameValueCollection { { "id", _key.ToString() } });
            Assert.Equal("ResetPassword", result.ViewName);
            Assert.True(Membership.ValidateUser(_user, (string)result.ViewData["Password"]));
        }

        [Fact]
        public void UnlockUser_lets_a_locked_out_user_log_on_again()
        {
            // Makes MaxInvalidPasswordAttempts failed logons, which the next assertion expects to
            // lock the user out.
            for (int i = 0; i < Membership.MaxInvalidPasswordAttempts; i++)
                Membership.ValidateUser(_user, "wrong");
            Assert.True(Membership.GetUser(_user).IsLockedOut);
            AssertGoesTo("UserDetails", _key, Post("UnlockUser", new NameValueCollection { { "id", _key.ToString() } }));
            // After the unlock the original password logs on again.
            Assert.True(Membership.ValidateUser(_user, "secret1"));
        }

        [Fact]
        public void DeleteUser_deletes_the_user_with_its_roles()
        {
            Roles.AddUserToRole(_user, "Author");
            // Deleting sends the user to ListUsers with no id, and the user's Author membership
            // must also be gone.
            AssertGoesTo("ListUsers", null, Post("DeleteUser", new NameValueCollection { { "id", _key.ToString() } }));
            Assert.Null(Membership.GetUser(_user));
            Assert.DoesNotContain(_user, Roles.GetUsersInRole("Author"));
        }

        [Fact]
        public void ChangeUserLogin_shows_the_user_and_renames_it_with_its_password_roles_and_profile()
        {
            var form = new NameValueCollection { { "id", _key.ToString() } };
            // The GET shows the user as its model; the same form is then extended for the POST.
            Assert.Equal(_user, ((MembershipUser)((ViewResult)Run("ChangeUserLogin", form: form)).Model).UserName);
            Roles.AddUserToRole(_user, "Local_User");
            // The profile setter sets FullName, which the last assertion expects to find under the
            // new name.
            SiteFixture.CreateUser(_user, profile => profile.FullName = "Ann Smith");

            // The POST needs the old name under userName and the target name under newName,
            // alongside the id.
            form.Add("userName", _user);
            form.Add("newName", "re" + _user);
            // The redirect keeps the original provider key, and the password, role and profile
            // must all follow the new name.
            AssertGoesTo("UserDetails", _key, Post("ChangeUserLogin", form));
            Assert.Null(Membership.GetUser(_user));
            Assert.True(Membership.ValidateUser("re" + _user, "secret1"));
            Assert.True(Roles.IsUserInRole("re" + _user, "Local_User"));
            Assert.Equal("Ann Smith", ((ProfileCommon)ProfileBase.Create("re" + _user, true)).FullName);
        }

        [Fact]
        public void ChangeUserLogin_to_a_taken_name_tells_so_on_the_form()
        {
            // "ADMINISTRATOR" differs from the existing "Administrator" user only in letter case.
            // It is still refused as taken, and the old user survives.
            AssertGoesTo("ChangeUserLogin", _key, Post("ChangeUserLogin", new NameValueCollection
            {
                { "id", _key.ToString() }, { "userName", _user }, { "newName", "ADMINISTRATOR" }
            }));
            Assert.Equal("The name ADMINISTRATOR is taken.", _controller.TempData["errorMsg"]);
            Assert.NotNull(Membership.GetUser(_user));
        }

        [Fact]
        public void UsersManage_gives_the_roles_of_each_user_of_the_page()
        {
            // A page size of 100 is meant to fit both the Administrator and this test's user on
            // one page. A user with no roles must map to an empty array, not be missing from the
            // dictionary.
            var result = (ViewResult)Run("UsersManage", form: new NameValueCollection { { "pageSize", "100" } });
            var roles = (Dictionary<string, string[]>)result.ViewData["UserRoles"];
            Assert.Equal(new[] { "Administrator" }, roles["Administrator"]);
            Assert.Empty(roles[_user]);
        }

        [Fact]
        public void RolesManage_gives_the_roles_with_their_user_counts()
        {
            var result = (ViewResult)Run("RolesManage");
            var roles = (string[])result.ViewData["Roles"];
            // UserCounts runs parallel to Roles, so the count for a role sits at that role's index
            // in the Roles array.
            Assert.Equal(Roles.GetUsersInRole("Administrator").Length, ((int[])result.ViewData["UserCounts"])[Array.IndexOf(roles, "Administrator")]);
        }

        [Fact]
        public void Role_gives_its_users()
        {
            Roles.AddUserToRole(_user, "ViewSurveysForAll");
            // The role name is passed as the id. The view is UsersInRole, and its model lists the
            // users holding that role.
            var result = (ViewResult)Run("Role", form: new NameValueCollection { { "id", "ViewSurveysForAll" } });
            Assert.Equal("UsersInRole", result.ViewName);
            Assert.Contains(((MembershipRoleViewData)result.Model).Users, u => u.UserName == _user);
        }

        [Fact]
        public void CreateRole_and_DeleteRole_add_and_remove_a_role()
        {
            // The test user's random suffix makes the role name unique to this test.
            string role = "R" + _user;
            AssertGoesTo("RolesManage", null, Post("CreateRole", new NameValueCollection { { "role", role } }));
            Assert.True(Roles.RoleExists(role));
            // DeleteRole reads the role from "name", while CreateRole reads it from "role".
            AssertGoesTo("RolesManage", null, Post("DeleteRole", new NameValueCollection { { "name", role } }));
            Assert.False(Roles.RoleExists(role));
        }

        [Fact]
        public void DeleteRole_of_a_role_with_users_tells_so_and_keeps_it()
        {
            // The Administrator role has at least the Administrator user, as UsersManage shows, so
            // the delete is refused with a message and the role stays.
            Post("DeleteRole", new NameValueCollection { { "name", "Administrator" } });
            Assert.NotNull(_controller.TempData["errorMsg"]);
            Assert.True(Roles.RoleExists("Administrator"));
        }

        [Fact]
        public void AddUserToRole_and_RemoveUserFromRole_change_the_roles_of_the_user()
        {
            // AddUserToRole finds the user by providerUserKey. RemoveUserFromRole also needs
            // "name", which is added to the same form before the second post.
            var form = new NameValueCollection { { "providerUserKey", _key.ToString() }, { "role", "Author" } };
            AssertGoesTo("UserDetails", _key, Post("AddUserToRole", form));
            Assert.True(Roles.IsUserInRole(_user, "Author"));
            form.Add("name", _user);
            AssertGoesTo("UserDetails", _key, Post("RemoveUserFromRole", form));
            Assert.False(Roles.IsUserInRole(_user, "Author"));
        }
    }
}

/*
 * Drives the membership administration controller as the Administrator user, through the
 * Membership and Roles APIs that app.config configures. Each action is checked by the redirect or
 * view it returns and by what the membership store holds afterwards. The constructor makes each
 * test its own user with a fresh random name. The database and its rows last for the whole
 * collection, so this keeps tests from depending on one another's users. Form posts go through the
 * shared _form collection, which a test fills before building the controller.
 * SecurityRepositoryTests, at the end, calls the repository's rename directly.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Dormerix.Core;
using Dormerix.Web.Controllers;
using Telerik.Web.Mvc;
using Xunit;

namespace Dormerix.Tests
{
    /// <summary>
    /// Membership administration through the controller that the site's container builds, over the
    /// membership and role stand-ins of app.config, for the administrator.
    /// </summary>
    [Collection("Database")]
    public class MembershipAdministrationControllerTests
    {
        private readonly NameValueCollection _form = new NameValueCollection();
        private readonly string _user = "m" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Provider key of _user, which the actions below take as the user's id.
        /// </summary>
        private readonly Guid _key;

        public MembershipAdministrationControllerTests(DatabaseFixture database)
        {
            DatabaseFixture.UseHttpContext();
            // Every test starts with its own approved user, with password Secret#1 and answer Rex
            // to the question Pet. Later asserts validate against these values.
            _key = CreateUser(_user);
        }

        private static Guid CreateUser(string name)
        {
            MembershipCreateStatus status;
            // The create status is not read, and the provider key is cast to Guid, so the
            // configured provider has to key users by Guid.
            return (Guid)Membership.CreateUser(name, "Secret#1", name + "@localhost", "Pet", "Rex", true, out status).ProviderUserKey;
        }

        private MembershipAdministrationController Controller()
        {
            // A new controller on each call, signed in as Administrator and bound to _form. Tests
            // that read TempData after two actions build a second controller.
            return Site.Controller<MembershipAdministrationController>("Administrator", _form);
        }

        private static void AssertGoesTo(string action, object id, RedirectToRouteResult result)
        {
            Assert.Equal(action, result.RouteValues["action"]);
            // RouteValues gives null for a key it lacks, so passing null for id checks that the
            // redirect carries no id.
            Assert.Equal(id, result.RouteValues["id"]);
        }

        [Fact]
        public void Index_shows_the_Index_view()
        {
            Assert.Equal("", Controller().Index().ViewName);
        }

        [Fact]
        public void ListUsers_gives_one_page_of_users_ordered_by_name()
        {
            // A second user ensures at least two exist, so a page of size 2 is full.
            CreateUser(_user + "b");
            // No page index and a size of 2: the asserts expect the first page, index 0.
            var result = Controller().ListUsers(null, 2);
            var names = ((MembershipUserCollection)result.Model).Cast<MembershipUser>().Select(u => u.UserName).ToArray();
            Assert.Equal(2, names.Length);
            // Sorting the names case-insensitively must leave them as they came, so the page
            // arrives ordered by name.
            Assert.Equal(names.OrderBy(n => n, StringComparer.OrdinalIgnoreCase), names);
            Assert.Equal(0, result.ViewData["PageIndex"]);
            // TotalRecords counts every user in the store, not just those on the page.
            Assert.Equal(Membership.GetAllUsers().Count, result.ViewData["TotalRecords"]);
        }

        [Fact]
        public void Paging_gives_the_page_and_the_total_for_the_grid()
        {
            // Page 0 with a size of 1 yields one user, while Total still counts all users.
            var model = (GridModel<MembershipUser>)((ViewResult)Controller()._Paging(0, 1)).Model;
            Assert.Single(model.Data);
            Assert.Equal(Membership.GetAllUsers().Count, model.Total);
        }

        [Fact]
        public void UserDetails_by_name_gives_the_user_its_roles_and_all_roles()
        {
            Roles.AddUserToRole(_user, "Edit");
            // The lookup is by name, with a null key. The user holds only Edit, while AllRoles
            // lists every role, Administrator among them.
            var data = (MembershipUserAndRolesViewData)Controller().UserDetails(null, _user).Model;
            Assert.Equal(_key, data.User.ProviderUserKey);
            Assert.Equal(new[] { "Edit" }, data.Roles);
            Assert.Contains("Administrator", data.AllRoles);
        }

        [Fact]
        public void UserDetails_of_an_unknown_key_is_not_found()
        {
            // An unknown key surfaces as an HttpException with code 404 rather than as a null
            // model.
            var e = Assert.Throws<HttpException>(() => Controller().UserDetails(Guid.NewGuid(), null));
            Assert.Equal(404, e.GetHttpCode());
        }

        [Fact]
        public void SaveNewUser_creates_the_posted_user_and_shows_it()
        {
            // The new name is this test's own name with a prefix, so it cannot clash with another
            // test's user.
            _form["userName"] = "new" + _user;
            _form["password"] = "Secret#2";
            _form["email"] = "n@localhost";
            _form["question"] = "Pet";
            _form["answer"] = "Rex";
            var result = Controller().SaveNewUser();
            // The redirect carries the stored user's provider key as its id.
            AssertGoesTo("UserDetails", Membership.GetUser("new" + _user).ProviderUserKey, result);
            Assert.True(Membership.ValidateUser("new" + _user, "Secret#2"));
        }

        [Fact]
        public void SaveNewUser_with_a_short_password_tells_why_on_the_form()
        {
            _form["userName"] = "new" + _user;
            // Three characters, below the seven the membership settings ask for. The
            // ChangePassword test below quotes the rule.
            _form["password"] = "s#1";
            var controller = Controller();
            // On failure the controller goes back to the CreateUser form with no id and leaves its
            // reason in TempData.
            AssertGoesTo("CreateUser", null, controller.SaveNewUser());
            Assert.NotNull(controller.TempData["Error"]);
            Assert.Null(Membership.GetUser("new" + _user));
        }

        [Fact]
        public void SaveExistingUser_saves_the_email_comment_and_approval()
        {
            // The id travels as the Guid's text, as a posted field would.
            _form["id"] = _key.ToString();
            _form["email"] = "changed@localhost";
            _form["comment"] = "moved";
            // isApproved is posted as the text false, and the user comes back unapproved.
            _form["isApproved"] = "false";
            AssertGoesTo("UserDetails", _key, Controller().SaveExistingUser());
            MembershipUser user = Membership.GetUser(_user);
            Assert.Equal("changed@localhost", user.Email);
            Assert.Equal("moved", user.Comment);
            Assert.False(user.IsApproved);
        }

        [Fact]
        public void UpdateProfile_saves_the_first_and_last_name()
        {
            _form["id"] = _key.ToString();
            _form["firstName"] = "Ann";
            _form["lastName"] = "Smith";
            AssertGoesTo("UserDetails", _key, Controller().UpdateProfile());
            // The profile is read back through a second controller's UserDetails. FullName joins
            // the two names with a space: Ann and Smith give Ann Smith.
            Assert.Equal("Ann Smith", ((MembershipUserAndRolesViewData)Controller().UserDetails(_key, null).Model).Profile.FullName);
        }

        [Fact]
        public void ChangePassword_with_the_answer_gives_the_new_password()
        {
            _form["id"] = _key.ToString();
            // Rex is the answer given when the constructor created the user.
            _form["answer"] = "Rex";
            _form["password"] = "Other#2";
            AssertGoesTo("UserDetails", _key, Controller().ChangePassword());
            Assert.True(Membership.ValidateUser(_user, "Other#2"));
        }

        [Fact]
        public void ChangePassword_to_a_short_password_keeps_the_old_one()
        {
            _form["id"] = _key.ToString();
            _form["answer"] = "Rex";
            // a#1 has one character that is neither letter nor digit but only three characters in
            // all, so the length rule alone rejects it.
            _form["password"] = "a#1";
            var controller = Controller();
            controller.ChangePassword();
            Assert.Equal("The new password needs 7 characters, 1 of them not letters or digits.", controller.TempData["Error"]);
            // The old password still validates, so the password was left as it was.
            Assert.True(Membership.ValidateUser(_user, "Secret#1"));
        }

        [Fact]
        public void UnlockUser_lets_a_locked_out_user_log_on_again()
        {
            // Failing the password as many times as the provider allows locks the user out. The
            // assert below confirms the lock before UnlockUser runs.
            for (int i = 0; i < Membership.MaxInvalidPasswordAttempts; i++)
                Membership.ValidateUser(_user, "wrong");
            Assert.True(Membership.GetUser(_user).IsLockedOut);
            AssertGoesTo("UserDetails", _key, Controller().UnlockUser(_key));
            // After unlocking, the original password logs on again.
            Assert.True(Membership.ValidateUser(_user, "Secret#1"));
        }

        [Fact]
        public void DeleteUser_deletes_the_user_and_lists_the_users()
        {
            Roles.AddUserToRole(_user, "Edit");
            AssertGoesTo("ListUsers", null, Controller().DeleteUser(_key));
            Assert.Null(Membership.GetUser(_user));
            // The user is also gone from the Edit role, so deleting the user drops its role
            // memberships too.
            Assert.DoesNotContain(_user, Roles.GetUsersInRole("Edit"));
        }

        [Fact]
        public void ChangeUserLogin_shows_the_user()
        {
            // The overload with only the key gives the user itself as the model.
            Assert.Equal(_user, ((MembershipUser)Controller().ChangeUserLogin(_key).Model).UserName);
        }

        [Fact]
        public void ChangeUserLogin_renames_the_user_who_keeps_password_and_roles()
        {
            Roles.AddUserToRole(_user, "Edit");
            // This overload takes the key, the new name and the current name.
            AssertGoesTo("UserDetails", _key, Controller().ChangeUserLogin(_key, "re" + _user, _user));
            Assert.Null(Membership.GetUser(_user));
            Assert.True(Membership.ValidateUser("re" + _user, "Secret#1"));
            // Under the new name, the user keeps the same password and its Edit role.
            Assert.True(Roles.IsUserInRole("re" + _user, "Edit"));
        }

        [Fact]
        public void ChangeUserLogin_to_a_taken_name_tells_so_on_the_form()
        {
            CreateUser(_user + "b");
            var controller = Controller();
            // _user plus b exists, and _user plus B differs from it only in case, yet it counts as
            // taken, so the name check ignores case. The redirect goes back to the ChangeUserLogin
            // form for the same key.
            AssertGoesTo("ChangeUserLogin", _key, controller.ChangeUserLogin(_key, _user + "B", _user));
            Assert.Equal("The name " + _user + "B is taken.", controller.TempData["Error"]);
            // The old name stays in place after the refusal.
            Assert.NotNull(Membership.GetUser(_user));
        }

        [Fact]
        public void UsersManage_gives_each_user_of_the_page_with_its_roles()
        {
            // Page 0 of up to 100 users, each paired with its roles. Administrator holds just its
            // own role, and this test's user holds none.
            var data = (MembershipUserAndRolesViewData[])Controller().UsersManage(0, 100).Model;
            Assert.Equal(new[] { "Administrator" }, data.Single(d => d.User.UserName == "Administrator").Roles);
            Assert.Empty(data.Single(d => d.User.UserName == _user).Roles);
        }

        [Fact]
        public void RolesManage_gives_the_roles_with_their_user_counts()
        {
            var viewData = Controller().RolesManage(null, null).ViewData;
            var roles = (string[])viewData["Roles"];
            // Roles and UserCounts are parallel arrays, so the count at Administrator's index in
            // Roles must equal that role's member count.
            Assert.Equal(Roles.GetUsersInRole("Administrator").Length, ((int[])viewData["UserCounts"])[Array.IndexOf(roles, "Administrator")]);
        }

        [Fact]
        public void CreateRole_and_DeleteRole_add_and_remove_a_role()
        {
            // A role name that only this test uses: R followed by its user name.
            string role = "R" + _user;
            AssertGoesTo("RolesManage", null, Controller().CreateRole(role));
            Assert.True(Roles.RoleExists(role));
            AssertGoesTo("RolesManage", null, Controller().DeleteRole(role));
            Assert.False(Roles.RoleExists(role));
        }

        [Fact]
        public void A_role_that_exists_or_still_has_users_is_told_and_kept()
        {
            var controller = Controller();
            controller.CreateRole("Edit");
            Assert.Equal("The role Edit already exists.", controller.TempData["Error"]);
            // A fresh controller, so the DeleteRole message is read from a controller that has
            // seen only that call.
            controller = Controller();
            // Administrator still has its user, so deleting it is refused with a message and the
            // role survives.
            controller.DeleteRole("Administrator");
            Assert.Equal("The role Administrator still has users.", controller.TempData["Error"]);
            Assert.True(Roles.RoleExists("Administrator"));
        }

        [Fact]
        public void Role_gives_its_users()
        {
            var result = Controller().Role("Administrator");
            // Single asserts that the Administrator role holds exactly one user, the
            // Administrator.
            Assert.Equal("Administrator", ((MembershipUser[])result.Model).Single().UserName);
        }

        [Fact]
        public void AddUserToRole_and_RemoveUserFromRole_change_the_roles_of_the_user()
        {
            // AddUserToRole takes the user's key as text. RemoveUserFromRole takes the key, the
            // role and also the user name.
            AssertGoesTo("UserDetails", _key, Controller().AddUserToRole(_key.ToString(), "Edit"));
            Assert.True(Roles.IsUserInRole(_user, "Edit"));
            AssertGoesTo("UserDetails", _key, Controller().RemoveUserFromRole(_key.ToString(), "Edit", _user));
            Assert.False(Roles.IsUserInRole(_user, "Edit"));
        }
    }

    /// <summary>
    /// The failed user rename of SecurityRepository, through LINQ to SQL over the stand-in database.
    /// </summary>
    [Collection("Database")]
    public class SecurityRepositoryTests
    {
        /// <summary>
        /// An s followed by eight hex digits from a new Guid. The constructor creates this user
        /// with no e-mail.
        /// </summary>
        private readonly string _user = "s" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public SecurityRepositoryTests(DatabaseFixture database)
        {
            DatabaseFixture.UseHttpContext();
            MembershipCreateStatus status;
            Membership.CreateUser(_user, "Secret#1", null, "Pet", "Rex", true, out status);
        }

        [Fact]
        public void ChangeUserName_of_an_unknown_user_or_application_changes_nothing()
        {
            // Both an unknown user name under Dormerix and the real name under an unknown
            // application give back 1. The last assert shows the user still exists under its old
            // name.
            Assert.Equal(1, new SecurityRepository().ChangeUserName("Dormerix", "x" + _user, "y" + _user));
            Assert.Equal(1, new SecurityRepository().ChangeUserName("Other", _user, "y" + _user));
            Assert.NotNull(Membership.GetUser(_user));
        }
    }
}

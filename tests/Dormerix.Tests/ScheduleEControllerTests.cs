/*
 * Exercises the Schedule E actions on a table emptied before each test, signed in as one of two
 * fresh users: an editor in the Edit role and a viewer outside it. Rows are written and read back
 * through the IScheduleEService that the container resolves. Most checks read the stored rows of
 * income 2500 after an action runs. Multi-row posts put comma-separated Amount and
 * NumberOfChildren fields in _form, paired by position, beside a ScheduleEChildrenForm that
 * carries the income and date. Ajax paging runs through the action invoker, which writes its
 * output to _response.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using System.Web.Security;
using Dormerix.Core.Domain.Model;
using Dormerix.DependencyResolution;
using Dormerix.Service;
using Dormerix.Web;
using Dormerix.Web.Controllers;
using Dormerix.Web.Models.Forms;
using Xunit;

namespace Dormerix.Tests
{
    /// <summary>
    /// Schedule E maintenance through the ScheduleEController that the site's container builds, over
    /// the stand-in database, for a signed-in user with or without the "Edit" role (app.config's
    /// membership, role and profile stand-ins).
    /// </summary>
    [Collection("Database")]
    public class ScheduleEControllerTests
    {
        /// <summary>
        /// Collects what an action writes to the response; only the paging test reads it.
        /// </summary>
        private readonly StringWriter _response = new StringWriter();
        private readonly NameValueCollection _form = new NameValueCollection();
        private readonly string _editor = "e" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string _viewer = "v" + Guid.NewGuid().ToString("N").Substring(0, 8);

        static ScheduleEControllerTests()
        {
            // AutoMapper is configured once a process, as the site's start does.
            AutoMapper.Mapper.Reset();
            // Reset has just dropped any mappings already registered in the process, so Configure
            // starts from an empty configuration.
            AutoMapperConfiguration.Configure();
        }

        public ScheduleEControllerTests(DatabaseFixture database)
        {
            // Emptied before each test, because the fixture's database is shared by the whole
            // collection and earlier tests leave rows behind.
            database.Clear("ScheduleE");
            DatabaseFixture.UseHttpContext();
            MembershipCreateStatus status;
            Membership.CreateUser(_editor, "Secret#1", _editor + "@localhost", "Pet", "Rex", true, out status);
            // Only the editor gets the Edit role. The viewer stays without it for the
            // NotAuthorized test.
            Roles.AddUserToRole(_editor, "Edit");
            Membership.CreateUser(_viewer, "Secret#1", _viewer + "@localhost", "Pet", "Rex", true, out status);
        }

        private ScheduleEController Controller(string userName, string query = "")
        {
            // query becomes the request's query string. _form and _response are shared by every
            // controller of one test.
            return Site.Controller<ScheduleEController>(userName, _form, query: query, response: _response);
        }

        private ScheduleEController Editor()
        {
            return Controller(_editor);
        }

        private static ScheduleE Row(int income, int children, int amount)
        {
            var row = new ScheduleE
            {
                MonthlyIncome = income, NumberOfChildren = children, Amount = amount,
                EffectiveDate = new DateTime(2009, 1, 1), ModifiedDate = new DateTime(2009, 2, 1), ModifiedBy = "test"
            };
            // Stores the row through the service with fixed 2009 dates and ModifiedBy test. Tests
            // then pass row.Id on to the actions.
            DependencyRegistrar.Resolve<IScheduleEService>().Save(row);
            return row;
        }

        private static ScheduleE[] Stored()
        {
            // Only rows of income 2500, the income Post always sends, so rows at 2600 never appear
            // here.
            return DependencyRegistrar.Resolve<IScheduleEService>().GetByIncome(2500);
        }

        private ScheduleEChildrenForm Post(string amounts, string children)
        {
            _form["Amount"] = amounts;
            _form["NumberOfChildren"] = children;
            // Amounts and children pair by position: Post("300,450,600", "1,2,3") gives 1:300,
            // 2:450 and 3:600.
            return new ScheduleEChildrenForm { MonthlyIncome = 2500, EffectiveDate = new DateTime(2010, 7, 1) };
        }

        [Fact]
        public void Index_lists_the_rows_by_children_then_income()
        {
            Row(2600, 1, 310);
            Row(2500, 2, 400);
            Row(2500, 1, 300);
            var result = Assert.IsType<ViewResult>(Editor().Index());
            // The three rows sort as 2500/1, 2600/1, 2500/2: by children first, with income
            // breaking ties.
            Assert.Equal(new[] { "2500/1", "2600/1", "2500/2" },
                ((ScheduleEForm[])result.Model).Select(x => x.MonthlyIncome + "/" + x.NumberOfChildren));
        }

        [Fact]
        public void Paging_answers_an_ajax_request_with_the_page_of_rows_as_json()
        {
            Row(2500, 1, 300);
            Row(2500, 2, 400);
            Row(2500, 3, 500);
            // The X-Requested-With value in the query string makes the request count as ajax. Page
            // 2 of size 2 over three rows holds only the third row.
            var controller = Controller(_editor, "X-Requested-With=XMLHttpRequest&page=2&size=2");
            // The action invoker runs the whole pipeline, so the result is written to _response
            // instead of being returned.
            Assert.True(controller.ActionInvoker.InvokeAction(controller.ControllerContext, "_Paging"));
            // The JSON must hold exactly one row, the one with amount 500, and a Total of all
            // three rows.
            Assert.Matches("^\\{\"Data\":\\[\\{[^\\]]*\"Amount\":500[^\\]]*\\}\\],\"Total\":3\\}$", _response.ToString());
        }

        [Fact]
        public void Details_shows_the_row()
        {
            var row = Row(2500, 2, 400);
            var result = Assert.IsType<ViewResult>(Editor().Details(row.Id));
            Assert.Equal(400, ((ScheduleEForm)result.Model).Amount);
        }

        [Fact]
        public void Create_gives_a_blank_row_for_each_number_of_children()
        {
            var result = Assert.IsType<ViewResult>(Editor().Create());
            Assert.Equal("Create", result.ViewName);
            var form = (ScheduleEChildrenForm)result.Model;
            // The blank form offers one row for each child count from 1 to 6, each with a zero
            // amount.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, form.Children.Select(x => x.NumberOfChildren));
            Assert.All(form.Children, x => Assert.Equal(0, x.Amount));
        }

        [Fact]
        public void Create_saves_a_row_per_number_of_children_at_the_posted_income()
        {
            var form = Post("300,450,600", "1,2,3");
            var model = new ScheduleEForm { MonthlyIncome = form.MonthlyIncome, EffectiveDate = form.EffectiveDate };
            // The ScheduleEForm supplies the income and date; the amounts and children come from
            // _form.
            var result = Assert.IsType<RedirectToRouteResult>(Editor().Create(model));
            // A successful create returns to the Create form.
            Assert.Equal("Create", result.RouteValues["action"]);
            Assert.Equal(new[] { "1:300", "2:450", "3:600" }, Stored().Select(x => x.NumberOfChildren + ":" + x.Amount));
            // Every saved row takes the posted effective date of 2010, not Row's 2009 date.
            Assert.All(Stored(), x => Assert.Equal(new DateTime(2010, 7, 1), x.EffectiveDate));
        }

        [Fact]
        public void Create_with_a_blank_amount_saves_no_row_and_shows_the_form_again()
        {
            // The blank middle amount fails the whole post: the first and third rows are not saved
            // either, and the same model object comes back to the view.
            Post("300,,600", "1,2,3");
            var model = new ScheduleEForm { MonthlyIncome = 2500, EffectiveDate = new DateTime(2010, 7, 1) };
            var result = Assert.IsType<ViewResult>(Editor().Create(model));
            Assert.Same(model, result.Model);
            Assert.Empty(Stored());
        }

        [Fact]
        public void Writes_without_the_Edit_role_show_NotAuthorized_and_save_nothing()
        {
            var form = Post("300", "1");
            // A real row at 2600 gives the Edit calls an id that exists, while Stored, which reads
            // only 2500, must stay empty.
            var row = Row(2600, 1, 310);
            var controller = Controller(_viewer);
            Assert.Equal("NotAuthorized", Assert.IsType<ViewResult>(controller.Create(new ScheduleEForm { MonthlyIncome = 2500 })).ViewName);
            Assert.Equal("NotAuthorized", Assert.IsType<ViewResult>(controller.ScheduleE(form)).ViewName);
            // Both Edit overloads are refused alike: the GET with an id and a null income, and the
            // POST with a form.
            Assert.Equal("NotAuthorized", Assert.IsType<ViewResult>(controller.Edit(row.Id, (int?)null)).ViewName);
            Assert.Equal("NotAuthorized", Assert.IsType<ViewResult>(controller.Edit(row.Id, new ScheduleEForm())).ViewName);
            Assert.Empty(Stored());
        }

        [Fact]
        public void Edit_by_id_shows_the_row()
        {
            var row = Row(2500, 2, 400);
            // Given both an id and an income of 2600, Edit shows the row found by id in the Edit
            // view, so the income does not decide.
            var result = Assert.IsType<ViewResult>(Editor().Edit(row.Id, 2600));
            Assert.Equal("Edit", result.ViewName);
            Assert.Equal(row.Id, ((ScheduleEForm)result.Model).Id);
        }

        [Fact]
        public void Edit_by_income_opens_all_rows_of_that_income()
        {
            Row(2500, 3, 500);
            Row(2500, 1, 300);
            Row(2600, 2, 410);
            // With no id, the income opens every row of 2500 in the ScheduleE view, ordered by
            // children, without the 2600 row.
            var result = Assert.IsType<ViewResult>(Editor().Edit(null, 2500));
            Assert.Equal("ScheduleE", result.ViewName);
            var form = (ScheduleEChildrenForm)result.Model;
            Assert.Equal(2500, form.MonthlyIncome);
            Assert.Equal(new[] { "1:300", "3:500" }, form.Children.Select(x => x.NumberOfChildren + ":" + x.Amount));
        }

        [Fact]
        public void Edit_without_id_or_income_goes_to_Create()
        {
            // With neither an id nor an income, Edit redirects to Create.
            var result = Assert.IsType<RedirectToRouteResult>(Editor().Edit(null, null));
            Assert.Equal("Create", result.RouteValues["action"]);
        }

        [Fact]
        public void ScheduleE_saves_the_posted_rows_of_the_income()
        {
            Row(2500, 1, 300);
            // The stored 1:300 row becomes 1:310 and 2:460 is added, leaving only two rows. A
            // posted child count therefore replaces its existing row rather than adding a second
            // one.
            var result = Assert.IsType<RedirectToRouteResult>(Editor().ScheduleE(Post("310,460", "1,2")));
            Assert.Equal("Create", result.RouteValues["action"]);
            Assert.Equal(new[] { "1:310", "2:460" }, Stored().Select(x => x.NumberOfChildren + ":" + x.Amount));
        }

        [Fact]
        public void ScheduleE_with_a_word_for_an_amount_changes_no_row()
        {
            Row(2500, 1, 300);
            // four hundred is not a number, so the action answers with a view, and even the valid
            // 310 is not applied.
            Assert.IsType<ViewResult>(Editor().ScheduleE(Post("310,four hundred", "1,2")));
            Assert.Equal(new[] { "1:300" }, Stored().Select(x => x.NumberOfChildren + ":" + x.Amount));
        }

        [Fact]
        public void Edit_post_saves_the_row_as_modified_by_the_signed_in_user()
        {
            var row = Row(2500, 2, 400);
            var model = new ScheduleEForm
            {
                Id = row.Id, MonthlyIncome = 2500, NumberOfChildren = 2, Amount = 420,
                EffectiveDate = row.EffectiveDate, ModifiedDate = row.ModifiedDate, ModifiedBy = "someone else"
            };
            // The model names someone else as the modifier, but the stored ModifiedBy becomes the
            // signed-in editor.
            var result = Assert.IsType<RedirectToRouteResult>(Editor().Edit(row.Id, model));
            Assert.Equal("Index", result.RouteValues["action"]);
            var stored = Assert.Single(Stored());
            Assert.Equal(420, stored.Amount);
            Assert.Equal(row.Id, stored.Id);
            Assert.Equal(_editor, stored.ModifiedBy);

            var controller = Editor();
            // A model-state error like one from failed binding makes the post show the view again.
            // The Amount of 0 set on the model is not saved, and 420 remains.
            controller.ModelState.AddModelError("Amount", "The value 'abc' is not valid for Amount.");
            model.Amount = 0;
            Assert.IsType<ViewResult>(controller.Edit(row.Id, model));
            Assert.Equal(420, Assert.Single(Stored()).Amount);
        }

        [Fact]
        public void Delete_removes_the_row_and_the_cached_list()
        {
            var row = Row(2500, 2, 400);
            Row(2500, 1, 300);
            // Index runs once before Delete, so any list it keeps is already in place when the row
            // goes; the last Index must show the row gone.
            Assert.Equal(2, ((ScheduleEForm[])((ViewResult)Editor().Index()).Model).Length);
            // Delete is given a ScheduleE that carries only the Id.
            var result = Assert.IsType<RedirectToRouteResult>(Editor().Delete(new ScheduleE { Id = row.Id }));
            Assert.Equal("Index", result.RouteValues["action"]);
            Assert.Equal(new[] { 1 }, Stored().Select(x => x.NumberOfChildren));
            Assert.Equal(new[] { 1 }, ((ScheduleEForm[])((ViewResult)Editor().Index()).Model).Select(x => x.NumberOfChildren));
        }
    }
}

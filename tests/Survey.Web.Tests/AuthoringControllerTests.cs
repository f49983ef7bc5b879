/*
 * Tests the evaluation, criterion and response controllers as one test user, whose profile full
 * name the controllers write into ModifiedBy. Each test first starts a request without a user and
 * creates that user. Controller<T> then starts a new request carrying the user and the chosen
 * roles before it resolves the controller, and Run calls the action with the same user. Helpers
 * save criteria directly through the container's services and build the form fields that the
 * criterion actions bind. Tests check view names, redirect route values, ModelState messages and
 * rows read back through the services.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Web.Mvc;
using Survey.Core.Domain.Model;
using Survey.DependencyResolution;
using Survey.Service;
using Survey.Web.Controllers;
using Survey.Web.Models.Forms;
using Xunit;

namespace Survey.Web.Tests
{
    /// <summary>
    /// Evaluations, criteria and responses as an author writes them, through the controllers that
    /// the site's container builds for the signed-in user (role Author, and Local_User where the
    /// response actions check it).
    /// </summary>
    [Collection("Site")]
    public class AuthoringControllerTests
    {
        /// <summary>
        /// Every criterion in these tests, whether saved directly or posted, uses this criterion
        /// type.
        /// </summary>
        private static readonly Guid GeneralCriterionType = new Guid("00000000-0000-0000-0000-000000000011");

        public AuthoringControllerTests()
        {
            // The full name set here is the value that later shows up as ModifiedBy on saved rows.
            SiteFixture.UseHttpContext(null);
            SiteFixture.CreateUser("ann", profile => profile.FullName = "Ann Author");
        }

        /// <summary>
        /// The controller reads its user when it is built, so the request's user comes first.
        /// </summary>
        private static T Controller<T>(params string[] roles)
        {
            // Called with no roles, the user lacks Author, and the authoring actions answer with
            // the NotAuthorized view.
            SiteFixture.UseHttpContext(SiteFixture.User("ann", roles));
            return DependencyRegistrar.Resolve<T>();
        }

        private static ActionResult Run<T>(string action, string method, NameValueCollection form, params string[] roles) where T : Controller
        {
            // The user and roles given to Invoke are the same ones the controller was built under,
            // so the request during the action agrees with the one at construction.
            return SiteFixture.Invoke(Controller<T>(roles), action, SiteFixture.User("ann", roles), method, form);
        }

        private static Criterion NewCriterion(Evaluation evaluation, string code, int ordinal)
        {
            // Any response type will do, so the first one the service lists is used.
            var criterion = new Criterion
            {
                EvaluationId = evaluation.Id, Code = code, Ordinal = ordinal, CriterionTypeId = GeneralCriterionType,
                ResponseTypeId = DependencyRegistrar.Resolve<IResponseTypeService>().GetAll().First().Id, ModifiedDate = DateTime.Now
            };
            // Save assigns criterion.Id, which the tests then use as a route id.
            DependencyRegistrar.Resolve<ICriterionService>().Save(criterion);
            return criterion;
        }

        /// <summary>
        /// The ordinal is a string so that a test can post something that is not a number. The keys
        /// match the names that the criterion actions bind.
        /// </summary>
        private static NameValueCollection CriterionFields(Evaluation evaluation, string code, string ordinal)
        {
            return new NameValueCollection
            {
                { "EvaluationId", evaluation.Id.ToString() }, { "Code", code }, { "Description", "Question " + code }, { "Ordinal", ordinal },
                { "CriterionTypeId", GeneralCriterionType.ToString() },
                { "ResponseTypeId", DependencyRegistrar.Resolve<IResponseTypeService>().GetAll().First().Id.ToString() }
            };
        }

        [Fact]
        public void Author_saves_a_new_evaluation_of_the_configured_type_and_shows_it()
        {
            // No EvaluationTypeId is posted. The assert on the stored row shows that the action
            // fills in the configured type itself.
            var result = Assert.IsType<ViewResult>(Run<EvaluationController>("Author", "POST", new NameValueCollection
            {
                { "Code", "AUTH-1" }, { "Description", "Authored" }, { "Bias", "0.5" }, { "Correlation", "0.5" }, { "Version", "1" }
            }, "Author"));

            // A successful Author post shows the Index view directly rather than redirecting, and
            // its model carries the new evaluation's id.
            Assert.Equal("Index", result.ViewName);
            var form = Assert.IsType<EvaluationForm>(result.Model);
            var stored = DependencyRegistrar.Resolve<IEvaluationService>().GetById(form.Id);
            Assert.Equal("AUTH-1", stored.Code);
            Assert.Equal(new Guid("00000000-0000-0000-0000-000000000001"), stored.EvaluationTypeId);
            Assert.Equal("Ann Author", stored.ModifiedBy);
        }

        [Fact]
        public void Author_with_invalid_input_shows_the_form_with_its_messages()
        {
            // The controller is kept in a variable so that its ModelState can be read after the
            // action runs.
            var controller = Controller<EvaluationController>("Author");
            var result = Assert.IsType<ViewResult>(SiteFixture.Invoke(controller, "Author", SiteFixture.User("ann", "Author"), "POST",
                new NameValueCollection { { "Code", "" }, { "Description", "No code" }, { "Bias", "2" }, { "Correlation", "0.5" } }));

            Assert.Equal("Edit", result.ViewName);
            Assert.Equal("Code is required!", controller.ModelState["Code"].Errors.Single().ErrorMessage);
            Assert.Equal("Bias must be between .1-1.0", controller.ModelState["Bias"].Errors.Single().ErrorMessage);
        }

        [Fact]
        public void Without_the_Author_role_the_authoring_screens_are_not_authorized()
        {
            var evaluation = SiteFixture.NewEvaluation("NOAUTH-1");
            var criterion = NewCriterion(evaluation, "NA1", 1);

            // With no roles both the evaluation and criterion screens refuse. Response Create
            // refuses as well under Local_User alone, although Response Edit accepts that role in
            // the last test.
            Assert.Equal("NotAuthorized", Assert.IsType<ViewResult>(Run<EvaluationController>("Author", "GET", null)).ViewName);
            Assert.Equal("NotAuthorized", Assert.IsType<ViewResult>(Run<CriterionController>("Create", "POST", CriterionFields(evaluation, "NA2", "2"))).ViewName);
            Assert.Equal("NotAuthorized", Assert.IsType<ViewResult>(Run<ResponseController>("Create", "GET",
                new NameValueCollection { { "id", criterion.Id.ToString() } }, "Local_User")).ViewName);
        }

        [Fact]
        public void Edit_saves_the_evaluation_and_goes_to_the_index()
        {
            var evaluation = SiteFixture.NewEvaluation("EDIT-1");

            // Version is posted as "2" and stored as the decimal 2.
            var result = Assert.IsType<RedirectToRouteResult>(Run<EvaluationController>("Edit", "POST", new NameValueCollection
            {
                { "id", evaluation.Id.ToString() }, { "EvaluationTypeId", evaluation.EvaluationTypeId.ToString() }, { "Code", "EDIT-2" },
                { "Description", "Edited" }, { "Bias", "0.2" }, { "Correlation", "0.3" }, { "Version", "2" }
            }, "Author"));

            Assert.Equal("Index", result.RouteValues["action"]);
            var stored = DependencyRegistrar.Resolve<IEvaluationService>().GetById(evaluation.Id);
            Assert.Equal("EDIT-2", stored.Code);
            Assert.Equal(2m, stored.Version);
        }

        [Fact]
        public void List_shows_one_evaluation_with_its_criteria_by_ordinal()
        {
            var evaluation = SiteFixture.NewEvaluation("LIST-1");
            // L2 is saved before L1, so the L1, L2 order asserted below comes from Ordinal rather
            // than from the order of insertion.
            NewCriterion(evaluation, "L2", 2);
            NewCriterion(evaluation, "L1", 1);

            var result = Assert.IsType<ViewResult>(Run<EvaluationController>("List", "GET", new NameValueCollection { { "id", evaluation.Id.ToString() } }));

            Assert.Equal("Index", result.ViewName);
            var form = Assert.IsType<EvaluationForm>(result.Model);
            Assert.Equal(new[] { "L1", "L2" }, form.CriterionAuthorForm.Select(x => x.Code));
        }

        [Fact]
        public void The_lists_show_every_evaluation_criteria_by_ordinal_a_criterion_and_every_response()
        {
            var evaluation = SiteFixture.NewEvaluation("LISTS-1");
            // The ordinals -2 and -1 sort ahead of the criteria that other tests save in the same
            // database. That way Take(2) on the full list yields LS1 and then LS2.
            var second = NewCriterion(evaluation, "LS2", -1);
            var first = NewCriterion(evaluation, "LS1", -2);
            DependencyRegistrar.Resolve<IResponseService>().Save(new Response { CriterionId = first.Id, Code = "LSR", ModifiedDate = DateTime.Now });

            var evaluations = Assert.IsType<ViewResult>(Run<EvaluationController>("Index", "GET", null)).Model;
            // The Index model is every evaluation in the database, so the assert only checks that
            // this one is among them.
            Assert.Contains("LISTS-1", ((IQueryable<Evaluation>)evaluations).Select(x => x.Code));
            var criteria = (CriterionAuthorForm[])Assert.IsType<ViewResult>(Run<CriterionController>("Index", "GET", null)).Model;
            Assert.Equal(new[] { "LS1", "LS2" }, criteria.Take(2).Select(x => x.Code));
            var details = Assert.IsType<ViewResult>(Run<CriterionController>("Details", "GET", new NameValueCollection { { "id", second.Id.ToString() } }));
            Assert.Equal("LS2", ((CriterionAuthorForm)details.Model).Code);
            var responses = (ResponseForm[])Assert.IsType<ViewResult>(Run<ResponseController>("Index", "GET", null)).Model;
            Assert.Contains("LSR", responses.Select(x => x.Code));
        }

        [Fact]
        public void Criterion_Create_saves_it_and_offers_the_next_one_of_the_evaluation()
        {
            var evaluation = SiteFixture.NewEvaluation("CRIT-1");

            // After saving, the action redirects to Create again with the evaluation's id, ready
            // for the next criterion.
            var result = Assert.IsType<RedirectToRouteResult>(Run<CriterionController>("Create", "POST", CriterionFields(evaluation, "C1", "1"), "Author"));

            Assert.Equal("Create", result.RouteValues["action"]);
            Assert.Equal(evaluation.Id, result.RouteValues["id"]);
            var stored = DependencyRegistrar.Resolve<ICriterionService>().GetAllForEvaluation(evaluation).Single();
            Assert.Equal("C1", stored.Code);
            // ModifiedBy is taken from the profile's full name, not from the user name.
            Assert.Equal("Ann Author", stored.ModifiedBy);
        }

        [Fact]
        public void Criterion_Create_with_an_ordinal_that_is_no_number_shows_the_form_with_its_message()
        {
            var evaluation = SiteFixture.NewEvaluation("CRIT-2");
            var controller = Controller<CriterionController>("Author");

            var result = Assert.IsType<ViewResult>(SiteFixture.Invoke(controller, "Create", SiteFixture.User("ann", "Author"), "POST",
                CriterionFields(evaluation, "C1", "first")));

            Assert.Equal("Edit", result.ViewName);
            Assert.Equal("The value 'first' is not valid for Ordinal.", controller.ModelState["Ordinal"].Errors.Single().ErrorMessage);
            Assert.Empty(DependencyRegistrar.Resolve<ICriterionService>().GetAllForEvaluation(evaluation));
        }

        [Fact]
        public void Criterion_Edit_saves_it_and_Delete_deletes_it()
        {
            var evaluation = SiteFixture.NewEvaluation("CRIT-3");
            var criterion = NewCriterion(evaluation, "E1", 1);
            var fields = CriterionFields(evaluation, "E1b", "3");
            // For Edit, the fields also carry the id of the existing criterion.
            fields.Add("id", criterion.Id.ToString());

            // The edit changes the code to E1b and the ordinal to 3. A successful edit redirects
            // to Index.
            Assert.Equal("Index", Assert.IsType<RedirectToRouteResult>(Run<CriterionController>("Edit", "POST", fields, "Author")).RouteValues["action"]);
            Assert.Equal("E1b", DependencyRegistrar.Resolve<ICriterionService>().GetById(criterion.Id).Code);

            // The browser's form posts, and names DELETE in the method override field.
            var deleted = Run<CriterionController>("Delete", "POST", new NameValueCollection
            {
                { "id", criterion.Id.ToString() }, { "X-HTTP-Method-Override", "DELETE" }
            }, "Author");
            // The redirect and then the null lookup show that the row was removed.
            Assert.Equal("Index", Assert.IsType<RedirectToRouteResult>(deleted).RouteValues["action"]);
            Assert.Null(DependencyRegistrar.Resolve<ICriterionService>().GetById(criterion.Id));
        }

        [Fact]
        public void Response_Create_offers_the_next_tuple_and_saves_the_response_to_the_criterion()
        {
            var criterion = NewCriterion(SiteFixture.NewEvaluation("RESP-1"), "R", 1);
            // With one response at tuple 1, the blank form offers 2 for both Tuple and Points.
            DependencyRegistrar.Resolve<IResponseService>().Save(new Response { CriterionId = criterion.Id, Code = "Yes", Tuple = 1, ModifiedDate = DateTime.Now });

            var blank = Assert.IsType<ViewResult>(Run<ResponseController>("Create", "GET", new NameValueCollection { { "id", criterion.Id.ToString() } }, "Author"));
            Assert.Equal("Edit", blank.ViewName);
            Assert.Equal(2, ((ResponseForm)blank.Model).Tuple);
            Assert.Equal(2, ((ResponseForm)blank.Model).Points);

            // A successful Create redirects to the criterion's Edit page rather than to a response
            // page.
            var result = Assert.IsType<RedirectToRouteResult>(Run<ResponseController>("Create", "POST", new NameValueCollection
            {
                { "id", criterion.Id.ToString() }, { "CriterionId", criterion.Id.ToString() }, { "Code", "No" }, { "Tuple", "2" }, { "Points", "2" }
            }, "Author"));

            Assert.Equal("Criterion", result.RouteValues["controller"]);
            Assert.Equal("Edit", result.RouteValues["action"]);
            var list = Assert.IsType<ViewResult>(Run<ResponseController>("GetForCriterion", "GET", new NameValueCollection { { "id", criterion.Id.ToString() } }));
            // The list of the criterion's responses holds Yes at tuple 1 followed by No at tuple
            // 2.
            Assert.Equal(new[] { "Yes", "No" }, ((ResponseForm[])list.Model).Select(x => x.Code));
        }

        [Fact]
        public void Response_Create_with_points_that_are_no_number_shows_the_form_with_its_message()
        {
            var criterion = NewCriterion(SiteFixture.NewEvaluation("RESP-2"), "R", 1);
            var controller = Controller<ResponseController>("Author");

            var result = Assert.IsType<ViewResult>(SiteFixture.Invoke(controller, "Create", SiteFixture.User("ann", "Author"), "POST",
                new NameValueCollection { { "CriterionId", criterion.Id.ToString() }, { "Code", "No" }, { "Tuple", "1" }, { "Points", "many" } }));

            Assert.Equal("Edit", result.ViewName);
            Assert.Equal("The value 'many' is not valid for Points.", controller.ModelState["Points"].Errors.Single().ErrorMessage);
        }

        [Fact]
        public void Response_Edit_saves_the_response_and_goes_to_its_criterion()
        {
            var criterion = NewCriterion(SiteFixture.NewEvaluation("RESP-3"), "R", 1);
            var response = new Response { CriterionId = criterion.Id, Code = "Yes", Tuple = 1, Points = 1, ModifiedDate = DateTime.Now };
            DependencyRegistrar.Resolve<IResponseService>().Save(response);

            // Local_User alone is enough for Edit. Points changes from 1 to 5, and the redirect
            // carries the id of the response's criterion.
            var result = Assert.IsType<RedirectToRouteResult>(Run<ResponseController>("Edit", "POST", new NameValueCollection
            {
                { "id", response.Id.ToString() }, { "CriterionId", criterion.Id.ToString() }, { "Code", "Yes" }, { "Tuple", "1" }, { "Points", "5" }
            }, "Local_User"));

            Assert.Equal(criterion.Id, result.RouteValues["id"]);
            Assert.Equal(5, DependencyRegistrar.Resolve<IResponseService>().GetById(response.Id).Points);
        }
    }
}

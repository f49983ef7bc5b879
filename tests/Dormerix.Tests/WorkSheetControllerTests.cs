/*
 * Tests the worksheet controller's blank views, its posts and its JSON answer. Each test gets a
 * controller resolved from the site's container after AutoMapper has been reset and configured.
 * Each test posts a form built from one template, then checks the result type, its model and the
 * ModelState messages. The template keeps every rule satisfied, so the only rules a test breaks
 * are those broken by the values it changes.
 */
using System;
using System.Web.Mvc;
using Dormerix.DependencyResolution;
using Dormerix.Web;
using Dormerix.Web.Controllers;
using Dormerix.Web.Models.Forms;
using Xunit;

namespace Dormerix.Tests
{
    /// <summary>
    /// Worksheets A and B through the WorkSheetController that the site's container builds, with
    /// the site's AutoMapper maps. In the "Database" collection, so no other test class configures
    /// AutoMapper at the same time.
    /// </summary>
    [Collection("Database")]
    public class WorkSheetControllerTests
    {
        private readonly WorkSheetController _controller;

        /// <summary>
        /// xUnit creates a new instance for each test, so this runs before every test. Reset comes
        /// before Configure, so each test maps with the site's configuration and nothing left over
        /// from an earlier test.
        /// </summary>
        public WorkSheetControllerTests()
        {
            AutoMapper.Mapper.Reset();
            AutoMapperConfiguration.Configure();
            _controller = DependencyRegistrar.Resolve<WorkSheetController>();
        }

        /// <summary>
        /// The amounts satisfy every rule: 200 + 300 equals the total of 500, and 450 is not
        /// negative. The children are taken as given, so the caller chooses which rows are filled.
        /// </summary>
        private static WorksheetForm Posted(params ChildForm[] children)
        {
            return new WorksheetForm
            {
                County = "Marion", CaseNumber = 12,
                Plaintiff = new PersonForm {Name = "Ann"}, Defendant = new PersonForm {Name = "Bob"},
                Family = new FamilyForm {Children = children},
                TotalChildSupportObligation = 500, CustodialParentChildSupportObligation = 200,
                NonCustodialParentChildSupportObligation = 300, GuidelineSupportAmount = 450
            };
        }

        /// <summary>
        /// This child has both a name and a birth date, which a row needs in order to count as a
        /// child (see the test that posts a name alone and a date alone). The instance is shared by
        /// every test, so tests must not change it.
        /// </summary>
        private static readonly ChildForm Named = new ChildForm {Name = "Cy", DOB = new DateTime(2005, 3, 1)};

        [Fact]
        public void Index_shows_the_Index_view()
        {
            // An empty view name means the action returned View() without naming a view, so MVC
            // finds the view by the action's name.
            Assert.Equal("", Assert.IsType<ViewResult>(_controller.Index()).ViewName);
        }

        [Fact]
        public void WorksheetA_and_B_show_a_blank_worksheet_with_parties_and_child_rows()
        {
            // Both GET actions must pass the same checks.
            foreach (var result in new[] {_controller.WorksheetA(), _controller.WorksheetB()})
            {
                var form = Assert.IsType<WorksheetForm>(Assert.IsType<ViewResult>(result).Model);
                Assert.NotNull(form.Plaintiff);
                Assert.NotNull(form.Defendant);
                Assert.Equal(6, form.Family.Children.Length);
                Assert.All(form.Family.Children, c => Assert.Null(c.Name));
            }
        }

        [Fact]
        public void WorksheetA_post_with_a_child_shows_the_remapped_worksheet()
        {
            // One filled row and one empty row are posted. The result is a remapped form, so the
            // asserts below find the named child first and the rows padded back out to six.
            var result = Assert.IsType<ViewResult>(_controller.WorksheetA(Posted(Named, new ChildForm())));
            var form = Assert.IsType<WorksheetForm>(result.Model);
            Assert.True(_controller.ModelState.IsValid);
            Assert.Equal(450, form.GuidelineSupportAmount);
            Assert.Equal("Cy", form.Family.Children[0].Name);
            Assert.Equal(new DateTime(2005, 3, 1), form.Family.Children[0].DOB);
            Assert.Equal(6, form.Family.Children.Length);
        }

        [Fact]
        public void WorksheetA_post_without_a_named_dated_child_asks_for_children()
        {
            // One row has only a name and the other only a date, so neither counts. The posted
            // object comes back unchanged, with the error stored under the "Child" key.
            var posted = Posted(new ChildForm {Name = "Cy"}, new ChildForm {DOB = DateTime.Today});
            var result = Assert.IsType<ViewResult>(_controller.WorksheetA(posted));
            Assert.Same(posted, result.Model);
            Assert.Equal("Children are required", _controller.ModelState["Child"].Errors[0].ErrorMessage);
        }

        [Fact]
        public void WorksheetA_post_breaking_rules_keys_each_message_by_its_field()
        {
            var posted = Posted(Named);
            // Two rules are broken at once. The amount of -1 is negative, and the parents'
            // obligations are 100 + 300 = 400 against a total of 500. Each message must be stored
            // under its own field's key.
            posted.GuidelineSupportAmount = -1;
            posted.CustodialParentChildSupportObligation = 100;
            var result = Assert.IsType<ViewResult>(_controller.WorksheetA(posted));
            Assert.Equal("WorksheetA", result.ViewName);
            Assert.Same(posted, result.Model);
            Assert.Equal("Guideline support amount must not be negative",
                _controller.ModelState["GuidelineSupportAmount"].Errors[0].ErrorMessage);
            Assert.Equal("The parents' obligations must add up to the total child support obligation",
                _controller.ModelState["TotalChildSupportObligation"].Errors[0].ErrorMessage);
        }

        [Fact]
        public void FormA_answers_the_family_as_json()
        {
            // On a valid post the JSON data is only the family, not the whole form.
            var family = Assert.IsType<FamilyForm>(_controller.FormA(Posted(Named)).Data);
            Assert.Equal("Cy", family.Children[0].Name);
        }

        [Fact]
        public void FormA_answers_the_form_with_its_errors_on_a_rule_violation()
        {
            var posted = Posted(Named);
            // 200 + 300 = 500 does not match the total of 600. FormA then answers with the whole
            // form, whose Errors list holds the rule messages.
            posted.TotalChildSupportObligation = 600;
            var form = Assert.IsType<WorksheetForm>(_controller.FormA(posted).Data);
            Assert.Equal(new[] {"The parents' obligations must add up to the total child support obligation"}, form.Errors);
        }
    }
}

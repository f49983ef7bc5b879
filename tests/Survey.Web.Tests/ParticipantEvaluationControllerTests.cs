/*
 * Drives the participant evaluation controller, resolved from the site's container, through whole
 * cases: creation, answering via Edit posts, submission, listing, summaries, display and deletion,
 * with checks on who may do each. A static Lazy Seed builds one survey on first use and shares it
 * across every test: a main evaluation, a follow-up evaluation, four criteria and their responses,
 * saved through the services. Run puts the request's user into the ambient HttpContext, resolves a
 * new controller and invokes the action. NewCase and Answer build on Run, and Stored and
 * StoredCase read results straight from the repositories. Each test uses its own case id, and
 * tests that list or count cases use their own evaluation, so shared data does not disturb their
 * counts.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using Survey.Core.Domain;
using Survey.Core.Domain.Model;
using Survey.DependencyResolution;
using Survey.Service;
using Survey.Web.Controllers;
using Survey.Web.Models.Forms;
using Xunit;

namespace Survey.Web.Tests
{
    /// <summary>
    /// Cases of participant evaluations through the controller that the site's container builds:
    /// a Local_User of jurisdiction Central ("lou") creates, answers and submits them; a
    /// ViewSurveysForAll user ("bea") lists, views and counts them. The survey: A1 a drop-down
    /// (required; R1 4 points, R2 hides A4, R3 starts the follow-up survey), A2 a whole number in
    /// 1..10 (required), A3 check columns worth 2, 3 and 5 in a section that must be completed
    /// first, A4 a text governed by A1 (required).
    /// </summary>
    [Collection("Site")]
    public class ParticipantEvaluationControllerTests
    {
        /// <summary>
        /// Jurisdiction id given to lou's profile and to every case. ViewSummaryOfSubmitted lists
        /// it under the name "Central".
        /// </summary>
        private static readonly Guid Central = new Guid("00000000-0000-0000-0000-000000000021");
        /// <summary>
        /// Built on first access and then shared by every test in the class. One test also adds
        /// criteria to its Criteria dictionary.
        /// </summary>
        private static readonly Lazy<Seed> Survey = new Lazy<Seed>(() => new Seed());

        public ParticipantEvaluationControllerTests()
        {
            SiteFixture.UseHttpContext(null);
            SiteFixture.CreateUser("lou", profile => { profile.FullName = "Lou Local"; profile.JurisdictionId = Central; });
            SiteFixture.CreateUser("bea", profile => profile.FullName = "Bea Boss");
        }

        private class Seed
        {
            public readonly Evaluation Evaluation = SiteFixture.NewEvaluation("PE-MAIN");
            public readonly Evaluation FollowUp = SiteFixture.NewEvaluation("PE-NEXT");
            /// <summary>
            /// Criteria by code; Answers looks each posted code up here to write its hidden fields.
            /// </summary>
            public readonly Dictionary<string, Criterion> Criteria = new Dictionary<string, Criterion>();
            public readonly Response R1, R2, R3;

            public Seed()
            {
                // The only criterion type with ForceCompletionBeforeContinuation set. It is given
                // to A3, which makes A3 the section that must be completed first.
                var required = new CriterionType { Code = "Required", EvaluationTypeId = new Guid("00000000-0000-0000-0000-000000000001"),
                    ForceCompletionBeforeContinuation = true, ModifiedDate = DateTime.Now };
                DependencyRegistrar.Resolve<ICriterionTypeService>().Save(required);
                // A1's SecondarySurvey points at FollowUp, which R3's RequiresAdditionalSurvey
                // opens on submission.
                var a1 = NewCriterion("A1", 1, "Dropdown", null, c => { c.IsRequired = true; c.SecondarySurvey = FollowUp.Id; });
                R1 = NewResponse(a1, "R1", 1, 4, r => { });
                // R2 has DisablesCriterion. A4 names A1 as its governor and R2's id as the
                // governing response, so choosing R2 hides A4.
                R2 = NewResponse(a1, "R2", 2, 2, r => r.DisablesCriterion = true);
                R3 = NewResponse(a1, "R3", 3, 0, r => r.RequiresAdditionalSurvey = true);
                // The bounds 1 and 10 produce the message "between 1 and 10" when 11 is posted.
                NewCriterion("A2", 2, "WholeNumber", null, c => { c.IsRequired = true; c.MinValue = 1; c.MaxValue = 10; });
                // The columns C1, C2 and C3 are worth 2, 3 and 5 points, so checking C1 and C3
                // scores 2 + 5 = 7.
                var a3 = NewCriterion("A3", 3, "Checkcolumns", required, c => { });
                NewResponse(a3, "C1", 1, 2, r => { });
                NewResponse(a3, "C2", 2, 3, r => { });
                NewResponse(a3, "C3", 3, 5, r => { });
                // GoverningResponse takes R2's id as a string, not a Guid.
                NewCriterion("A4", 4, "PlainText", null, c => { c.IsRequired = true; c.GovernedBy = "A1"; c.GoverningResponse = R2.Id.ToString(); });
            }

            /// <summary>
            /// Without a type, the criterion gets a fixed criterion type id. The response type is
            /// found by code among all response types, and First throws if that code does not
            /// exist.
            /// </summary>
            private Criterion NewCriterion(string code, int ordinal, string responseType, CriterionType type, Action<Criterion> set)
            {
                var criterion = new Criterion
                {
                    EvaluationId = Evaluation.Id, Code = code, Description = code + "?", Ordinal = ordinal, ModifiedDate = DateTime.Now,
                    CriterionTypeId = type == null ? new Guid("00000000-0000-0000-0000-000000000011") : type.Id,
                    ResponseTypeId = DependencyRegistrar.Resolve<IResponseTypeService>().GetAll().First(x => x.Code == responseType).Id
                };
                set(criterion);
                DependencyRegistrar.Resolve<ICriterionService>().Save(criterion);
                // Set only in memory and after the save, so that Answers can post the response
                // type's code without looking it up.
                criterion.ResponseType = new ResponseType { Code = responseType };
                Criteria[code] = criterion;
                return criterion;
            }

            /// <summary>
            /// Tuple is the response's position within its criterion (1 to 3 here), and Points is
            /// what choosing or checking it scores.
            /// </summary>
            private static Response NewResponse(Criterion criterion, string code, int tuple, int points, Action<Response> set)
            {
                var response = new Response { CriterionId = criterion.Id, Code = code, Tuple = tuple, Points = points, ModifiedDate = DateTime.Now };
                set(response);
                DependencyRegistrar.Resolve<IResponseService>().Save(response);
                return response;
            }
        }

        /// <summary>
        /// The controller reads its user when it is built, so the request's user comes first.
        /// </summary>
        private static ParticipantEvaluationController _controller;

        /// <summary>
        /// Passes the same user both to the ambient context and to Invoke. query carries extra
        /// query-string text such as "print=true". _controller is replaced on every call, so
        /// TempData belongs to the last Run.
        /// </summary>
        private static ActionResult Run(string user, string role, string action, string method = "GET", NameValueCollection form = null, string query = "")
        {
            SiteFixture.UseHttpContext(SiteFixture.User(user, role));
            _controller = DependencyRegistrar.Resolve<ParticipantEvaluationController>();
            return SiteFixture.Invoke(_controller, action, SiteFixture.User(user, role), method, form, query: query);
        }

        private static Guid NewCase(int caseId, Evaluation evaluation = null)
        {
            // The Create POST answers with the questionnaire view, whose model Id is the new
            // case's id.
            var result = (ViewResult)Run("lou", "Local_User", "Create", "POST", CaseFields(caseId, evaluation ?? Survey.Value.Evaluation));
            return ((ParticipantEvaluationForm)result.Model).Id;
        }

        private static NameValueCollection CaseFields(int caseId, Evaluation evaluation)
        {
            // Each call draws a new ParticipantId, and every case is a sample in jurisdiction
            // Central, entered by lou.
            return new NameValueCollection
            {
                { "EvaluationId", evaluation.Id.ToString() }, { "JurisdictionId", Central.ToString() }, { "ParticipantId", Guid.NewGuid().ToString() },
                { "CaseId", caseId.ToString() }, { "ParticipantName", "Pat" }, { "SupervisorName", "Lou Local" },
                { "CaseOpeningDate", new DateTime(2026, 3, 1).ToShortDateString() }, { "IsSample", "true" }
            };
        }

        /// <summary>
        /// The questionnaire's post as the Edit view writes it: per criterion (code, answer pairs,
        /// in this order) its hidden fields and the answer under the criterion's code.
        /// </summary>
        private static NameValueCollection Answers(Guid id, params string[] codesAndAnswers)
        {
            // The id and ParticipantEvaluationId fields carry the same case id. EvaluationId is
            // the main survey's id, which a test may overwrite for another evaluation.
            var form = new NameValueCollection
            {
                { "id", id.ToString() }, { "ParticipantEvaluationId", id.ToString() }, { "EvaluationId", Survey.Value.Evaluation.Id.ToString() }
            };
            // Takes the arguments two at a time; for example ("A2", "7") adds one criterion's
            // hidden fields and A2=7. Repeated keys such as "Code" collect one value per criterion
            // in NameValueCollection, in posting order, so the i-th values of each key belong to
            // the same criterion.
            for (int i = 0; i < codesAndAnswers.Length; i += 2)
            {
                var criterion = Survey.Value.Criteria[codesAndAnswers[i]];
                form.Add("Code", criterion.Code);
                form.Add("EvaluationCriterionId", criterion.Id.ToString());
                form.Add("ResponseTypeCode", criterion.ResponseType.Code);
                form.Add("ResponseTypeId", criterion.ResponseTypeId.ToString());
                form.Add("ParticipantResponseId", Guid.Empty.ToString());
                // Invariant culture writes the bounds with a period as the decimal separator,
                // whatever the thread's culture.
                form.Add("MinValue", criterion.MinValue.ToString(CultureInfo.InvariantCulture));
                form.Add("MaxValue", criterion.MaxValue.ToString(CultureInfo.InvariantCulture));
                form.Add("ValueType", "");
                form.Add("Response", "");
                form.Add("Explanation", "");
                // The answer itself goes under the criterion's own code as the key.
                form.Add(criterion.Code, codesAndAnswers[i + 1]);
            }
            return form;
        }

        private static RedirectToRouteResult Answer(Guid id, params string[] codesAndAnswers)
        {
            // Always answers as lou, and expects a redirect: back to Edit, or to
            // EvaluationComplete when the survey is done.
            return Assert.IsType<RedirectToRouteResult>(Run("lou", "Local_User", "Edit", "POST", Answers(id, codesAndAnswers)));
        }

        private static ParticipantResponse Stored(Guid id, string code)
        {
            // The query is materialized before Single, which throws unless exactly one stored
            // response exists for that case and code.
            return new ParticipantResponseRepository().GetIQueryableCollection().Where(x => x.ParticipantEvaluationId == id && x.CriterionCode == code).ToArray().Single();
        }

        private static ParticipantEvaluation StoredCase(Guid id)
        {
            // Delete_removes_the_case expects null here once the case is gone.
            return new ParticipantEvaluationRepository().GetById(id);
        }

        [Fact]
        public void Create_GET_offers_a_case_in_the_users_jurisdiction()
        {
            // The GET form comes prefilled from lou's profile (jurisdiction and full name), with a
            // fresh participant id.
            var model = (ParticipantEvaluationForm)Assert.IsType<ViewResult>(Run("lou", "Local_User", "Create")).Model;

            Assert.Equal(Central, model.JurisdictionId);
            Assert.Equal("Lou Local", model.SupervisorName);
            Assert.NotEqual(Guid.Empty, model.ParticipantId);
        }

        [Fact]
        public void Create_POST_saves_the_case_and_shows_its_questionnaire()
        {
            var result = Assert.IsType<ViewResult>(Run("lou", "Local_User", "Create", "POST", CaseFields(501, Survey.Value.Evaluation)));

            Assert.Equal("Edit", result.ViewName);
            var model = (ParticipantEvaluationForm)result.Model;
            // The questionnaire lists all four criteria in ordinal order.
            Assert.Equal(new[] { "A1", "A2", "A3", "A4" }, model.ParticipantResponseForm.Select(x => x.CriterionForm.Code));
            var stored = StoredCase(model.Id);
            Assert.Equal(501, stored.CaseId);
            Assert.Equal(Central, stored.Jurisdiction.Id);
            // The stored review period starts one year before today.
            Assert.Equal(DateTime.Today.AddYears(-1), stored.ReviewPeriodStart);
        }

        [Fact]
        public void Create_POST_in_another_jurisdiction_is_not_authorized()
        {
            // North is not lou's jurisdiction, so creating a case there gives the NotAuthorized
            // view.
            var north = new Jurisdiction { Code = "North", Description = "North office" };
            DependencyRegistrar.Resolve<IJurisdictionService>().Save(north);
            var fields = CaseFields(518, Survey.Value.Evaluation);
            fields["JurisdictionId"] = north.Id.ToString();

            Assert.Equal("NotAuthorized", Assert.IsType<ViewResult>(Run("lou", "Local_User", "Create", "POST", fields)).ViewName);
        }

        [Fact]
        public void Create_POST_without_a_case_id_or_a_valid_opening_date_shows_the_form_again()
        {
            // An empty CaseId and the unparsable date "soon" fail binding. The form comes back
            // under the default view name "" with errors on both fields.
            var fields = CaseFields(0, Survey.Value.Evaluation);
            fields["CaseId"] = "";
            fields["CaseOpeningDate"] = "soon";

            var result = Assert.IsType<ViewResult>(Run("lou", "Local_User", "Create", "POST", fields));

            Assert.Equal("", result.ViewName);
            Assert.False(result.ViewData.ModelState.IsValidField("CaseId"));
            Assert.False(result.ViewData.ModelState.IsValidField("CaseOpeningDate"));
        }

        [Fact]
        public void Edit_GET_builds_the_questionnaire_with_the_stored_answers()
        {
            var id = NewCase(502);
            Answer(id, "A2", "7");

            var model = (ParticipantEvaluationForm)Assert.IsType<ViewResult>(Run("lou", "Local_User", "Edit", "GET", new NameValueCollection { { "id", id.ToString() } })).Model;

            // QuestionCount is 3 although the survey has four criteria. The stored A2 answer comes
            // back as the text "7", with A2's bound of 10 and A3's three columns.
            Assert.Equal(3, model.QuestionCount);
            Assert.Equal("7", model.ParticipantResponseForm.Single(x => x.CriterionForm.Code == "A2").SubmittedResponseForm.TextualResponse);
            Assert.Equal(10m, model.ParticipantResponseForm.Single(x => x.CriterionForm.Code == "A2").CriterionForm.MaxValue);
            Assert.Equal(3, model.ParticipantResponseForm.Single(x => x.CriterionForm.Code == "A3").CriterionForm.Responses.Length);
        }

        [Fact]
        public void Edit_is_for_Local_User_a_viewer_may_print_and_a_viewers_post_goes_to_the_pages_role_check()
        {
            var id = NewCase(503);
            var fields = new NameValueCollection { { "id", id.ToString() } };

            // A viewer's GET is refused unless print=true is in the query. The viewer's POST is
            // redirected to Edit with the same id.
            Assert.Equal("NotAuthorized", Assert.IsType<ViewResult>(Run("bea", "ViewSurveysForAll", "Edit", "GET", fields)).ViewName);
            Assert.Equal("Edit", Assert.IsType<ViewResult>(Run("bea", "ViewSurveysForAll", "Edit", "GET", fields, "print=true")).ViewName);
            var result = Assert.IsType<RedirectToRouteResult>(Run("bea", "ViewSurveysForAll", "Edit", "POST", Answers(id, "A2", "5")));
            Assert.Equal("Edit", result.RouteValues["action"]);
            Assert.Equal(id, result.RouteValues["id"]);
        }

        [Fact]
        public void A_guid_answer_scores_the_points_of_its_response()
        {
            var id = NewCase(504);

            // Posting R1's id for A1 stores R1 as the response, its 4 points both as Points and as
            // IntegerResponse, and one completed response on the case.
            var result = Answer(id, "A1", Survey.Value.R1.Id.ToString());

            Assert.Equal("Edit", result.RouteValues["action"]);
            var stored = Stored(id, "A1");
            Assert.Equal(4, stored.Points);
            Assert.Equal(Survey.Value.R1.Id, stored.ResponseId);
            Assert.Equal(4, stored.IntegerResponse);
            Assert.Equal(1, StoredCase(id).CompletedResponses);
        }

        [Fact]
        public void Check_columns_add_the_points_of_the_columns_checked()
        {
            var id = NewCase(505);

            // "true,false,true" checks C1 and C3, so the points are 2 + 5 = 7, and the text is
            // stored as posted.
            Answer(id, "A3", "true,false,true");

            Assert.Equal(7, Stored(id, "A3").Points);
            Assert.Equal("true,false,true", Stored(id, "A3").TextualResponse);
        }

        [Fact]
        public void A_list_answer_takes_only_its_own_boxes_when_another_code_begins_with_its_code()
        {
            // Q10's code begins with "Q1". Both criteria go into the shared Criteria dictionary so
            // that Answers can build their fields.
            var evaluation = SiteFixture.NewEvaluation("PE-PREFIX");
            var id = NewCase(519, evaluation);
            foreach (var code in new[] { "Q1", "Q10" })
            {
                var type = code == "Q1" ? "FromList" : "PlainText";
                // Using the code length as the ordinal puts Q1 (2) before Q10 (3).
                var criterion = new Criterion { EvaluationId = evaluation.Id, Code = code, Ordinal = code.Length, ModifiedDate = DateTime.Now,
                    CriterionTypeId = new Guid("00000000-0000-0000-0000-000000000011"),
                    ResponseTypeId = DependencyRegistrar.Resolve<IResponseTypeService>().GetAll().First(x => x.Code == type).Id };
                DependencyRegistrar.Resolve<ICriterionService>().Save(criterion);
                criterion.ResponseType = new ResponseType { Code = type };
                Survey.Value.Criteria[code] = criterion;
            }
            // Q1's own field is left empty and its list box is posted as "Q1_0" = "X". The stored
            // text "X," must not take in Q10's "note".
            var form = Answers(id, "Q1", "", "Q10", "note");
            // The indexer setter replaces every value of the key, leaving only this evaluation's
            // id.
            form["EvaluationId"] = evaluation.Id.ToString();
            form.Add("Q1_0", "X");

            Run("lou", "Local_User", "Edit", "POST", form);

            Assert.Equal("X,", Stored(id, "Q1").TextualResponse);
        }

        [Fact]
        public void A_number_out_of_its_range_is_reported_and_the_page_comes_back()
        {
            var id = NewCase(506);

            // 11 is above A2's bound of 10, so the post returns to Edit with the message in
            // TempData["errors"].
            var result = Answer(id, "A1", Survey.Value.R1.Id.ToString(), "A2", "11", "A4", "because");

            Assert.Equal("Edit", result.RouteValues["action"]);
            Assert.Contains("Response for A2 must be between 1 and 10", (List<string>)_controller.TempData["errors"]);
        }

        [Fact]
        public void An_unchecked_row_of_the_section_to_complete_first_is_reported()
        {
            var id = NewCase(507);

            // All three columns of A3 are unchecked, which is reported as an error for the
            // required section.
            var result = Answer(id, "A3", "false,false,false", "A1", Survey.Value.R1.Id.ToString());

            Assert.Equal("Edit", result.RouteValues["action"]);
            Assert.Contains("A3 in the required section is not completed", (List<string>)_controller.TempData["errors"]);
        }

        [Fact]
        public void A_governed_question_hidden_by_its_answer_counts_as_answered_and_completes_the_survey()
        {
            var id = NewCase(508);

            // Choosing R2 hides A4, so its blank answer still counts. The survey completes with 3
            // completed responses (A1, A2 and the hidden A4) and redirects to EvaluationComplete.
            var result = Answer(id, "A1", Survey.Value.R2.Id.ToString(), "A2", "5", "A4", "");

            Assert.Equal("EvaluationComplete", result.RouteValues["action"]);
            Assert.True(Stored(id, "A4").IsCriterionBranchHidden);
            Assert.True(StoredCase(id).IsCompleted);
            Assert.Equal(3, StoredCase(id).CompletedResponses);
        }

        [Fact]
        public void EvaluationComplete_links_back_to_the_questionnaire()
        {
            var id = NewCase(509);

            // The model is the case, and url is the link back to the questionnaire.
            var result = Assert.IsType<ViewResult>(Run("lou", "Local_User", "EvaluationComplete", "GET", new NameValueCollection { { "id", id.ToString() } }));

            Assert.Equal(id, ((ParticipantEvaluationForm)result.Model).Id);
            Assert.Equal("http://localhost/Test", result.ViewData["url"]);
        }

        [Fact]
        public void SubmitSurvey_archives_the_answers_and_opens_the_follow_up_case_its_answer_asks_for()
        {
            var id = NewCase(510);
            // R3 asks for the follow-up survey and does not hide A4, so A4 is answered too.
            Answer(id, "A1", Survey.Value.R3.Id.ToString(), "A2", "5", "A4", "kin unavailable");

            // Submission is a GET that sets FinalSubmissionDate and stores one history row, for A1
            // with response code R3. It then opens a follow-up case on the FollowUp evaluation
            // with the same CaseId, shown in the Edit view.
            var result = Assert.IsType<ViewResult>(Run("lou", "Local_User", "SubmitSurvey", "GET", new NameValueCollection { { "id", id.ToString() } }));

            Assert.NotNull(StoredCase(id).FinalSubmissionDate);
            var history = new SurveyHistoricalRepository().GetIQueryableCollection().Where(x => x.ParticipantEvaluationId == id).ToArray();
            Assert.Equal(new[] { "A1:R3" }, history.Select(x => x.CriterionCode + ":" + x.ResponseCode));
            var followUp = (ParticipantEvaluationForm)result.Model;
            Assert.Equal("Edit", result.ViewName);
            Assert.Equal(Survey.Value.FollowUp.Id, StoredCase(followUp.Id).Evaluation.Id);
            Assert.Equal(510, StoredCase(followUp.Id).CaseId);
        }

        [Fact]
        public void SubmitSurvey_without_the_follow_up_answer_goes_to_the_submitted_cases()
        {
            var id = NewCase(511);
            Answer(id, "A1", Survey.Value.R1.Id.ToString());

            // R1 does not ask for a follow-up, so submitting redirects to ViewSubmittedSurveys.
            var result = Assert.IsType<RedirectToRouteResult>(Run("lou", "Local_User", "SubmitSurvey", "GET", new NameValueCollection { { "id", id.ToString() } }));

            Assert.Equal("ViewSubmittedSurveys", result.RouteValues["action"]);
        }

        [Fact]
        public void Index_lists_the_users_open_cases_of_the_evaluation_and_ViewSubmittedSurveys_the_submitted_ones()
        {
            // A separate evaluation keeps the filtered lists down to the two cases made here.
            // lou's Index shows only the open case, and bea's ViewSubmittedSurveys shows only the
            // submitted one.
            var evaluation = SiteFixture.NewEvaluation("PE-LIST");
            var open = NewCase(512, evaluation);
            var submitted = NewCase(513, evaluation);
            Run("lou", "Local_User", "SubmitSurvey", "GET", new NameValueCollection { { "id", submitted.ToString() } });
            var filter = new NameValueCollection { { "evaluationId", evaluation.Id.ToString() } };

            var index = (ParticipantEvaluationIndexForm)Assert.IsType<ViewResult>(Run("lou", "Local_User", "Index", "GET", filter)).Model;
            var all = (ParticipantEvaluationIndexForm)Assert.IsType<ViewResult>(Run("bea", "ViewSurveysForAll", "ViewSubmittedSurveys", "GET", filter)).Model;

            Assert.Equal(new[] { open }, index.ParticipantEvaluationForms.Select(x => x.Id));
            Assert.Equal(new[] { submitted }, all.ParticipantEvaluationForms.Select(x => x.Id));
        }

        [Fact]
        public void ViewSummaryOfSubmitted_counts_the_submitted_cases_by_jurisdiction_and_evaluation()
        {
            // PE-SUM is a separate evaluation, so its column counts exactly this one submitted
            // case.
            var evaluation = SiteFixture.NewEvaluation("PE-SUM");
            var id = NewCase(514, evaluation);
            Run("lou", "Local_User", "SubmitSurvey", "GET", new NameValueCollection { { "id", id.ToString() } });

            var result = Assert.IsType<ViewResult>(Run("bea", "ViewSurveysForAll", "ViewSummaryOfSubmitted"));

            var rows = (List<string[]>)result.ViewData["rows"];
            var links = (string[,])result.ViewData["links"];
            // rows[0] is the header row of evaluation codes, and the first cell of each later row
            // is a jurisdiction name.
            int column = Array.IndexOf(rows[0], "PE-SUM");
            int row = rows.FindIndex(x => x[0] == "Central");
            Assert.Equal("1", rows[row][column]);
            // links has no header row, so table row r lines up with links row r - 1. Column 0
            // holds the jurisdiction id and the evaluation's column holds its id.
            Assert.Equal(Central.ToString(), links[row - 1, 0]);
            Assert.Equal(evaluation.Id.ToString(), links[row - 1, column]);
            Assert.Equal("NotAuthorized", Assert.IsType<ViewResult>(Run("lou", "Local_User", "ViewSummaryOfSubmitted")).ViewName);
        }

        [Fact]
        public void Display_shows_a_case_to_its_evaluator_and_to_viewers_of_all_but_not_to_another_local_user()
        {
            var id = NewCase(515);
            var fields = new NameValueCollection { { "id", id.ToString() } };
            // lea shares lou's jurisdiction but did not create the case. The case's creator and
            // the viewer see it, and lea gets NotAuthorized.
            SiteFixture.CreateUser("lea", profile => profile.JurisdictionId = Central);

            Assert.Equal("Edit", Assert.IsType<ViewResult>(Run("lou", "Local_User", "Display", "GET", fields)).ViewName);
            Assert.Equal("Edit", Assert.IsType<ViewResult>(Run("bea", "ViewSurveysForAll", "Display", "GET", fields)).ViewName);
            Assert.Equal("NotAuthorized", Assert.IsType<ViewResult>(Run("lea", "Local_User", "Display", "GET", fields)).ViewName);
        }

        [Fact]
        public void Another_local_user_can_neither_edit_answer_nor_submit_a_case()
        {
            // lea's edit GET and submission are refused, and her POST only redirects to Edit. The
            // stored A1 answer stays R1, and the case stays unsubmitted.
            var id = NewCase(520);
            Answer(id, "A1", Survey.Value.R1.Id.ToString());
            var fields = new NameValueCollection { { "id", id.ToString() } };
            SiteFixture.CreateUser("lea", profile => profile.JurisdictionId = Central);

            Assert.Equal("NotAuthorized", Assert.IsType<ViewResult>(Run("lea", "Local_User", "Edit", "GET", fields)).ViewName);
            Assert.Equal("Edit", Assert.IsType<RedirectToRouteResult>(Run("lea", "Local_User", "Edit", "POST", Answers(id, "A1", Survey.Value.R2.Id.ToString()))).RouteValues["action"]);
            Assert.Equal("NotAuthorized", Assert.IsType<ViewResult>(Run("lea", "Local_User", "SubmitSurvey", "GET", fields)).ViewName);
            Assert.Equal(Survey.Value.R1.Id, Stored(id, "A1").ResponseId);
            Assert.Null(StoredCase(id).FinalSubmissionDate);
        }

        [Fact]
        public void EvaluationComplete_and_SubmitSuccess_send_an_anonymous_caller_to_log_on()
        {
            // The case is created as lou; the context is then cleared and the controller built
            // with no user, so both actions run anonymously and redirect.
            var fields = new NameValueCollection { { "id", NewCase(521).ToString() } };
            SiteFixture.UseHttpContext(null);
            var controller = DependencyRegistrar.Resolve<ParticipantEvaluationController>();

            Assert.IsType<RedirectResult>(SiteFixture.Invoke(controller, "EvaluationComplete", null, "GET", fields));
            Assert.IsType<RedirectResult>(SiteFixture.Invoke(controller, "SubmitSuccess", null, "GET", fields));
        }

        [Fact]
        public void SubmitSuccess_shows_the_case()
        {
            var id = NewCase(516);

            // SubmitSuccess shows the case, with its CaseId of 516, even for a case that was never
            // submitted.
            var result = Assert.IsType<ViewResult>(Run("lou", "Local_User", "SubmitSuccess", "GET", new NameValueCollection { { "id", id.ToString() } }));

            Assert.Equal(516, ((ParticipantEvaluationForm)result.Model).CaseId);
        }

        [Fact]
        public void Delete_removes_the_case_and_goes_back_to_the_list()
        {
            var id = NewCase(517);

            // Delete is a POST that redirects to Index, after which the repository no longer finds
            // the case.
            var result = Assert.IsType<RedirectToRouteResult>(Run("lou", "Local_User", "Delete", "POST", new NameValueCollection { { "id", id.ToString() } }));

            Assert.Equal("Index", result.RouteValues["action"]);
            Assert.Null(StoredCase(id));
        }
    }
}

/*
 * Tests the survey services, wired by hand in the same chain the container builds. Criteria use
 * the response service, criterion types use criteria, evaluations use criterion types, and
 * participant evaluations combine evaluations, history and participant responses. Before each test
 * the constructor empties the tables the tests write to, then gives the thread a request with an
 * empty cache. Several tests read a list, change rows, then read again, to show that the cached
 * reads follow the saves and deletes.
 */
using System;
using System.Linq;
using Survey.Core.Domain;
using Survey.Core.Domain.Model;
using Survey.Service;
using Xunit;

namespace Survey.Tests
{
    /// <summary>
    /// The services as the container joins them, over the repositories and a database made from
    /// Survey.sql (its seed rows: evaluation type ...01, criterion type ...11, jurisdiction ...21).
    /// </summary>
    [Collection("Database")]
    public class SurveyServiceTests
    {
        private static readonly Guid EvaluationTypeId = new Guid("00000000-0000-0000-0000-000000000001");
        private static readonly Guid GeneralTypeId = new Guid("00000000-0000-0000-0000-000000000011");
        private static readonly Guid CentralId = new Guid("00000000-0000-0000-0000-000000000021");

        /// <summary>
        /// The criterion service is built on this same response service, so a delete made here has
        /// to show up in criteria read through _criteria.
        /// </summary>
        private readonly ResponseService _responses = new ResponseService(new ResponseRepository());
        private readonly CriterionService _criteria;
        private readonly CriterionTypeService _criterionTypes;
        private readonly EvaluationService _evaluations;
        private readonly ParticipantEvaluationService _cases;

        public SurveyServiceTests(DatabaseFixture database)
        {
            // Only rows written by tests are removed. The seeded type and jurisdiction rows stay,
            // so the fixed ids above remain valid.
            foreach (var table in new[] { "Evaluation", "Criterion", "Response", "ParticipantEvaluation", "UserJurisdiction" })
                database.Clear(table);
            DatabaseFixture.UseHttpContext();
            _criteria = new CriterionService(new CriterionRepository(), _responses);
            _criterionTypes = new CriterionTypeService(new CriterionTypeRepository(), _criteria);
            _evaluations = new EvaluationService(new EvaluationRepository(), _criterionTypes);
            _cases = new ParticipantEvaluationService(new ParticipantEvaluationRepository(), _evaluations,
                new SurveyHistoricalService(new SurveyHistoricalRepository()),
                new ParticipantResponseService(new ParticipantResponseRepository(), _criteria));
        }

        /// <summary>
        /// Save assigns evaluation.Id, which the criterion and case helpers then use.
        /// </summary>
        private Evaluation SaveEvaluation(string code)
        {
            var evaluation = new Evaluation { Code = code, EvaluationTypeId = EvaluationTypeId, ModifiedDate = DateTime.Now, ModifiedBy = "test" };
            _evaluations.Save(evaluation);
            return evaluation;
        }

        private Criterion SaveCriterion(Evaluation evaluation, string code, int ordinal, Guid criterionTypeId)
        {
            var criterion = new Criterion
            {
                Code = code, Description = code + "?", Ordinal = ordinal, EvaluationId = evaluation.Id, CriterionTypeId = criterionTypeId,
                ResponseTypeId = new ResponseTypeService(new ResponseTypeRepository()).GetByKey("Dropdown").Id, ModifiedDate = DateTime.Now
            };
            _criteria.Save(criterion);
            return criterion;
        }

        private Response SaveResponse(Criterion criterion, string code, int tuple)
        {
            // Points is set equal to the tuple. The tuple is the value that orders the responses.
            var response = new Response { CriterionId = criterion.Id, Code = code, Tuple = tuple, Points = tuple, ModifiedBy = "test" };
            _responses.Save(response);
            return response;
        }

        /// <summary>
        /// ModifiedDate uses caseId as the day of the month, so case 2 (March 2) is newer than case
        /// 1 (March 1). This gives the newest-first order a known answer.
        /// </summary>
        private ParticipantEvaluation NewCase(Evaluation evaluation, Guid evaluatorId, int caseId)
        {
            return new ParticipantEvaluation
            {
                Evaluation = evaluation, Jurisdiction = new Jurisdiction { Id = CentralId }, EvaluatorId = evaluatorId,
                ParticipantId = Guid.NewGuid(), ParticipantName = "Pat", CaseId = caseId, CaseOpeningDate = new DateTime(2010, 3, 1),
                ReviewPeriodStart = new DateTime(2009, 3, 1), ReviewPeriodEnd = new DateTime(2010, 3, 1),
                ModifiedDate = new DateTime(2010, 3, caseId), ModifiedBy = "test"
            };
        }

        [Fact]
        public void Criteria_of_an_evaluation_come_with_their_types_and_responses_in_tuple_order()
        {
            var evaluation = SaveEvaluation("E1");
            // E2 has no criteria, so the single criterion found below proves the list is filtered
            // by evaluation.
            SaveEvaluation("E2");
            var criterion = SaveCriterion(evaluation, "Q1", 1, GeneralTypeId);
            // B is saved before A, so the A, B order asserted below has to come from Tuple rather
            // than from the order of insertion.
            SaveResponse(criterion, "B", 2);
            SaveResponse(criterion, "A", 1);

            var found = Assert.Single(_criteria.GetAllForEvaluation(evaluation));
            Assert.Equal("General", found.CriterionType.Code);
            Assert.Equal("Dropdown", found.ResponseType.Code);
            Assert.Equal(new[] { "A", "B" }, found.Responses.Select(x => x.Code));
            Assert.Equal("Q1", _criteria.GetByKey("Q1").Code);
        }

        [Fact]
        public void Response_changes_are_seen_through_the_cached_criteria()
        {
            var criterion = SaveCriterion(SaveEvaluation("E1"), "Q1", 1, GeneralTypeId);
            var response = SaveResponse(criterion, "A", 1);
            // This first read fills the cache. The second read, after the delete, must not return
            // the stale response.
            Assert.Single(_criteria.GetById(criterion.Id).Responses);

            _responses.Delete(response);
            Assert.Empty(_criteria.GetById(criterion.Id).Responses);
            Assert.Null(_responses.GetResponse(response.Id));
        }

        [Fact]
        public void Distinct_criterion_types_drop_only_neighbouring_repeats()
        {
            var other = new CriterionType { Code = "Other", EvaluationTypeId = EvaluationTypeId, ModifiedDate = DateTime.Now };
            _criterionTypes.Save(other);
            var evaluation = SaveEvaluation("E1");
            // Sorted by ordinal the types read General (Q1), General (Q2), Other (Q3), General
            // (Q4). Merging only neighbouring repeats gives General, Other, General.
            SaveCriterion(evaluation, "Q3", 3, other.Id);
            SaveCriterion(evaluation, "Q1", 1, GeneralTypeId);
            SaveCriterion(evaluation, "Q4", 4, GeneralTypeId);
            SaveCriterion(evaluation, "Q2", 2, GeneralTypeId);

            var types = _criterionTypes.GetDistinctForEvaluation(evaluation);

            Assert.Equal(new[] { "General", "Other", "General" }, types.Select(x => x.Code));
        }

        [Fact]
        public void Evaluations_carry_their_criterion_types_and_are_found_by_type_and_code()
        {
            var evaluation = SaveEvaluation("E1");
            SaveCriterion(evaluation, "Q1", 1, GeneralTypeId);

            var found = Assert.Single(_evaluations.GetAllForEvaluationType(new EvaluationType { Id = EvaluationTypeId }));
            Assert.Equal("General", Assert.Single(found.EvaluationCriterionTypes).Code);
            Assert.Equal(evaluation.Id, _evaluations.GetByKey("E1").Id);
            // An evaluation type id that nothing uses gives an empty list, not an error.
            Assert.Empty(_evaluations.GetAllForEvaluationType(new EvaluationType { Id = Guid.NewGuid() }));
        }

        [Fact]
        public void Cases_are_listed_newest_first_and_an_empty_id_filters_nothing()
        {
            var evaluator = Guid.NewGuid();
            _cases.Save(NewCase(SaveEvaluation("E1"), evaluator, 1));
            _cases.Save(NewCase(SaveEvaluation("E2"), evaluator, 2));

            // Guid.Empty as the evaluation id applies no evaluation filter, so both cases come
            // back, newest first: 2 and then 1.
            Assert.Equal(new[] { 2, 1 }, _cases.GetParticipantEvaluations(evaluator, new Evaluation { Id = Guid.Empty }).Select(x => x.CaseId));
            // With both ids empty, neither the jurisdiction nor the evaluation filters anything
            // out.
            Assert.Equal(2, _cases.GetAll(new Jurisdiction { Id = Guid.Empty }, new Evaluation { Id = Guid.Empty }).Length);
        }

        [Fact]
        public void User_jurisdiction_links_saved_or_deleted_are_seen_through_the_cached_list()
        {
            var links = new UserJurisdictionService(new UserJurisdictionRepository());
            // Reading the empty list first fills the cache. The reads after the save and the
            // delete must still show the change.
            Assert.Empty(links.GetAll());

            var link = new UserJurisdiction { UserId = Guid.NewGuid(), JurisdictionId = CentralId };
            links.Save(link);
            Assert.Equal(link.Id, Assert.Single(links.GetAll()).Id);

            links.Delete(link);
            Assert.Empty(links.GetAll());
            Assert.Null(links.GetUserJurisdiction(link.Id));
        }
    }
}

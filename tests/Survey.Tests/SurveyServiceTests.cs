using System;
using System.Collections.Generic;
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

        private readonly ResponseService _responses = new ResponseService(new ResponseRepository());
        private readonly CriterionService _criteria;
        private readonly CriterionTypeService _criterionTypes;
        private readonly EvaluationService _evaluations;
        private readonly ParticipantResponseService _participantResponses;
        private readonly ParticipantEvaluationService _cases;

        public SurveyServiceTests(DatabaseFixture database)
        {
            foreach (var table in new[] { "Evaluation", "Criterion", "Response", "ParticipantEvaluation", "ParticipantResponse", "SurveyHistorical" })
                database.Clear(table);
            database.Clear("CriterionType WHERE Code <> 'General'");
            DatabaseFixture.UseHttpContext();
            _criteria = new CriterionService(new CriterionRepository(), _responses);
            _criterionTypes = new CriterionTypeService(new CriterionTypeRepository(), _criteria);
            _evaluations = new EvaluationService(new EvaluationRepository(), _criterionTypes);
            _participantResponses = new ParticipantResponseService(new ParticipantResponseRepository(), _criteria);
            _cases = new ParticipantEvaluationService(new ParticipantEvaluationRepository(), _evaluations,
                new SurveyHistoricalService(new SurveyHistoricalRepository()), _participantResponses);
        }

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
            var response = new Response { CriterionId = criterion.Id, Code = code, Tuple = tuple, Points = tuple, ModifiedBy = "test" };
            _responses.Save(response);
            return response;
        }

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
            SaveEvaluation("E2");
            var criterion = SaveCriterion(evaluation, "Q1", 1, GeneralTypeId);
            SaveResponse(criterion, "B", 2);
            SaveResponse(criterion, "A", 1);

            var found = Assert.Single(_criteria.GetAllForEvaluation(evaluation));
            Assert.Equal("General", found.CriterionType.Code);
            Assert.Equal("Dropdown", found.ResponseType.Code);
            Assert.Equal(new[] { "A", "B" }, found.Responses.Select(x => x.Code));
            Assert.Null(_criteria.GetCriterion(criterion.Id).Responses);
            Assert.Equal("Q1", _criteria.GetByKey("Q1").Code);
        }

        [Fact]
        public void Saving_an_existing_criterion_updates_it_and_delete_removes_it()
        {
            var criterion = SaveCriterion(SaveEvaluation("E1"), "Q1", 1, GeneralTypeId);
            var id = criterion.Id;
            criterion.Description = "Changed";
            _criteria.Save(criterion);
            Assert.Equal(id, criterion.Id);
            Assert.Equal("Changed", _criteria.GetById(id).Description);

            _criteria.Delete(criterion);
            Assert.Null(_criteria.GetById(id));
        }

        [Fact]
        public void Response_changes_are_seen_through_the_cached_criteria()
        {
            var criterion = SaveCriterion(SaveEvaluation("E1"), "Q1", 1, GeneralTypeId);
            var response = SaveResponse(criterion, "A", 1);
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
            Assert.Empty(_evaluations.GetAllForEvaluationType(new EvaluationType { Id = Guid.NewGuid() }));
        }

        [Fact]
        public void A_case_is_saved_with_its_answers_and_listed_for_its_evaluator_newest_first()
        {
            var evaluation = SaveEvaluation("E1");
            var other = SaveEvaluation("E2");
            var criterion = SaveCriterion(evaluation, "Q1", 1, GeneralTypeId);
            var evaluator = Guid.NewGuid();
            var first = NewCase(evaluation, evaluator, 1);
            first.ParticipantResponses = new List<ParticipantResponse>
            {
                new ParticipantResponse { CriterionId = criterion.Id, CriterionCode = "Q1", ResponseTypeId = criterion.ResponseTypeId, IsAnswered = true, TextualResponse = "yes" }
            };
            _cases.Save(first);
            _cases.Save(NewCase(evaluation, evaluator, 2));
            _cases.Save(NewCase(other, evaluator, 3));
            _cases.Save(NewCase(evaluation, Guid.NewGuid(), 4));

            Assert.NotEqual(Guid.Empty, first.Id);
            Assert.Equal(new[] { 2, 1 }, _cases.GetParticipantEvaluations(evaluator, evaluation).Select(x => x.CaseId));
            Assert.Equal(new[] { 3, 2, 1 }, _cases.GetParticipantEvaluations(evaluator).Select(x => x.CaseId));
            Assert.Equal(3, _cases.GetAll(new Jurisdiction { Id = CentralId }, evaluation).Length);
            Assert.Equal(4, _cases.GetAll(new Jurisdiction { Id = Guid.Empty }, new Evaluation { Id = Guid.Empty }).Length);
            Assert.Empty(_cases.GetAll(new Jurisdiction { Id = Guid.NewGuid() }, evaluation));
            var stored = _cases.GetByKey("1");
            Assert.Equal("Central", stored.Jurisdiction.Code);
            Assert.Equal("E1", _cases.GetById(first.Id).Evaluation.Code);

            var answer = Assert.Single(_participantResponses.GetParticipantEvaluationResponses(stored));
            Assert.Equal("yes", answer.TextualResponse);
            Assert.Equal(first.Id, answer.ParticipantEvaluationId);
            Assert.Equal("Q1", answer.Criterion.Code);
        }

        [Fact]
        public void Submitting_a_case_archives_its_chosen_responses()
        {
            var evaluation = SaveEvaluation("E1");
            var chosen = SaveCriterion(evaluation, "Q1", 1, GeneralTypeId);
            var unanswered = SaveCriterion(evaluation, "Q2", 2, GeneralTypeId);
            var response = SaveResponse(chosen, "A", 1);
            var saved = NewCase(evaluation, Guid.NewGuid(), 1);
            saved.ParticipantResponses = new List<ParticipantResponse>
            {
                new ParticipantResponse { CriterionId = chosen.Id, ResponseId = response.Id, ResponseTypeId = chosen.ResponseTypeId, IsAnswered = true },
                new ParticipantResponse { CriterionId = unanswered.Id, ResponseTypeId = unanswered.ResponseTypeId }
            };
            _cases.Save(saved);
            var historical = new SurveyHistoricalRepository();
            Assert.Empty(historical.GetAll());

            var submitted = _cases.GetById(saved.Id);
            submitted.FinalSubmissionDate = DateTime.Now;
            _cases.Save(submitted);

            Assert.True(_cases.GetById(saved.Id).FinalSubmissionDate.HasValue);
            var record = Assert.Single(historical.GetAll());
            Assert.Equal("Q1", record.CriterionCode);
            Assert.Equal("Q1?", record.CriterionDescription);
            Assert.Equal("A", record.ResponseCode);
            Assert.Equal(response.Id, record.ResponseId);
            Assert.Equal(saved.Id, record.ParticipantEvaluationId);
        }

        [Fact]
        public void Deleting_a_case_removes_it()
        {
            var saved = NewCase(SaveEvaluation("E1"), Guid.NewGuid(), 1);
            _cases.Save(saved);
            Assert.Single(_cases.GetAll());

            _cases.Delete(saved);
            Assert.Empty(_cases.GetAll());
        }

        [Fact]
        public void Seeded_jurisdiction_is_found_by_id_and_code()
        {
            var jurisdictions = new JurisdictionService(new JurisdictionRepository());
            Assert.Equal("Central", jurisdictions.GetById(CentralId).Code);
            Assert.Equal(CentralId, jurisdictions.GetByKey("Central").Id);
        }
    }
}

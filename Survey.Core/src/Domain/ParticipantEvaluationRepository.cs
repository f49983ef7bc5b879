/*
 * Reads and writes participant evaluations through LINQ to SQL, turning the flat table row into a
 * model that nests its Evaluation and Jurisdiction. Reads join the row to both referenced tables,
 * while writes keep only their ids. Save stores the evaluation first and then passes each answer
 * it carries to a ParticipantResponseRepository built on the same context, so both repositories
 * work through one data context. GetByKey finds a case by the text of its case number.
 */
using System.Linq;
using Survey.Core.Domain.Model;
using Survey.Core.Repository;
using Entity = Survey.Core.T4.ParticipantEvaluation;

namespace Survey.Core.Domain
{
    /// <summary>
    /// Participant evaluations with their Evaluation and Jurisdiction; ParticipantResponses are
    /// left null, and saved with the evaluation when it carries them.
    /// </summary>
    public class ParticipantEvaluationRepository : LinqRepository<ParticipantEvaluation, Entity>, IParticipantEvaluationRepository
    {
        public ParticipantEvaluationRepository()
        {
        }

        /// <summary>
        /// Pass a shared context when this repository's saves must go through the same context as
        /// other repositories.
        /// </summary>
        public ParticipantEvaluationRepository(SqlDataContext context) : base(context)
        {
        }

        protected override IQueryable<ParticipantEvaluation> Project(IQueryable<Entity> entities)
        {
            // These are inner joins, so a row whose EvaluationId or JurisdictionId has no matching
            // Evaluation or Jurisdiction row is left out of every result rather than returned with
            // null parts.
            return from e in entities
                   join v in _context.Evaluations on e.EvaluationId equals v.Id
                   join j in _context.Jurisdictions on e.JurisdictionId equals j.Id
                   select new ParticipantEvaluation
                   {
                       Id = e.Id,
                       Evaluation = new Evaluation
                       {
                           Id = v.Id,
                           Code = v.Code,
                           Description = v.Description,
                           EvaluationTypeId = v.EvaluationTypeId,
                           IsEditable = v.IsEditable,
                           Release = v.Release,
                           Version = v.Version,
                           ReplacesEvaluationId = v.ReplacesEvaluationId,
                           ModifiedDate = v.ModifiedDate,
                           ModifiedBy = v.ModifiedBy
                       },
                       Jurisdiction = new Jurisdiction { Id = j.Id, Code = j.Code, Description = j.Description, IsReadOnly = j.IsReadOnly },
                       EvaluatorId = e.EvaluatorId,
                       ParticipantId = e.ParticipantId,
                       ParticipantName = e.ParticipantName,
                       SupervisorName = e.SupervisorName,
                       CaseId = e.CaseId,
                       CaseOpeningDate = e.CaseOpeningDate,
                       ReviewPeriodStart = e.ReviewPeriodStart,
                       ReviewPeriodEnd = e.ReviewPeriodEnd,
                       FinalSubmissionDate = e.FinalSubmissionDate,
                       IsSample = e.IsSample,
                       CompletedResponses = e.CompletedResponses,
                       IsCompleted = e.IsCompleted,
                       ModifiedDate = e.ModifiedDate,
                       ModifiedBy = e.ModifiedBy
                   };
        }

        protected override void Sync(Entity entity, ParticipantEvaluation model)
        {
            // Only the ids of the nested objects are stored. Evaluation and Jurisdiction must
            // therefore not be null, and edits to their other fields are not written by this save.
            entity.EvaluationId = model.Evaluation.Id;
            entity.JurisdictionId = model.Jurisdiction.Id;
            entity.EvaluatorId = model.EvaluatorId;
            entity.ParticipantId = model.ParticipantId;
            entity.ParticipantName = model.ParticipantName;
            entity.SupervisorName = model.SupervisorName;
            entity.CaseId = model.CaseId;
            entity.CaseOpeningDate = model.CaseOpeningDate;
            entity.ReviewPeriodStart = model.ReviewPeriodStart;
            entity.ReviewPeriodEnd = model.ReviewPeriodEnd;
            entity.FinalSubmissionDate = model.FinalSubmissionDate;
            entity.IsSample = model.IsSample;
            entity.CompletedResponses = model.CompletedResponses;
            entity.IsCompleted = model.IsCompleted;
            entity.ModifiedDate = model.ModifiedDate;
            entity.ModifiedBy = model.ModifiedBy;
        }

        /// <summary>
        /// Saves the evaluation, then each answer it carries, as answers of this evaluation.
        /// </summary>
        public override void Save(ParticipantEvaluation model)
        {
            base.Save(model);
            if (model == null || model.ParticipantResponses == null)
                return;
            // The answer repository is given this repository's context, so its saves go through
            // the same data context as the evaluation's.
            var responses = new ParticipantResponseRepository(_context);
            foreach (var response in model.ParticipantResponses)
            {
                // Each answer is stamped with model.Id as it stands after base.Save, replacing any
                // id it carried, so it is stored as an answer of this evaluation.
                response.ParticipantEvaluationId = model.Id;
                responses.Save(response);
            }
        }

        /// <summary>
        /// The key is the case id's text.
        /// </summary>
        public override ParticipantEvaluation GetByKey(string key)
        {
            // The case number is compared as text, so key "42" finds CaseId 42 but "042" finds
            // nothing. With no match the result is null.
            return GetIQueryableCollection().Where(x => x.CaseId.ToString() == key).FirstOrDefault();
        }
    }
}

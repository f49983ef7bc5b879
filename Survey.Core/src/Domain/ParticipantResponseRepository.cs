/*
 * Reads and writes participant answers through LINQ to SQL, mapping each row field for field to a
 * ParticipantResponse and back. An answer has separate textual, decimal, boolean and integer
 * columns beside ResponseTypeId, and all of them are copied both ways whatever the response type.
 * ParticipantEvaluationRepository.Save creates one of these on its own context to store the
 * answers an evaluation carries.
 */
using System;
using System.Linq;
using Survey.Core.Domain.Model;
using Survey.Core.Repository;
using Entity = Survey.Core.T4.ParticipantResponse;

namespace Survey.Core.Domain
{
    public class ParticipantResponseRepository : LinqRepository<ParticipantResponse, Entity>, IParticipantResponseRepository
    {
        public ParticipantResponseRepository()
        {
        }

        public ParticipantResponseRepository(SqlDataContext context) : base(context)
        {
        }

        protected override IQueryable<ParticipantResponse> Project(IQueryable<Entity> entities)
        {
            // ModifiedBy is mapped but no modified date is, so none is read or written here.
            return entities.Select(e => new ParticipantResponse
            {
                Id = e.Id,
                ParticipantEvaluationId = e.ParticipantEvaluationId,
                CriterionId = e.CriterionId,
                CriterionCode = e.CriterionCode,
                ResponseId = e.ResponseId,
                ResponseTypeId = e.ResponseTypeId,
                Points = e.Points,
                IsAnswered = e.IsAnswered,
                IsCriterionBranchHidden = e.IsCriterionBranchHidden,
                Explanation = e.Explanation,
                TextualResponse = e.TextualResponse,
                DecimalResponse = e.DecimalResponse,
                BooleanResponse = e.BooleanResponse,
                IntegerResponse = e.IntegerResponse,
                ModifiedBy = e.ModifiedBy
            });
        }

        protected override void Sync(Entity entity, ParticipantResponse model)
        {
            // Id is never copied onto the row, so the row's key stays as it is.
            entity.ParticipantEvaluationId = model.ParticipantEvaluationId;
            entity.CriterionId = model.CriterionId;
            entity.CriterionCode = model.CriterionCode;
            entity.ResponseId = model.ResponseId;
            entity.ResponseTypeId = model.ResponseTypeId;
            entity.Points = model.Points;
            entity.IsAnswered = model.IsAnswered;
            entity.IsCriterionBranchHidden = model.IsCriterionBranchHidden;
            entity.Explanation = model.Explanation;
            entity.TextualResponse = model.TextualResponse;
            entity.DecimalResponse = model.DecimalResponse;
            entity.BooleanResponse = model.BooleanResponse;
            entity.IntegerResponse = model.IntegerResponse;
            entity.ModifiedBy = model.ModifiedBy;
        }

        /// <summary>
        /// Saves each response of the array.
        /// </summary>
        public void Save(ParticipantResponse[] responses)
        {
            // Responses are saved one at a time in array order. A null array throws before any is
            // saved, and a null element is passed on to the single-item Save.
            foreach (var item in responses)
                Save(item);
        }

        public ParticipantResponse GetParticipantResponse(Guid id)
        {
            // Same as GetById.
            return GetById(id);
        }
    }
}

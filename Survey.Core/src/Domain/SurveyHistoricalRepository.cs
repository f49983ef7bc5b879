/*
 * Stores and reads archived answers of submitted cases through LINQ to SQL, copying each field
 * between row and model. The record holds its own copies of the criterion's code and description
 * and of the response code, so reading it returns those values as they were saved.
 */
using System;
using System.Linq;
using Survey.Core.Domain.Model;
using Survey.Core.Repository;
using Entity = Survey.Core.T4.SurveyHistorical;

namespace Survey.Core.Domain
{
    public class SurveyHistoricalRepository : LinqRepository<SurveyHistorical, Entity>, ISurveyHistoricalRepository
    {
        public SurveyHistoricalRepository()
        {
        }

        public SurveyHistoricalRepository(SqlDataContext context) : base(context)
        {
        }

        protected override IQueryable<SurveyHistorical> Project(IQueryable<Entity> entities)
        {
            // Ordinal is copied as stored; nothing here sorts by it.
            return entities.Select(e => new SurveyHistorical
            {
                Id = e.Id,
                ParticipantEvaluationId = e.ParticipantEvaluationId,
                CriterionId = e.CriterionId,
                CriterionCode = e.CriterionCode,
                CriterionDescription = e.CriterionDescription,
                Ordinal = e.Ordinal,
                ResponseId = e.ResponseId,
                ResponseCode = e.ResponseCode
            });
        }

        protected override void Sync(Entity entity, SurveyHistorical model)
        {
            // No modified date or user is mapped for these records, and Id is not copied.
            entity.ParticipantEvaluationId = model.ParticipantEvaluationId;
            entity.CriterionId = model.CriterionId;
            entity.CriterionCode = model.CriterionCode;
            entity.CriterionDescription = model.CriterionDescription;
            entity.Ordinal = model.Ordinal;
            entity.ResponseId = model.ResponseId;
            entity.ResponseCode = model.ResponseCode;
        }

        /// <summary>
        /// Saves each record of the list.
        /// </summary>
        public void Save(System.Collections.Generic.List<SurveyHistorical> records)
        {
            // Records are saved one at a time in list order; a null list throws before any is
            // saved.
            foreach (var item in records)
                Save(item);
        }

        public SurveyHistorical GetSurveyHistorical(Guid id)
        {
            // Same as GetById.
            return GetById(id);
        }
    }
}

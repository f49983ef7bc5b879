/*
 * Maps evaluations between their LINQ to SQL rows and the Evaluation model for LinqRepository, and
 * looks them up by Code.
 */
using System;
using System.Linq;
using Survey.Core.Domain.Model;
using Survey.Core.Repository;
using Entity = Survey.Core.T4.Evaluation;

namespace Survey.Core.Domain
{
    public class EvaluationRepository : LinqRepository<Evaluation, Entity>, IEvaluationRepository
    {
        public EvaluationRepository()
        {
        }

        public EvaluationRepository(SqlDataContext context) : base(context)
        {
        }

        protected override IQueryable<Evaluation> Project(IQueryable<Entity> entities)
        {
            // Only scalar columns are projected, so EvaluationType and EvaluationCriterionTypes
            // stay null on every model read here.
            return entities.Select(e => new Evaluation
            {
                Id = e.Id,
                Code = e.Code,
                Description = e.Description,
                EvaluationTypeId = e.EvaluationTypeId,
                IsEditable = e.IsEditable,
                Release = e.Release,
                Version = e.Version,
                ReplacesEvaluationId = e.ReplacesEvaluationId,
                ModifiedDate = e.ModifiedDate,
                ModifiedBy = e.ModifiedBy
            });
        }

        /// <summary>
        /// Writes EvaluationTypeId but never the nested EvaluationType. Id is not copied because
        /// Save locates the row by it and reads it back.
        /// </summary>
        protected override void Sync(Entity entity, Evaluation model)
        {
            entity.Code = model.Code;
            entity.Description = model.Description;
            entity.EvaluationTypeId = model.EvaluationTypeId;
            entity.IsEditable = model.IsEditable;
            entity.Release = model.Release;
            entity.Version = model.Version;
            entity.ReplacesEvaluationId = model.ReplacesEvaluationId;
            // Audit fields are stored as given; Save does not stamp them.
            entity.ModifiedDate = model.ModifiedDate;
            entity.ModifiedBy = model.ModifiedBy;
        }

        public override Evaluation GetByKey(string key)
        {
            // The key is Code, not the id text the base class parses; no match gives null.
            return GetIQueryableCollection().Where(x => x.Code == key).FirstOrDefault();
        }
    }
}

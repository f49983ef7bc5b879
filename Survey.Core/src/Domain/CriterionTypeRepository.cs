/*
 * Maps criterion types between their LINQ to SQL rows and the CriterionType model for
 * LinqRepository, one column to one property, and looks them up by Code.
 */
using System;
using System.Linq;
using Survey.Core.Domain.Model;
using Survey.Core.Repository;
using Entity = Survey.Core.T4.CriterionType;

namespace Survey.Core.Domain
{
    public class CriterionTypeRepository : LinqRepository<CriterionType, Entity>, ICriterionTypeRepository
    {
        public CriterionTypeRepository()
        {
        }

        public CriterionTypeRepository(SqlDataContext context) : base(context)
        {
        }

        protected override IQueryable<CriterionType> Project(IQueryable<Entity> entities)
        {
            return entities.Select(e => new CriterionType
            {
                Id = e.Id,
                Code = e.Code,
                Description = e.Description,
                EvaluationTypeId = e.EvaluationTypeId,
                ForceCompletionBeforeContinuation = e.ForceCompletionBeforeContinuation,
                ModifiedDate = e.ModifiedDate,
                ModifiedBy = e.ModifiedBy
            });
        }

        /// <summary>
        /// Id is left alone because Save finds the row by it and copies the stored id back after
        /// submitting.
        /// </summary>
        protected override void Sync(Entity entity, CriterionType model)
        {
            entity.Code = model.Code;
            entity.Description = model.Description;
            entity.EvaluationTypeId = model.EvaluationTypeId;
            entity.ForceCompletionBeforeContinuation = model.ForceCompletionBeforeContinuation;
            entity.ModifiedDate = model.ModifiedDate;
            entity.ModifiedBy = model.ModifiedBy;
        }

        public override CriterionType GetByKey(string key)
        {
            // Matches Code instead of a parsed Guid; with duplicate codes the row returned is
            // whichever the query yields first, and no match gives null.
            return GetIQueryableCollection().Where(x => x.Code == key).FirstOrDefault();
        }
    }
}

/*
 * Maps evaluation types between their LINQ to SQL rows and the EvaluationType model for
 * LinqRepository, and looks them up by Code.
 */
using System;
using System.Linq;
using Survey.Core.Domain.Model;
using Survey.Core.Repository;
using Entity = Survey.Core.T4.EvaluationType;

namespace Survey.Core.Domain
{
    public class EvaluationTypeRepository : LinqRepository<EvaluationType, Entity>, IEvaluationTypeRepository
    {
        public EvaluationTypeRepository()
        {
        }

        public EvaluationTypeRepository(SqlDataContext context) : base(context)
        {
        }

        protected override IQueryable<EvaluationType> Project(IQueryable<Entity> entities)
        {
            return entities.Select(e => new EvaluationType
            {
                Id = e.Id,
                Code = e.Code,
                Description = e.Description,
                Bias = e.Bias,
                Correlation = e.Correlation,
                ModifiedDate = e.ModifiedDate,
                ModifiedBy = e.ModifiedBy
            });
        }

        /// <summary>
        /// Copies every projected field except Id, which Save uses to find the row and then reads
        /// back from it.
        /// </summary>
        protected override void Sync(Entity entity, EvaluationType model)
        {
            entity.Code = model.Code;
            entity.Description = model.Description;
            entity.Bias = model.Bias;
            entity.Correlation = model.Correlation;
            entity.ModifiedDate = model.ModifiedDate;
            entity.ModifiedBy = model.ModifiedBy;
        }

        public override EvaluationType GetByKey(string key)
        {
            // Replaces the base Guid lookup with a match on Code; with duplicate codes the first
            // row the query yields wins, and no match gives null.
            return GetIQueryableCollection().Where(x => x.Code == key).FirstOrDefault();
        }
    }
}

/*
 * Maps criteria between their LINQ to SQL rows and the Criterion model for LinqRepository. Reads
 * join each row to its criterion type and response type and build nested models from them. Writes
 * copy the scalar columns back. Lookups by key match the criterion's Code rather than its id.
 */
using System.Linq;
using Survey.Core.Domain.Model;
using Survey.Core.Repository;
using Entity = Survey.Core.T4.Criterion;

namespace Survey.Core.Domain
{
    /// <summary>
    /// Criteria with their CriterionType and ResponseType; Responses are left to the service.
    /// </summary>
    public class CriterionRepository : LinqRepository<Criterion, Entity>, ICriterionRepository
    {
        /// <summary>
        /// Reads through the new SqlDataContext that the base class creates.
        /// </summary>
        public CriterionRepository()
        {
        }

        /// <summary>
        /// Reads share the caller's context, while Save and Delete still open a connection of their
        /// own from its connection string.
        /// </summary>
        public CriterionRepository(SqlDataContext context) : base(context)
        {
        }

        protected override IQueryable<Criterion> Project(IQueryable<Entity> entities)
        {
            // Both joins are inner, so a criterion whose CriterionTypeId or ResponseTypeId matches
            // no row is left out of every read, GetById and GetByKey included.
            return from e in entities
                   join t in _context.CriterionTypes on e.CriterionTypeId equals t.Id
                   join r in _context.ResponseTypes on e.ResponseTypeId equals r.Id
                   select new Criterion
                   {
                       Id = e.Id,
                       EvaluationId = e.EvaluationId,
                       CriterionTypeId = e.CriterionTypeId,
                       CriterionType = new CriterionType
                       {
                           Id = t.Id,
                           Code = t.Code,
                           Description = t.Description,
                           EvaluationTypeId = t.EvaluationTypeId,
                           ForceCompletionBeforeContinuation = t.ForceCompletionBeforeContinuation,
                           ModifiedDate = t.ModifiedDate,
                           ModifiedBy = t.ModifiedBy
                       },
                       ResponseTypeId = e.ResponseTypeId,
                       ResponseType = new ResponseType { Id = r.Id, Code = r.Code, Description = r.Description },
                       Code = e.Code,
                       Description = e.Description,
                       Ordinal = e.Ordinal,
                       Elaboration = e.Elaboration,
                       HelpLink = e.HelpLink,
                       SpecialInstructions = e.SpecialInstructions,
                       IsRequired = e.IsRequired,
                       IsBranching = e.IsBranching,
                       MinValue = e.MinValue,
                       MaxValue = e.MaxValue,
                       ValueType = e.ValueType,
                       GovernedBy = e.GovernedBy,
                       GoverningResponse = e.GoverningResponse,
                       SecondarySurvey = e.SecondarySurvey,
                       ParentCriterionId = e.ParentCriterionId,
                       ModifiedDate = e.ModifiedDate,
                       ModifiedBy = e.ModifiedBy
                   };
        }

        /// <summary>
        /// Writes only the foreign-key ids, never the nested CriterionType, ResponseType or
        /// Responses. Id is not copied because Save finds the row by it and reads it back
        /// afterwards.
        /// </summary>
        protected override void Sync(Entity entity, Criterion model)
        {
            entity.EvaluationId = model.EvaluationId;
            entity.CriterionTypeId = model.CriterionTypeId;
            entity.ResponseTypeId = model.ResponseTypeId;
            entity.Code = model.Code;
            entity.Description = model.Description;
            entity.Ordinal = model.Ordinal;
            entity.Elaboration = model.Elaboration;
            entity.HelpLink = model.HelpLink;
            entity.SpecialInstructions = model.SpecialInstructions;
            entity.IsRequired = model.IsRequired;
            entity.IsBranching = model.IsBranching;
            entity.MinValue = model.MinValue;
            entity.MaxValue = model.MaxValue;
            entity.ValueType = model.ValueType;
            entity.GovernedBy = model.GovernedBy;
            entity.GoverningResponse = model.GoverningResponse;
            entity.SecondarySurvey = model.SecondarySurvey;
            entity.ParentCriterionId = model.ParentCriterionId;
            // ModifiedDate and ModifiedBy are stored exactly as the caller set them; nothing here
            // stamps them.
            entity.ModifiedDate = model.ModifiedDate;
            entity.ModifiedBy = model.ModifiedBy;
        }

        /// <summary>
        /// Overrides the base class's Guid parsing, so the key here is the criterion's Code.
        /// </summary>
        public override Criterion GetByKey(string key)
        {
            // With duplicate codes, FirstOrDefault takes whichever row the unordered query returns
            // first; no match gives null.
            return GetIQueryableCollection().Where(x => x.Code == key).FirstOrDefault();
        }
    }
}

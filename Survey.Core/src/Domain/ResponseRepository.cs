/*
 * Reads and writes answer options through LINQ to SQL, copying every column field for field
 * between the row and the Response model. Besides lookup by id, GetByKey finds an option by its
 * Code alone.
 */
using System;
using System.Linq;
using Survey.Core.Domain.Model;
using Survey.Core.Repository;
using Entity = Survey.Core.T4.Response;

namespace Survey.Core.Domain
{
    public class ResponseRepository : LinqRepository<Response, Entity>, IResponseRepository
    {
        public ResponseRepository()
        {
        }

        public ResponseRepository(SqlDataContext context) : base(context)
        {
        }

        protected override IQueryable<Response> Project(IQueryable<Entity> entities)
        {
            // No filter or order is applied here; Tuple is copied, but options come back in
            // whatever order the query yields.
            return entities.Select(e => new Response
            {
                Id = e.Id,
                CriterionId = e.CriterionId,
                Code = e.Code,
                Description = e.Description,
                Tuple = e.Tuple,
                Points = e.Points,
                DisablesCriterion = e.DisablesCriterion,
                IsSecondaryResponse = e.IsSecondaryResponse,
                RequiresElaboration = e.RequiresElaboration,
                RequiresAdditionalResponse = e.RequiresAdditionalResponse,
                RequiresAdditionalSurvey = e.RequiresAdditionalSurvey,
                ModifiedDate = e.ModifiedDate,
                ModifiedBy = e.ModifiedBy
            });
        }

        protected override void Sync(Entity entity, Response model)
        {
            // Every field except Id is written, CriterionId included, so a save can move an option
            // to another criterion.
            entity.CriterionId = model.CriterionId;
            entity.Code = model.Code;
            entity.Description = model.Description;
            entity.Tuple = model.Tuple;
            entity.Points = model.Points;
            entity.DisablesCriterion = model.DisablesCriterion;
            entity.IsSecondaryResponse = model.IsSecondaryResponse;
            entity.RequiresElaboration = model.RequiresElaboration;
            entity.RequiresAdditionalResponse = model.RequiresAdditionalResponse;
            entity.RequiresAdditionalSurvey = model.RequiresAdditionalSurvey;
            entity.ModifiedDate = model.ModifiedDate;
            entity.ModifiedBy = model.ModifiedBy;
        }

        public Response GetResponse(Guid id)
        {
            return GetById(id);
        }

        public override Response GetByKey(string key)
        {
            // The match ignores CriterionId. If two options share a code, FirstOrDefault returns
            // one of them with no order set, and no match gives null.
            return GetIQueryableCollection().Where(x => x.Code == key).FirstOrDefault();
        }
    }
}

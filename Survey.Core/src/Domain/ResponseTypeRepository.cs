/*
 * Reads and writes response types, only Code and Description, through LINQ to SQL. GetByKey finds
 * a type by Code, the stored text that the ResponseTypeCode names match.
 */
using System;
using System.Linq;
using Survey.Core.Domain.Model;
using Survey.Core.Repository;
using Entity = Survey.Core.T4.ResponseType;

namespace Survey.Core.Domain
{
    public class ResponseTypeRepository : LinqRepository<ResponseType, Entity>, IResponseTypeRepository
    {
        public ResponseTypeRepository()
        {
        }

        public ResponseTypeRepository(SqlDataContext context) : base(context)
        {
        }

        protected override IQueryable<ResponseType> Project(IQueryable<Entity> entities)
        {
            return entities.Select(e => new ResponseType
            {
                Id = e.Id,
                Code = e.Code,
                Description = e.Description
            });
        }

        protected override void Sync(Entity entity, ResponseType model)
        {
            // Id is left untouched.
            entity.Code = model.Code;
            entity.Description = model.Description;
        }

        public ResponseType GetResponseType(Guid id)
        {
            return GetById(id);
        }

        public override ResponseType GetByKey(string key)
        {
            // The == comparison is translated to SQL, so whether case matters depends on the
            // column's collation; no match gives null.
            return GetIQueryableCollection().Where(x => x.Code == key).FirstOrDefault();
        }
    }
}

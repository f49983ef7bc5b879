/*
 * Reads and writes the rows that link a user id to a jurisdiction id through LINQ to SQL. Besides
 * the key, only those two ids are mapped.
 */
using System;
using System.Linq;
using Survey.Core.Domain.Model;
using Survey.Core.Repository;
using Entity = Survey.Core.T4.UserJurisdiction;

namespace Survey.Core.Domain
{
    public class UserJurisdictionRepository : LinqRepository<UserJurisdiction, Entity>, IUserJurisdictionRepository
    {
        public UserJurisdictionRepository()
        {
        }

        public UserJurisdictionRepository(SqlDataContext context) : base(context)
        {
        }

        protected override IQueryable<UserJurisdiction> Project(IQueryable<Entity> entities)
        {
            // No filter is applied here, so the projection covers every link.
            return entities.Select(e => new UserJurisdiction
            {
                Id = e.Id,
                UserId = e.UserId,
                JurisdictionId = e.JurisdictionId
            });
        }

        protected override void Sync(Entity entity, UserJurisdiction model)
        {
            entity.UserId = model.UserId;
            entity.JurisdictionId = model.JurisdictionId;
        }

        public UserJurisdiction GetUserJurisdiction(Guid id)
        {
            // Same as GetById; no lookup by key is defined in this repository.
            return GetById(id);
        }
    }
}

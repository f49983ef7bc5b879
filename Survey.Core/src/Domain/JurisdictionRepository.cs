/*
 * Maps jurisdictions between their LINQ to SQL rows and the Jurisdiction model for LinqRepository,
 * with lookups by Guid and by Code.
 */
using System;
using System.Linq;
using Survey.Core.Domain.Model;
using Survey.Core.Repository;
using Entity = Survey.Core.T4.Jurisdiction;

namespace Survey.Core.Domain
{
    public class JurisdictionRepository : LinqRepository<Jurisdiction, Entity>, IJurisdictionRepository
    {
        public JurisdictionRepository()
        {
        }

        public JurisdictionRepository(SqlDataContext context) : base(context)
        {
        }

        protected override IQueryable<Jurisdiction> Project(IQueryable<Entity> entities)
        {
            return entities.Select(e => new Jurisdiction
            {
                Id = e.Id,
                Code = e.Code,
                Description = e.Description,
                IsReadOnly = e.IsReadOnly
            });
        }

        protected override void Sync(Entity entity, Jurisdiction model)
        {
            entity.Code = model.Code;
            entity.Description = model.Description;
            entity.IsReadOnly = model.IsReadOnly;
        }

        /// <summary>
        /// Gives the same result as GetById: the projected model, or null when no row has that id.
        /// </summary>
        public Jurisdiction GetJurisdiction(Guid id)
        {
            return GetById(id);
        }

        public override Jurisdiction GetByKey(string key)
        {
            // Matches Code, not a parsed Guid; with duplicate codes the first row the query yields
            // wins.
            return GetIQueryableCollection().Where(x => x.Code == key).FirstOrDefault();
        }
    }
}

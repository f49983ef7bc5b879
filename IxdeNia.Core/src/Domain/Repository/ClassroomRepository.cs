/*
 * Reads classrooms through the LINQ to SQL DataContext and projects each row into the domain
 * Classroom model. Lookup by Guid is layered on that projection.
 */
using System;
using System.Linq;
using IxdeNia.Core.Domain.Model;
using IxdeNia.Core.Repository;

namespace IxdeNia.Core.Domain.Repository
{
    public partial class ClassroomRepository : IClassroomRepository
    {
        /// <summary>
        /// The initializer runs before either constructor, so a config-based DataContext is created
        /// even when one is passed in and then replaced.
        /// </summary>
        private DataContext _context = new DataContext();
        
        #region constructors

        public ClassroomRepository(){}
        public ClassroomRepository(DataContext context)
        {
            _context = context;
        }

        #endregion

        #region IRepository of Classroom Members

        public IQueryable<Model.Classroom> GetIQueryableCollection()
        {
            // The projection is translated to SQL and runs only when enumerated. The results are
            // plain model objects that the context does not track, so edits to them are not
            // submitted.
            return _context.Classrooms.Select(entity => new Model.Classroom()
            {
                BroadbandAccess = entity.BroadbandAccess,
                Code = entity.Code,
                Computers = entity.Computers,
                ComputersWithInternet = entity.ComputersWithInternet,
                InternetAccess = entity.InternetAccess,
                MaintenanceBacklog = entity.MaintenanceBacklog,
                SchoolId = entity.SchoolId,
                Size = entity.Size,
                ModifiedDate = entity.ModifiedDate,
                ModifiedBy = entity.ModifiedBy,
                VideoAccess = entity.VideoAccess,
                Id = entity.Guid,
                SchoolGuid = entity.SchoolGuid,
                Description = entity.Description
            });
        }

        public Model.Classroom GetById(Guid id)
        {
            // The Guid filter runs in SQL. If no row matches, this returns null, which lets
            // Mapper.Map fall back to a new model.
            return GetIQueryableCollection().Where(x => x.Id == id).FirstOrDefault();
        }
        #endregion
    }
}

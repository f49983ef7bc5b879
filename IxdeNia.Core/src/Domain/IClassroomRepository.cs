using System;
using System.Linq;
using IxdeNia.Core.Domain.Model;

namespace IxdeNia.Core.Domain
{
    /// <summary>
    /// Restates the base members and adds a composable query for filtering in the database.
    /// </summary>
    public interface IClassroomRepository : IKeyedRepository<Model.Classroom>, IRepository<Model.Classroom>
    {
        void Save(Model.Classroom classroom);

        void Delete(Model.Classroom classroom);

        Model.Classroom[] GetAll();

        Model.Classroom GetById(Guid id);

        IQueryable<Model.Classroom> GetIQueryableCollection();

        /// <summary>
        /// Looks up by the row's integer identity, which the model does not carry.
        /// </summary>
        Model.Classroom GetClassroom(int id);
    }
}

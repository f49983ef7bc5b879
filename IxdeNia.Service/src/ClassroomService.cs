/*
 * Classroom service that forwards each save, delete and lookup call unchanged to the repository
 * passed to its constructor. That repository is the only state it holds, so all behaviour,
 * including what a lookup returns when nothing matches, comes from the repository.
 */
using System;
using System.Linq;
using IxdeNia.Core.Domain;
using IxdeNia.Core.Domain.Model;

namespace IxdeNia.Service
{
    public class ClassroomService : IClassroomService
    {
        private IClassroomRepository _repository = null;

        public ClassroomService(IClassroomRepository repository)
        {
            _repository = repository;
            // A null repository is rejected here with InvalidOperationException, so the later
            // methods can call it without checking.
            if (_repository == null)
                throw new InvalidOperationException("Repository cannot be null");
        }

        #region IClassroomService Members

        public void Save(Classroom model)
        {
            // Any exception from the repository is rethrown to the caller; nothing is logged or
            // swallowed.
            try
            {
                _repository.Save(model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Delete(Classroom model)
        {
            try
            {
                _repository.Delete(model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IQueryable<Classroom> GetIQueryableCollection()
        {
            return _repository.GetIQueryableCollection();
        }

        public Classroom GetById(Guid id)
        {
            return _repository.GetById(id);
        }

        public Classroom[] GetAll()
        {
            return _repository.GetAll();
        }

        /// <summary>
        /// Looks a classroom up by integer id, unlike GetById, which takes a Guid.
        /// </summary>
        public Classroom GetClassroom(int id)
        {
            return _repository.GetClassroom(id);
        }

        public Classroom GetByKey(string key)
        {
            return _repository.GetByKey(key);
        }

        #endregion
    }
}

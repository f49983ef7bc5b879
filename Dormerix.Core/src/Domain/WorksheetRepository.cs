/*
 * Implements IWorksheetRepository around a SqlDataContext that it either builds from the
 * configured connection or receives from the caller, and hands that context out through
 * GetDataContext.
 */
using System;
using Dormerix.Core.Domain.Model;
using Dormerix.Core.Repository;


namespace Dormerix.Core.Domain
{
    public class WorksheetRepository : IWorksheetRepository
    {

        /// <summary>
        /// The initializer runs before either constructor body, so the configured connection string
        /// is read even when a context is passed in, and the passed one then replaces it.
        /// </summary>
        private SqlDataContext _context = new SqlDataContext();

        public WorksheetRepository()
        {

        }

        public WorksheetRepository(SqlDataContext context)
        {
            _context = context;
        }

        public SqlDataContext GetDataContext()
        {
            return _context;
        }

        public Worksheet GetByKey(string key)
        {
            throw new NotImplementedException();
        }

        public Worksheet GetById(Guid id)
        {
            throw new NotImplementedException();
        }

        public void Save(Worksheet entity)
        {
            throw new NotImplementedException();
        }

        public Worksheet[] GetAll()
        {
            throw new NotImplementedException();
        }

        public void Delete(Worksheet entity)
        {
            throw new NotImplementedException();
        }
    }
}

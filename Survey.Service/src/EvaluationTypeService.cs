namespace Survey.Service
{
    using System;
    using System.Linq;
    using System.Collections.Generic;

    using Survey.Core.Domain;
    using Survey.Core.Domain.Model;

    using Tarantino.Core.Commons.Model;
    using System.Web;

    /// <summary>
    /// Keeps all evaluation types in the web cache under "EvaluationType"; every read goes through
    /// that cached list.
    /// </summary>
    public class EvaluationTypeService : IEvaluationTypeService
    {
        #region Private Fields

        private IEvaluationTypeRepository _repository;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the EvaluationTypeService class
        /// </summary>
        /// <param name="repository">The IEvaluationTypeRepository</param>
        public EvaluationTypeService(IEvaluationTypeRepository repository)
        {
            // Setup the repository
            _repository = repository;

            // The assignment happens first, so a null repository is caught here rather than on
            // first use.
            if (null == _repository)
            {
                throw new InvalidOperationException("Repository cannot be null");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Saves a model to the data source
        /// </summary>
        /// <param name="model">The model to save</param>
        public void Save(EvaluationType model)
        {
            try
            {
                // The cache entry is dropped before the write, so the next read reloads from the
                // repository even when the save fails, and again after it, so a read during the
                // write does not keep the old list.
                HttpContext.Current.Cache.Remove("EvaluationType");

                // Operate on the repository
               _repository.Save(model);
               HttpContext.Current.Cache.Remove("EvaluationType");
            }
            catch
            {
                throw;
            }
        }       

        /// <summary>
        /// Deletes the model
        /// </summary>
        /// <param name="model">The model to be deleted.</param>
        public void Delete(EvaluationType model)
        {
            try
            {
                // Same invalidation as Save: removal precedes the delete so a failed delete still
                // forces a reload.
                HttpContext.Current.Cache.Remove("EvaluationType");

                // Operate on the repository
                _repository.Delete(model);
                HttpContext.Current.Cache.Remove("EvaluationType");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the collection as IQueryable generic in model
        /// </summary>
        /// <returns>The IQueryable</returns>
        public IQueryable<EvaluationType> GetIQueryableCollection()
        {
            List<EvaluationType> _evaluationTypes = null;

            // Needs a live HttpContext; outside a request this line throws a
            // NullReferenceException.
            _evaluationTypes = HttpContext.Current.Cache.Get("EvaluationType") as List<EvaluationType>;

            if (_evaluationTypes == null)
            {
                // The whole table is materialised once and later queries filter this list in
                // memory.
                _evaluationTypes = _repository.GetIQueryableCollection().ToList();
                // Stored with no expiry or dependency; only Save and Delete here remove it.
                HttpContext.Current.Cache["EvaluationType"] = _evaluationTypes;
            }

            return _evaluationTypes.AsQueryable();
        }

        /// <summary>
        /// Gets an instance of EvaluationType from the repository
        /// </summary>
        /// <param name="id">The Guid id of EvaluationType to Get</param>
        /// <returns>The instance of EvaluationType</returns>
        public EvaluationType GetById(Guid id)
        {
            // Returns null when no item has the id.
            return GetIQueryableCollection().Where(x => x.Id == id).FirstOrDefault();
        }

        /// <summary>
        /// Gets all instances of a type EvaluationType from the repository
        /// </summary>        
        /// <returns>An array of EvaluationType</returns>
        public EvaluationType[] GetAll()
        {
            return GetIQueryableCollection().ToArray();
        }

        public EvaluationType GetByKey(string key)
        {
            // Matches on Code; when several share a code, the first in cached order wins.
            return GetIQueryableCollection().Where(x => x.Code == key).FirstOrDefault();
        }


        #endregion

    }
}

namespace Survey.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Survey.Core.Domain;
    using Survey.Core.Domain.Model;
    using Survey.Core.Repository;

    using Tarantino.Core.Commons.Model;
    using System.Web;

    /// <summary>
    /// Caches all responses under "Response" and clears the criterion and evaluation caches too,
    /// since those lists embed responses.
    /// </summary>
    public class ResponseService : IResponseService
    {
        #region Private Fields

        private IResponseRepository _repository;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ResponseService class
        /// </summary>
        /// <param name="repository">The IResponseRepository</param>
        public ResponseService(IResponseRepository repository)
        {
            // Setup the repository
            _repository = repository;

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
        public void Save(Response model)
        {
            try
            {
                // "Criteria" holds criteria with their Responses attached, so it must go when a
                // response changes or it keeps stale answers. The keys are removed before the
                // write and again after it, so a read during the write does not keep old lists.
                HttpContext.Current.Cache.Remove("Response");
                HttpContext.Current.Cache.Remove("Criteria");
                // "Evaluation" is cleared as well, because evaluation data built from these lists
                // would otherwise be stale.
                HttpContext.Current.Cache.Remove("Evaluation");
                // Operate on the repository
                _repository.Save(model);
                HttpContext.Current.Cache.Remove("Response");
                HttpContext.Current.Cache.Remove("Criteria");
                HttpContext.Current.Cache.Remove("Evaluation");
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
        public void Delete(Response model)
        {
            try
            {
                // Same three keys as Save; removal precedes the delete so even a failed delete
                // forces a reload.
                HttpContext.Current.Cache.Remove("Response");
                HttpContext.Current.Cache.Remove("Criteria");
                HttpContext.Current.Cache.Remove("Evaluation");
                // Operate on the repository
                _repository.Delete(model);
                HttpContext.Current.Cache.Remove("Response");
                HttpContext.Current.Cache.Remove("Criteria");
                HttpContext.Current.Cache.Remove("Evaluation");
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
        public IQueryable<Response> GetIQueryableCollection()
        {

            List<Response> _responses  = null;

            // Needs a live HttpContext; unlike CriterionService there is no null check here.
            _responses = HttpContext.Current.Cache.Get("Response") as List<Response>;

            if (_responses == null)
            {                
                _responses = _repository.GetIQueryableCollection().ToList();
                // Cached with no expiry; only Save and Delete here remove it.
                HttpContext.Current.Cache["Response"] = _responses;
            }

            return _responses.AsQueryable();
            
        }

        /// <summary>
        /// Gets an instance of Response from the repository
        /// </summary>
        /// <param name="id">The Guid id of Response to Get</param>
        /// <returns>The instance of Response</returns>
        public Response GetById(Guid id)
        {
            // GetResponse below has the same body; both return null when the id is absent.
            return GetIQueryableCollection().Where(x => x.Id == id).FirstOrDefault();
        }

        /// <summary>
        /// Gets all instances of a type Response from the repository
        /// </summary>        
        /// <returns>An array of Response</returns>
        public Response[] GetAll()
        {
            return GetIQueryableCollection().ToArray();

        }

        public Response GetResponse(Guid id)
        {
            return GetIQueryableCollection().Where(x => x.Id == id).FirstOrDefault();
        }

        public List<Response> GetByCriterion(Guid criterionId)
        {
            // Sorted by Tuple so each criterion's answer options keep a stable order; an empty
            // list when none match.
            return GetIQueryableCollection().Where(x => x.CriterionId == criterionId).OrderBy(x => x.Tuple).ToList();
        }

        public Response GetByKey(string key)
        {
            // Matches on Code; the first match in cached order wins.
            return GetIQueryableCollection().Where(x => x.Code == key).FirstOrDefault();
        }

        #endregion
        #region IResponseRepository Members


        /// <summary>
        /// Hands out the repository's context directly, outside the cache.
        /// </summary>
        public SqlDataContext GetDataContext()
        {
            return _repository.GetDataContext();
        }

        #endregion
    }
}

namespace Survey.Service
{
    using System;
    using System.Linq;
    using Survey.Core.Domain;
    using Survey.Core.Domain.Model;
    using Survey.Core.Repository;

    using Tarantino.Core.Commons.Model;
    using System.Web;
    using System.Collections.Generic;

    /// <summary>
    /// Criteria are cached under "Criteria" with their Responses filled in from the response
    /// service.
    /// </summary>
    public class CriterionService : ICriterionService
    {
        #region Private Fields

        private ICriterionRepository _repository;

        private readonly IResponseService _responseSvc;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the CriterionService class
        /// </summary>
        /// <param name="repository">The ICriterionRepository</param>
        public CriterionService(ICriterionRepository repository, IResponseService responseSvc)
        {
            // Setup the repository
            _repository = repository;

            // responseSvc is not null-checked; a null one only fails when criteria are loaded from
            // the repository.
            _responseSvc = responseSvc;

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
        public void Save(Criterion model)
        {
            try
            {
                // Only "Criteria" is cleared, before and after the write; the response cache stays
                // valid because responses are unchanged.
                HttpContext.Current.Cache.Remove("Criteria");
                // Operate on the repository
                _repository.Save(model);
                HttpContext.Current.Cache.Remove("Criteria");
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
        public void Delete(Criterion model)
        {
            try
            {
                // Removal precedes the delete so a failed delete still forces a reload.
                HttpContext.Current.Cache.Remove("Criteria");
                // Operate on the repository
                _repository.Delete(model);
                HttpContext.Current.Cache.Remove("Criteria");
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
        public IQueryable<Criterion> GetIQueryableCollection()
        {
            List<Criterion> _Criterions = null;
            try
            {

                // Guarded so the service still loads outside a web request, just without caching.
                if (HttpContext.Current != null)
                {
                    _Criterions = HttpContext.Current.Cache.Get("Criteria") as List<Criterion>;
                }
                
                if (_Criterions == null)
                {
                    _Criterions = _repository.GetIQueryableCollection().ToList();
                    // One response lookup per criterion; each draws from the response cache, so
                    // the table is loaded only once.
                    foreach (var _item in _Criterions)
                    {
                        // The entities get mutated, and once cached, every later caller shares
                        // these same objects and lists.
                        _item.Responses = _responseSvc.GetByCriterion(_item.Id);
                    }
                    if (HttpContext.Current != null)
                    {
                        HttpContext.Current.Cache["Criteria"] = _Criterions;
                    }
                }                
            }
            catch (Exception ex)
            {
                // Rethrowing ex resets the stack trace to this method.
                throw ex;
            }
            return _Criterions.AsQueryable();
        }

        /// <summary>
        /// Gets an instance of Criterion from the repository
        /// </summary>
        /// <param name="id">The Guid id of Criterion to Get</param>
        /// <returns>The instance of Criterion</returns>
        public Criterion GetById(Guid id)
        {
            return GetIQueryableCollection().Where(x => x.Id == id).FirstOrDefault();
        }

        /// <summary>
        /// Gets all instances of a type Criterion from the repository
        /// </summary>        
        /// <returns>An array of Criterion</returns>
        public Criterion[] GetAll()
        {
            return GetIQueryableCollection().ToArray();
        }
        
        public Criterion GetCriterion(Guid id)
        {
            // Reads the repository directly, bypassing the cache, so Responses are not filled in
            // here.
            return _repository.GetById(id);
        }

        public Criterion GetByKey(string key)
        {
            // Also bypasses the cache; the result carries no attached Responses.
            return this._repository.GetByKey(key);
        }

        public Criterion[] GetAllForEvaluation(Evaluation evaluation)
        {
            // A null evaluation throws when the filter runs.
            return GetIQueryableCollection().Where(x => x.EvaluationId == evaluation.Id).ToArray();
        }

        #endregion


        #region ICriterionRepository Members

        public SqlDataContext GetDataContext()
        {
            return _repository.GetDataContext();
        }

        #endregion
    }
}

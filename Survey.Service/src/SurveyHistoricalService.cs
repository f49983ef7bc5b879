namespace Survey.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Survey.Core.Domain;
    using Survey.Core.Domain.Model;
    using Survey.Core.Repository;
    
    using Tarantino.Core.Commons.Model;

    /// <summary>
    /// Only the list Save reaches the repository; every other member throws
    /// NotImplementedException.
    /// </summary>
    public class SurveyHistoricalService : ISurveyHistoricalService
    {
        #region Private Fields

        private ISurveyHistoricalRepository _repository;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the SurveyHistoricalService class
        /// </summary>
        /// <param name="repository">The ISurveyHistoricalRepository</param>
        public SurveyHistoricalService(ISurveyHistoricalRepository repository)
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
        /// Saves a list of models to the data source
        /// </summary>
        /// <param name="records">The records to save</param>
        public void Save(List<SurveyHistorical> records)
        {
            // No cache is touched here, unlike the other services, and the list goes to the
            // repository as given.
            _repository.Save(records);
        }

        /// <summary>
        /// Deletes the model
        /// </summary>
        /// <param name="model">The model to be deleted.</param>
        public void Delete(SurveyHistorical model)
        {
            // Callers must not rely on deleting history through this service.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the collection as IQueryable generic in model
        /// </summary>
        /// <returns>The IQueryable</returns>
        public IQueryable<SurveyHistorical> GetIQueryableCollection()
        {
            // GetById and GetAll are not built on this method, but each also throws.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets an instance of SurveyHistorical from the repository
        /// </summary>
        /// <param name="id">The Guid id of SurveyHistorical to Get</param>
        /// <returns>The instance of SurveyHistorical</returns>
        public SurveyHistorical GetById(Guid id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets all instances of a type SurveyHistorical from the repository
        /// </summary>        
        /// <returns>An array of SurveyHistorical</returns>
        public SurveyHistorical[] GetAll()
        {
            throw new NotImplementedException();            
        }

        public SurveyHistorical GetSurveyHistorical(Guid id)
        {
            throw new NotImplementedException();
        }

        public SurveyHistorical GetByKey(string key)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The single-item overload throws; only the List overload stores anything.
        /// </summary>
        public void Save(SurveyHistorical model)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The data context is not exposed from this service.
        /// </summary>
        public SqlDataContext GetDataContext()
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}

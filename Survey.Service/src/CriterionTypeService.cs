using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Web;

using Survey.Core.Domain.Model;
using Survey.Core.Domain;
using Survey.Core;
using Tarantino.Core;
using Tarantino.Core.Commons.Model;
using Tarantino.Core.Commons.Utility;

using Survey.Core.Repository;

namespace Survey.Service
{
    /// <summary>
    /// Business object for CriterionType
    /// </summary>
    public class CriterionTypeService : ICriterionTypeService
    {
        #region Methods
        ICriterionTypeRepository _repository = null;
        ICriterionService _criterionSvc = null;
        /// <summary>
        /// Initializes new instance of the CriterionTypeService class.
        /// </summary>
        /// <param name="repository"></param>
        public CriterionTypeService(ICriterionTypeRepository repository, ICriterionService criterionSvc)
        {
            _repository = repository;
            _criterionSvc = criterionSvc;

            if (_repository == null)
            {
                throw new InvalidOperationException("Repository cannot be null");
            }
        }
        /// <summary>
        /// Saves a CriterionType
        /// </summary>
        public void Save(CriterionType model)
        {
            try
            {
                // The cache is cleared before the repository call, so if the save fails the next
                // read still reloads from the store, and again after it, so a read during the
                // save does not keep the old list.
                HttpContext.Current.Cache.Remove("CriterionType");
                _repository.Save(model);
                HttpContext.Current.Cache.Remove("CriterionType");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes a CriterionType
        /// </summary>
        public void Delete(CriterionType model)
        {
            try
            {
                // Cleared before the delete for the same reason as in Save.
                HttpContext.Current.Cache.Remove("CriterionType");
                _repository.Delete(model);
                HttpContext.Current.Cache.Remove("CriterionType");
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region IQueryable
        /// <summary>
        /// Get collection as IQueryable so Link can be used
        /// </summary>
        public IQueryable<CriterionType> GetIQueryableCollection()
        {
            List<CriterionType> col = null;

            col = HttpContext.Current.Cache.Get("CriterionType") as List<CriterionType>;

            if (col == null)
            {
                col = _repository.GetIQueryableCollection().ToList();
                // Stored under one fixed key; Save and Delete clear it so the next read rebuilds
                // it.
                HttpContext.Current.Cache["CriterionType"] = col;
            }

            return col.AsQueryable();
        }
        #endregion

        #region Get Methods
        /// <summary>
        /// Gets a CriterionType entity by id
        /// </summary>
        public CriterionType GetById(Guid id)
        {
            return GetIQueryableCollection()
                .Where(x => x.Id == id)
                .FirstOrDefault();
        }

        /// <summary>
        /// Gets all CriterionTypes
        /// </summary>
        public CriterionType[] GetAll()
        {
            return GetIQueryableCollection()
                .ToArray();
        }

        /// <summary>
        /// Gets a CriterionType entity by key field
        /// </summary>
        public CriterionType GetByKey(string key)
        {
            // Code must match exactly, and the first match in the cached list wins.
            return GetIQueryableCollection().Where(x => x.Code == key).FirstOrDefault();
        }

        /// <summary>
        /// Returns criterion types in the order their criteria first appear by Ordinal, adding one
        /// each time the type changes between neighbouring criteria.
        /// </summary>
        public List<CriterionType> GetDistinctForEvaluation(Evaluation evaluation)
        {
            List<CriterionType> result = new List<CriterionType>();
            List<Criterion> ordered = _criterionSvc.GetAllForEvaluation(evaluation).OrderBy(x => x.Ordinal).ToList();
            // Starts from the empty Guid so the first criterion always adds its type, unless that
            // type Id is itself empty.
            Guid currentId = new Guid();
            foreach (Criterion criterion in ordered)
            {
                // Only neighbouring duplicates are dropped: types A, A, B, A by ordinal give A, B,
                // A.
                if (!criterion.CriterionTypeId.Equals(currentId))
                {
                    currentId = criterion.CriterionTypeId;
                    // A type Id with no cached match adds null to the result.
                    result.Add(GetById(currentId));
                }
            }
            return result;
        }

        #endregion
    }
}

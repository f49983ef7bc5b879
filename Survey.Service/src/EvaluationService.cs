using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;

using Survey.Core.Domain;
using Survey.Core.Domain.Model;

namespace Survey.Service
{
	/// <summary>
	/// An Evaluation Service Class
	/// </summary>
	public class EvaluationService : IEvaluationService
	{
		#region Constructors and Private Fields
		
		private IEvaluationRepository _repository;
        private ICriterionTypeService _criterionTypeSvc;
		
		/// <summary>
		/// Only the repository is checked; a null criterion type service is accepted here and fails
		/// later, when the collection is first loaded.
		/// </summary>
		public EvaluationService(IEvaluationRepository repository, ICriterionTypeService criterionTypeSvc)
		{
			_repository = repository;
            _criterionTypeSvc = criterionTypeSvc;
			
			if (_repository == null)
			{
				throw new InvalidOperationException("Repository cannot be null");
			}
		}
		#endregion

		#region Business Operations

		/// <summary>
		/// Save a Evaluation
		/// </summary>
		/// <param name="model">The Evaluation Model</param>
		public void Save(Evaluation model)
		{
            try
            {
                // The cached list is dropped before the write, so the next read reloads from the
                // repository. If the save throws, the cache stays empty and the next read reloads
                // as well. It is dropped again after the write, so a read during it does not keep
                // the old list.
                HttpContext.Current.Cache.Remove("Evaluation");
                _repository.Save(model);
                HttpContext.Current.Cache.Remove("Evaluation");
            }
            catch (Exception)
            {
                throw;
            }
		}

		/// <summary>
		/// Delete a Evaluation
		/// </summary>
		/// <param name="model"></param>
		public void Delete(Evaluation model)
		{
            try
            {
                HttpContext.Current.Cache.Remove("Evaluation");
                _repository.Delete(model);
                HttpContext.Current.Cache.Remove("Evaluation");
            }
            catch (Exception)
            {
                throw;
            }
			
		}

		/// <summary>
		/// Gets the IQueryable of Evaluation
		/// </summary>
		/// <returns></returns>
		public IQueryable<Evaluation> GetIQueryableCollection()
		{
            // All evaluations are loaded once per cache entry and filtered in memory, so every
            // lookup below sees the same cached objects.
            List<Evaluation> evaluations = null;

            evaluations = HttpContext.Current.Cache.Get("Evaluation") as List<Evaluation>;
            if (evaluations == null)
            {
                evaluations = _repository.GetIQueryableCollection().ToList();

                foreach (Evaluation ev in evaluations)
                {
                    // Criterion types are attached only when the list is built, so a change to
                    // criterion types is not seen until the evaluation cache is cleared.
                    ev.EvaluationCriterionTypes = _criterionTypeSvc.GetDistinctForEvaluation(ev);
                }

                HttpContext.Current.Cache["Evaluation"] = evaluations;
            }

			return evaluations.AsQueryable();
		}

		/// <summary>
		/// Gets a Evaluation by Id
		/// </summary>
		/// <param name="id">The Evaluation Id</param>
		/// <returns>A Evaluation</returns>
		public Evaluation GetById(Guid id)
		{
			// Returns null when no evaluation has this id.
			return GetIQueryableCollection().Where(x => x.Id == id).FirstOrDefault();
		}

		/// <summary>
		/// Gets all the Evaluation
		/// </summary>
		/// <returns>A Collection of Evaluation</returns>
		public Evaluation[] GetAll()
		{
			return GetIQueryableCollection().ToArray();
		}

		#endregion

        public Evaluation GetByKey(string key)
        {
            // Matches Code exactly, case-sensitive; returns null when nothing matches.
            return GetIQueryableCollection().Where(x => x.Code == key).FirstOrDefault();
        }

        public Evaluation[] GetAllForEvaluationType(EvaluationType model)
        {
            return GetIQueryableCollection().Where(x => x.EvaluationTypeId == model.Id).ToArray();
        }
    }
}

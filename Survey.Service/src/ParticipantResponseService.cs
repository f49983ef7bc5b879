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
	/// An ParticipantResponse Service Class
	/// </summary>
	public class ParticipantResponseService : IParticipantResponseService
	{
		#region Constructors and Private Fields
		
		private IParticipantResponseRepository _repository;
		private ICriterionService _criterionSvc;

		/// <summary>
		/// Only the repository is checked; a null criterion service fails later, in
		/// GetParticipantEvaluationResponses.
		/// </summary>
		public ParticipantResponseService(IParticipantResponseRepository repository, ICriterionService criterionSvc)
		{
			_repository = repository;
            _criterionSvc = criterionSvc;

			if (_repository == null)
			{
				throw new InvalidOperationException("Repository cannot be null");
			}
		}
		#endregion

		#region Business Operations

		/// <summary>
		/// Save a ParticipantResponse
		/// </summary>
		/// <param name="model">The ParticipantResponse Model</param>
		public void Save(ParticipantResponse model)
		{
            try
            {
                // Clearing before the write means a failed save still forces a reload on the next
                // read; clearing after it means a read during the write does not keep the old list.
                HttpContext.Current.Cache.Remove("ParticipantResponse");
                _repository.Save(model);
                HttpContext.Current.Cache.Remove("ParticipantResponse");
            }
            catch (Exception)
            {
                throw;
            }
		}

        public void Save(ParticipantResponse[] responses)
        {
            try
            {
                // The whole array goes to the repository in one call, and the cache is cleared
                // around the batch, not for each row.
                HttpContext.Current.Cache.Remove("ParticipantResponse");
                _repository.Save(responses);
                HttpContext.Current.Cache.Remove("ParticipantResponse");
            }
            catch (Exception)
            {
                throw;
            }
        }

		/// <summary>
		/// Delete a ParticipantResponse
		/// </summary>
		/// <param name="model"></param>
		public void Delete(ParticipantResponse model)
		{
            try
            {
                HttpContext.Current.Cache.Remove("ParticipantResponse");
                _repository.Delete(model);
                HttpContext.Current.Cache.Remove("ParticipantResponse");
            }
            catch (Exception)
            {
                throw;
            }
		}

		/// <summary>
		/// Gets the IQueryable of ParticipantResponse
		/// </summary>
		/// <returns></returns>
		public IQueryable<ParticipantResponse> GetIQueryableCollection()
		{
            // Every response is loaded into a single cached list, so a lookup scans all responses
            // in memory.
            List<ParticipantResponse> participantResponses = null;

            participantResponses = HttpContext.Current.Cache.Get("ParticipantResponse") as List<ParticipantResponse>;
            if (participantResponses == null)
            {
                participantResponses = _repository.GetIQueryableCollection().ToList();

                HttpContext.Current.Cache["ParticipantResponse"] = participantResponses;
            }

            return participantResponses.AsQueryable();
		}

		/// <summary>
		/// Gets a ParticipantResponse by Id
		/// </summary>
		/// <param name="id">The ParticipantResponse Id</param>
		/// <returns>A ParticipantResponse</returns>
		public ParticipantResponse GetById(Guid id)
		{
			return GetIQueryableCollection().Where(x => x.Id == id).FirstOrDefault();
		}

		/// <summary>
		/// Gets all the ParticipantResponse
		/// </summary>
		/// <returns>A Collection of ParticipantResponse</returns>
		public ParticipantResponse[] GetAll()
		{
			return GetIQueryableCollection().ToArray();
		}

		#endregion

        #region IParticipantResponseRepository Members


        public ParticipantResponse GetParticipantResponse(System.Guid id)
        {
            return GetIQueryableCollection().Where(x => x.Id == id).FirstOrDefault();
        }

        public ParticipantResponse[] GetParticipantEvaluationResponses(ParticipantEvaluation partEvaluation)
        {
            // Responses are matched on ParticipantEvaluationId; an evaluation with no responses
            // gives an empty array.
            var data = GetIQueryableCollection().Where(x => x.ParticipantEvaluationId.Equals(partEvaluation.Id)).ToList();

            // The criteria are fetched once for the whole evaluation and then matched in memory,
            // not looked up once per response.
            var criteria = _criterionSvc.GetAllForEvaluation(partEvaluation.Evaluation).ToList();

            foreach(var item in data)
            {
                // This sets Criterion on the cached response object itself, so other readers of
                // the cache see it too. A response whose CriterionId is not among the evaluation's
                // criteria gets null.
                item.Criterion = criteria.Where(x => x.Id.Equals(item.CriterionId)).FirstOrDefault();
            }

            return data.ToArray();
        }


        #endregion

        public ParticipantResponse GetByKey(string key)
        {
            throw new NotImplementedException("Sorry, this doesn't currenlty have a key");
        }


        public void Delete(ParticipantEvaluation model)
        {
            throw new NotImplementedException();
        }
    }
}

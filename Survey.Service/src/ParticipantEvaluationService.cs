/*
 * Keeps participant evaluations in the ASP.NET cache under one key, loading the whole list from
 * the repository when the entry is missing. Save writes through the repository and, when a final
 * submission date is set, archives each answered response as a SurveyHistorical record before
 * clearing the evaluation and response cache entries. GetById swaps in a fresh Evaluation from the
 * evaluation service, while the evaluator queries skip the cache and read the repository directly.
 * All cache access goes through HttpContext.Current, so these methods run inside a web request.
 */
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
    /// Business object for ParticipentEvaluation
    /// </summary>
    public class ParticipantEvaluationService : IParticipantEvaluationService
    {
        #region Methods
        IParticipantEvaluationRepository _repository = null;
        /// <summary>
        /// Used only by GetById; the response and historical services below serve only Archive.
        /// </summary>
        IEvaluationService _evaluationService = null;
        IParticipantResponseService _partResponseSvc = null;
        ISurveyHistoricalService _surveyHistoricalService = null;

        /// <summary>
        /// Initializes new instance of the ParticipantEvaluationService class.
        /// </summary>
        /// <param name="repository"></param>
        public ParticipantEvaluationService(IParticipantEvaluationRepository repository, IEvaluationService evaluationService, ISurveyHistoricalService surveyHistoricalService, IParticipantResponseService partResponseSvc)
        {
            _repository = repository;
            _evaluationService = evaluationService;
            _partResponseSvc = partResponseSvc;
            _surveyHistoricalService = surveyHistoricalService;
            // Only the repository is checked; the other three services are stored as given.
            if (_repository == null)
            {
                throw new InvalidOperationException("Repository cannot be null");
            }
        }

        /// <summary>
        /// Saves a ParticipantEvaluation
        /// </summary>
        public void Save(ParticipantEvaluation model)
        {
            try
            {
                // The repository save comes first, so history is archived only for a stored
                // evaluation; if either step throws, the cache entries below are not removed.
                _repository.Save(model);
                 // Archive runs on every save that carries a final submission date, not just the
                 // first such save.
                 if (model.FinalSubmissionDate != null)
                    Archive(model);

                // The response list is cleared along with the evaluation list, so the next read of
                // either reloads from the store.
                HttpContext.Current.Cache.Remove("ParticipantEvaluation");
                HttpContext.Current.Cache.Remove("ParticipantResponse");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes a ParticipantEvaluation
        /// </summary>
        public void Delete(ParticipantEvaluation model)
        {
            try
            {
                _repository.Delete(model);
                HttpContext.Current.Cache.Remove("ParticipantEvaluation");
                HttpContext.Current.Cache.Remove("ParticipantResponse");


            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region IQueryable
        /// <summary>
        /// Get collection as IQueryable so Linq can be used
        /// </summary>
        public IQueryable<ParticipantEvaluation> GetIQueryableCollection()
        {
            List<ParticipantEvaluation> col = null;

            // A missing entry, or one of another type, gives null through the as cast and triggers
            // a reload.
            col = HttpContext.Current.Cache.Get("ParticipantEvaluation") as List<ParticipantEvaluation>;

            if (col == null)
            {
                col = _repository.GetIQueryableCollection().ToList();
                // Stored with no expiry set here; only Save and Delete remove it.
                HttpContext.Current.Cache["ParticipantEvaluation"] = col;
            }

            // The queryable wraps the cached list, so callers get the cached objects themselves
            // and changes to them, like the one GetById makes, stay in the cache.
            return col.AsQueryable();
        }
        #endregion

        #region Get Methods
        /// <summary>
        /// Gets a ParticipantEvaluation entity by id
        /// </summary>
        public ParticipantEvaluation GetById(Guid id)
        {
            ParticipantEvaluation participantEvaluation = GetIQueryableCollection()
                .Where(x => x.Id == id)
                .FirstOrDefault();
            // Replaces the evaluation from the cached list with a fresh one from the evaluation
            // service. If no entry matches, it is null and is returned as it is.
            if (participantEvaluation != null)
                participantEvaluation.Evaluation = _evaluationService.GetById(participantEvaluation.Evaluation.Id);
            return participantEvaluation;
        }

        /// <summary>
        /// Gets all ParticipantEvaluations
        /// </summary>
        public ParticipantEvaluation[] GetAll()
        {
            return GetIQueryableCollection().ToArray();
        }

        /// <summary>
        /// Gets ParticipantEvaluations by Jurisdiction and Evaluation
        /// </summary>
        public ParticipantEvaluation[] GetAll(Jurisdiction jurisdiction, Evaluation evaluation)
        {
            // Both arguments must be non-null because their Id is read before filtering.
            return GetIQueryableCollection().WithEvaluation(evaluation.Id).WithJurisdiction(jurisdiction.Id).ToArray();
        }

        /// <summary>
        /// Gets ParticipantEvaluations by evaluator
        /// </summary>
        public ParticipantEvaluation[] GetParticipantEvaluations(Guid evaluatorId)
        {
            // Reads the repository rather than the cache and returns the most recently modified
            // first.
            return _repository.GetIQueryableCollection().Where(x => x.EvaluatorId == evaluatorId).OrderByDescending(x => x.ModifiedDate).ToArray();
        }

        /// <summary>
        /// Gets ParticipantEvaluations by evaluator and evaluation
        /// </summary>
        public ParticipantEvaluation[] GetParticipantEvaluations(Guid evaluatorId, Evaluation evaluation)
        {
            return _repository.GetIQueryableCollection().Where(x => x.EvaluatorId == evaluatorId).WithEvaluation(evaluation.Id).OrderByDescending(x => x.ModifiedDate).ToArray();
        }
        #endregion

        /// <summary>
        /// Gets a ParticipantEvaluation entity by key field
        /// </summary>
        public ParticipantEvaluation GetByKey(string key)
        {
            // Matches on the text form of CaseId, so the key must equal CaseId.ToString() exactly.
            return GetIQueryableCollection().Where(x => x.CaseId.ToString() == key).FirstOrDefault();
        }


        private void Archive(ParticipantEvaluation model)
        {
            try
            {
                // Responses are loaded only when none are attached; an attached empty list is kept
                // and archives nothing.
                if (model.ParticipantResponses == null)
                    model.ParticipantResponses = _partResponseSvc.GetParticipantEvaluationResponses(model).ToList();

                List<SurveyHistorical> surveyHistoricals = new List<SurveyHistorical>();
                SurveyHistorical surveyHistorical;
               

                foreach (ParticipantResponse item in model.ParticipantResponses)
                {
                    // Unanswered responses are skipped, so ten responses with three unanswered
                    // yield seven records.
                    if (item.ResponseId != null)
                    { 
                        surveyHistorical = new SurveyHistorical();
                        surveyHistorical.CriterionCode = item.Criterion.Code;
                        surveyHistorical.CriterionDescription = item.Criterion.Description;
                        surveyHistorical.CriterionId = item.Criterion.Id;
                        surveyHistorical.Ordinal = item.Criterion.Ordinal;
                        surveyHistorical.ParticipantEvaluationId = item.ParticipantEvaluationId;
                        // The chosen response must be among the criterion's responses; otherwise
                        // FirstOrDefault gives null and reading Code throws.
                        surveyHistorical.ResponseCode = item.Criterion.Responses.Where(x => x.Id.Equals(item.ResponseId)).FirstOrDefault().Code;
                        // The cast cannot fail here because the null case was skipped above.
                        surveyHistorical.ResponseId = (Guid)item.ResponseId;
                        surveyHistoricals.Add(surveyHistorical);
                    }
                }
               
                // The whole batch goes to the historical service in one call, even when it is
                // empty.
                _surveyHistoricalService.Save(surveyHistoricals);
                
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}

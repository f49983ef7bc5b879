/*
 * Converts participant evaluations between the stored model and the web form in both directions.
 * Reading goes through the base auto-mapping, then fixes up dates and the case id, and for a
 * single evaluation builds the nested response sub-form through the participant response mapper.
 * Writing starts in MapWithResponses: it loads the stored evaluation and walks the submitted
 * answer arrays, turning each one into a ParticipantResponse. It checks each answer against the
 * evaluation's criteria and counts required criteria that were answered to set completion.
 * MapToModel copies form fields onto a model for the base mapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Survey.Web.Models.Forms;
using Survey.Core.Domain.Model;
using Tarantino.Core.Commons.Model;
using Survey.Core.Domain;
using Survey.Service;

namespace Survey.Web.Helpers.Mappers
{
    public class ParticipantEvaluationMapper : AutoFormMapper<ParticipantEvaluation, ParticipantEvaluationForm>,IParticipantEvaluationMapper
    {
        private readonly IParticipantEvaluationService _partEvalSvc;
        private readonly IParticipantResponseMapper _partResponseMapper;
        private readonly ICriterionService _criterionSvc;
        private readonly IResponseService _responseSvc;

        public ParticipantEvaluationMapper(IParticipantEvaluationRepository repository, IParticipantEvaluationService partEvalSvc, 
           IParticipantResponseMapper partResponseMapper, IResponseMapper responseMapper, ICriterionService criterionSvc, IResponseService responseSvc)
            : base(repository)
        {
            _partEvalSvc = partEvalSvc;
            _partResponseMapper = partResponseMapper;
            _responseSvc = responseSvc;
            _criterionSvc = criterionSvc;
           
        }
        #region IMapper Methods

        protected override Guid GetIdFromMessage(ParticipantEvaluationForm form)
        {
            return form.Id;
        }

        /// <summary>
        /// Every date string here goes through DateTime.Parse, which throws a FormatException on
        /// text it cannot read. A null CaseId or IsSample throws an InvalidOperationException when
        /// .Value is read.
        /// </summary>
        protected override void MapToModel(ParticipantEvaluationForm message, ParticipantEvaluation model)
        {
            //Maps form model to persisted model
            model.Id = message.Id;
            // The modified date comes from the server clock, not from the form.
            model.ModifiedDate = DateTime.Now;
            model.ModifiedBy = message.ModifiedBy;
            model.CaseOpeningDate = DateTime.Parse(message.CaseOpeningDate);
            model.CaseId = message.CaseId.Value;
            // This builds a stub Evaluation holding only Id and Code, so message.Evaluation must
            // not be null.
            model.Evaluation = new Evaluation { Id = message.EvaluationId, Code = message.Evaluation.Code };
            model.EvaluatorId = message.EvaluatorId;
            model.IsSample = message.IsSample.Value;
            model.Jurisdiction = new Jurisdiction() { Id = message.JurisdictionId };
            model.SupervisorName = message.SupervisorName;
            model.ParticipantId = message.ParticipantId;
            model.ParticipantName = message.ParticipantName;
            // A missing review date becomes today at midnight, because today is formatted as a
            // short date and parsed back, which drops the time. Both steps use the current
            // culture, so the round trip matches.
            model.ReviewPeriodEnd = DateTime.Parse(message.ReviewPeriodEnd == null ? DateTime.Now.ToShortDateString() : message.ReviewPeriodEnd);
            model.ReviewPeriodStart = DateTime.Parse(message.ReviewPeriodStart == null ? DateTime.Now.ToShortDateString() : message.ReviewPeriodStart);
            model.SupervisorName = message.SupervisorName;
        }
        #endregion

        #region IParticipantEvaluationMapper Implementation

        /// <summary>
        /// Builds the edit form for one stored evaluation, including its response sub-form and the
        /// completed-answer count used for validation.
        /// </summary>
        public ParticipantEvaluationForm Map(ParticipantEvaluation participation)
        {
            ParticipantEvaluationForm form = this.Map<ParticipantEvaluation, ParticipantEvaluationForm>(participation);

            // This changes the passed entity itself, so a MinValue opening date shows as today's
            // date on the form. A null date is not equal to MinValue and stays null, which becomes
            // an empty string.
            if (participation.CaseOpeningDate == DateTime.MinValue)
                participation.CaseOpeningDate = DateTime.Now;
            // A zero case id is cleared, so the form shows a blank field instead of 0.
            if (form.CaseId.Equals(0))
                form.CaseId = null;
            form.CaseOpeningDate = participation.CaseOpeningDate == null ? String.Empty : participation.CaseOpeningDate.Value.ToShortDateString();
            // The response sub-form is built from the form after the date and case fix-ups above.
            form.ParticipantResponseForm = _partResponseMapper.Map(form);
            //Map Old Properties for Validation
            form.ResponseCount = participation.CompletedResponses;
            return form;
        }

        /// <summary>
        /// Rebuilds the stored evaluation's response list from a submission and recomputes
        /// CompletedResponses and IsCompleted.
        /// </summary>
        public ParticipantEvaluation MapWithResponses(ParticipantEvaluationForm evalForm)
        {
            // Starts from the persisted entity, so fields not set below keep their stored values.
            ParticipantEvaluation participantEvaluation = _partEvalSvc.GetById(evalForm.Id);
            participantEvaluation.ModifiedBy = evalForm.ModifiedBy;
            ParticipantSubmitResponseForm form = evalForm.ParticipantSubmitResponseForm;
            List<ParticipantResponse> partResponseCollection = new List<ParticipantResponse>();
            ParticipantResponse partResponse;
            Criterion criterion;
            Criterion[] criteria = _criterionSvc.GetAllForEvaluation(
                new Evaluation() { Id = form.EvaluationId }).OrderBy(x => x.Ordinal).ToArray();
            // This writes back to the caller's form object.
            evalForm.QuestionCount = criteria.Count();
            // This counts down once for each required criterion that gets answered, and zero means
            // complete. Example: 3 required with 2 answered leaves 1, so CompletedResponses is 2
            // and IsCompleted is false.
            int criterionRequiredCount = criteria.Count(x => x.IsRequired.Equals(true));
            int criterionRequiredAndAnsweredCount = 0;
            int responseInteger = int.MinValue;
            decimal responseDecimal = 0;
            string response = string.Empty;
            // The form's arrays are parallel, all indexed by i: criterion id, code, response,
            // explanation, type id, type code and response id. Each array must be at least as long
            // as EvaluationCriterionId.
            for (int i = 0; i < form.EvaluationCriterionId.Length; i++)
            {
                // Each submitted criterion id must match a criterion of this evaluation, or
                // criterion is null and the next lines throw.
                criterion = criteria.Where(x => x.Id == form.EvaluationCriterionId[i]).FirstOrDefault();

                bool hasResponse = !string.IsNullOrEmpty(form.Response[i]);
                bool isGoverned = !string.IsNullOrEmpty(criterion.GovernedBy);
                // A blank answer to a criterion that no other criterion governs is skipped
                // entirely and is never counted.
                if (hasResponse || isGoverned)
                {
                    partResponse = new ParticipantResponse();
                    partResponse.CriterionId = form.EvaluationCriterionId[i];
                    partResponse.CriterionCode = form.Code[i];
                    partResponse.Criterion = criterion;
                    partResponse.Explanation = form.Explanation[i];
                    partResponse.ResponseTypeId = form.ResponseTypeId[i];
                    partResponse.ModifiedBy = form.ModifiedBy;
                    partResponse.ParticipantEvaluationId = form.ParticipantEvaluationId;
                    partResponse.Id = form.ParticipantResponseId[i];
                    response = form.Response[i];

                    if (hasResponse)
                    {
                        partResponse.IsAnswered = true;
                        responseDecimal = 0;
                        responseInteger = int.MinValue;
                        Guid guid;
                        // A GUID answer is the id of a predefined option. Its points replace the
                        // response text, so the numeric parsing below stores points. Example: an
                        // option worth 3 points becomes "3", which is stored as IntegerResponse 3
                        // for a Survey type.
                        if (Utility.GuidTryParse(response, out guid))
                        {
                            partResponse.Response = GetResponse(criteria, partResponse.CriterionCode, guid);
                            partResponse.Points = partResponse.Response.Points;
                            partResponse.ResponseId = partResponse.Response.Id;
                            response = partResponse.Points.ToString();
                        }
                        else if (criterion.ResponseType.Code.Equals(ResponseTypeCode.Dropdown.ToString()))
                        {
                            // A dropdown answer that is not a GUID falls back to the first stored
                            // option for the criterion, in whatever order the query returns.
                            Response firstResponse = _responseSvc.GetIQueryableCollection().Where(x => x.CriterionId == partResponse.CriterionId).FirstOrDefault();
                            partResponse.Response = firstResponse;
                            partResponse.ResponseId = firstResponse.Id;
                        }
                        

                        // A decimal value is kept only for the Multiplier type.
                        if (decimal.TryParse(response, out responseDecimal) && form.ResponseTypeCode[i] == ResponseTypeCode.Multiplier.ToString())
                        {
                            partResponse.DecimalResponse = responseDecimal;
                        }

                        if (int.TryParse(response, out responseInteger))
                        {
                            // Boolean answers are true only for 1, so "0" or "2" gives false.
                            if (form.ResponseTypeCode[i] == ResponseTypeCode.Boolean.ToString())
                            {
                                partResponse.BooleanResponse = responseInteger == 1;
                            }
                            else if (form.ResponseTypeCode[i] == ResponseTypeCode.Multiplier.ToString()
                                || form.ResponseTypeCode[i] == ResponseTypeCode.Survey.ToString()
                                || form.ResponseTypeCode[i] == ResponseTypeCode.Dropdown.ToString())
                            {
                                partResponse.IntegerResponse = responseInteger;
                            }
                            else
                            {
                                partResponse.IntegerResponse = responseInteger;
                                partResponse.TextualResponse = responseInteger.ToString();
                            }
                        }
                        else
                        {
                            // For a comma list, any blank entry, as in "a, ,b", marks the response
                            // unanswered.
                            if (form.ResponseTypeCode[i] == ResponseTypeCode.MultipleQualitative.ToString())
                            {
                                string[] values = response.Split(',');
                                for (int j = 0; j < values.Length; j++)
                                {
                                    int valLength = values[j].Trim().Length;
                                    if (valLength.Equals(0))
                                    {
                                        partResponse.IsAnswered = false;
                                        break;
                                    }
                                }
                            }
                            else if (form.ResponseTypeCode[i] == ResponseTypeCode.Checkcolumns.ToString())
                            {
                                partResponse.IsAnswered = false;
                                partResponse.Points = 0;
                                string[] values = response.Split(',');
                                for (int j = 0; j < values.Length; j++)
                                {
                                    if (values[j].Trim().Equals("true"))
                                    {
                                        partResponse.Points += criterion.Responses[j].Points;
                                        partResponse.IsAnswered = true;
                                    }
                                }
                            }
                            //This is a text response
                            partResponse.TextualResponse = response;
                        }
                        partResponseCollection.Add(partResponse);
                    }
                    else if (criterion.GovernedBy != null)
                    {
                        ParticipantResponse governingParticipantResponse = partResponseCollection.Where(x => x.CriterionCode == criterion.GovernedBy).FirstOrDefault();
                        if (governingParticipantResponse != null && governingParticipantResponse.Response.DisablesCriterion)
                        {
                            foreach (string governingResponse in criterion.GoverningResponses)
                            {
                                Guid guid;
                                if (Utility.GuidTryParse(governingResponse, out guid))
                                {
                                    // A governed criterion hidden by the chosen option counts as
                                    // answered, so hidden required criteria do not block
                                    // completion.
                                    if (governingParticipantResponse.Response.Id.Equals(guid))
                                    {
                                        partResponse.IsCriterionBranchHidden = true;
                                        partResponse.IsAnswered = true;
                                    }
                                }
                            }
                            partResponseCollection.Add(partResponse);
                        }
                    }

                    if ((criterion.IsRequired) && (partResponse.IsAnswered))
                    {
                        criterionRequiredCount--;
                        criterionRequiredAndAnsweredCount++;
                    }
                }
            }
            participantEvaluation.ParticipantResponses = partResponseCollection;
            participantEvaluation.CompletedResponses = criterionRequiredAndAnsweredCount;
            participantEvaluation.IsCompleted = criterionRequiredCount.Equals(0);
            return participantEvaluation;
        }
        /// <summary>
        /// Works like the single Map, but keeps a zero case id and builds no response sub-form or
        /// response count.
        /// </summary>
        public ParticipantEvaluationForm MapWithCriterion(ParticipantEvaluation participation)
        {
            ParticipantEvaluationForm form = this.Map<ParticipantEvaluation, ParticipantEvaluationForm>(participation);

            if (participation.CaseOpeningDate == DateTime.MinValue)
                participation.CaseOpeningDate = DateTime.Now;
            form.CaseOpeningDate = participation.CaseOpeningDate == null ? string.Empty : participation.CaseOpeningDate.Value.ToShortDateString();
            return form;
        }

        /// <summary>
        /// Builds list-view forms. The MinValue opening date is replaced before mapping, and both
        /// review dates are formatted as short date strings.
        /// </summary>
        public ParticipantEvaluationForm[] Map(ParticipantEvaluation[] evaluations)
        {
            ParticipantEvaluationForm form;
            List<ParticipantEvaluationForm> forms = new List<ParticipantEvaluationForm>();
            foreach (ParticipantEvaluation evaluation in evaluations)
            {
                if (evaluation.CaseOpeningDate == DateTime.MinValue)
                    evaluation.CaseOpeningDate = DateTime.Now;
                form = this.Map<ParticipantEvaluation, ParticipantEvaluationForm>(evaluation);
                form.CaseOpeningDate = evaluation.CaseOpeningDate == null ? string.Empty : evaluation.CaseOpeningDate.Value.ToShortDateString();
                form.ReviewPeriodEnd = evaluation.ReviewPeriodEnd.ToShortDateString();
                form.ReviewPeriodStart = evaluation.ReviewPeriodStart.ToShortDateString();
                forms.Add(form);
            }
            return forms.ToArray();
        }

        /// <summary>
        /// Wraps a response submission in an evaluation form shell that carries the ids and
        /// modifier MapWithResponses needs.
        /// </summary>
        public ParticipantEvaluationForm Map(ParticipantSubmitResponseForm response)
        {
            return new ParticipantEvaluationForm
            {
                Id = response.ParticipantEvaluationId,
                EvaluationId = response.EvaluationId,
                ModifiedBy = response.ModifiedBy,
                ParticipantSubmitResponseForm = response
            };
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Finds the criterion by code, then its option by id. It returns null when no option
        /// matches and throws when no criterion has that code.
        /// </summary>
        private Response GetResponse(Criterion[] criteria, string key, Guid guid)
        {
            Criterion criterion = criteria.Where(x => x.Code == key).FirstOrDefault();
            return criterion.Responses.Where(x => x.Id == guid).FirstOrDefault();
        }
        #endregion

    }
}

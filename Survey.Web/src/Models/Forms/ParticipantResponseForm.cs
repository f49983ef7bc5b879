/*
 * Form models for participant responses. ParticipantResponseForm pairs an id with a criterion form
 * and a submitted-response form. ParticipantSubmitResponseForm holds scalar evaluation ids and
 * ModifiedBy alongside many array properties. Both derive from
 * ValueObject<ParticipantResponseForm>, including the submit form.
 */
using System;
using Survey.Core;
using Survey.Core.Domain.Model;
using Survey.Web.Helpers.Validation.Validators;
using System.ComponentModel.DataAnnotations;
using Survey.Web.Helpers.Validation;
namespace Survey.Web.Models.Forms
{
    public class ParticipantResponseForm:ValueObject<ParticipantResponseForm>
    {
        
        public Guid Id { get; set; }
        public CriterionForm CriterionForm { get; set; }
        public SubmittedResponseForm  SubmittedResponseForm { get; set; }
    }

    public class ParticipantSubmitResponseForm : ValueObject<ParticipantResponseForm>
    {
        /// <summary>
        /// Each array is set on its own, and nothing in this class requires the arrays to have
        /// equal lengths. Code that pairs entries by index must check every array's bounds.
        /// </summary>
        public Guid[] Id {  get; set; }
        public Guid EvaluationId { get; set; } 
        public Guid ParticipantEvaluationId { get; set; } 
        public Guid[] ParticipantResponseId { get; set; } 
        public Guid[] CriterionId { get; set; }
        public Guid[] ParentCriterionId { get; set; }
        public Guid[] EvaluationCriterionId { get; set; } 
        public string[] CriteriaTypeId { get; set; } 
        public string[] Code { get; set; }
        public Guid[] ResponseId { get; set; }
        public string[] Response { get; set; }
        public Guid[] ResponseTypeId { get; set; }
        public string[] ResponseTypeCode { get; set; }
        public string[] Explanation { get; set; }
        public int[] Points { get; set; }


        /// <summary>
        /// No rule here keeps each MinValue entry at or below the matching MaxValue entry.
        /// </summary>
        public decimal[] MinValue { get; set; }
        public decimal[] MaxValue { get; set; }

        public string[] ValueType { get; set; }


        public string ModifiedBy { get; set; }
        public CriterionForm[] CriterionForm { get; set; }


    }


}

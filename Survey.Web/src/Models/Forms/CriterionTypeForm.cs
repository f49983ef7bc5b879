/*
 * Carries a criterion type's editable fields between a form and its handler; DataAnnotations
 * attributes on the properties supply display names, editor hints and the validation limits
 * checked when the form is validated.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Survey.Web.Models.Forms
{
    public class CriterionTypeForm
    {
        /// <summary>
        /// key and Id are virtual and carry no annotations, so they get no label and no validation.
        /// </summary>
        public virtual string key { get; set; }
        public virtual Guid Id { get; set; }

        /// <summary>
        /// Code must be present and at most 50 characters; a 51-character value fails with the
        /// length message.
        /// </summary>
        [DisplayName( "Code" )]
        [DataType( DataType.Text )]
        [Required( ErrorMessage = "Question is required" )]
        [StringLength( 50, ErrorMessage = "Maximum length is 50 characters" )]
        public string Code { get; set; }

        [DisplayName( "Complete Before Continuation" )]
        public bool ForceCompletionBeforeContinuation { get; set; }

        [Required( ErrorMessage = "Evaluation Type is required" )]
        [DisplayName( "Evaluation Type" )]
        public Guid EvaluationTypeId { get; set; }

        /// <summary>
        /// Description is optional but capped at 500 characters and edited as multi-line text.
        /// </summary>
        [StringLength( 500, ErrorMessage = "Maximum length is 500 characters" )]
        [DataType( DataType.MultilineText )]
        [DisplayName( "Description" )]
        public string Description { get; set; }

        [DisplayName( "Modified Date" )]
        [DataType( DataType.Date )]
        public DateTime ModifiedDate { get; set; }

        [DisplayName( "Modified By" )]
        [DataType( DataType.Text )]
        public string ModifiedBy { get; set; }
    }
}

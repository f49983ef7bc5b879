/*
 * Holds one evaluation's fields as an input form, with data annotation attributes that validation
 * and display helpers read for required checks, length and range limits, labels and input types.
 * It also carries the evaluation's type and arrays of criterion forms alongside the plain fields.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


using Survey.Service;
using Survey.Core.Domain.Model;
using Survey.Core;
using Survey.Web.Models;


namespace Survey.Web.Models.Forms
{
    public class EvaluationForm:ValueObject<EvaluationForm>
    {
         public System.Guid Id { get; set; }

        
        [DataType(DataType.Text)]
        [Required(ErrorMessage ="Code is required!")]
        [DisplayName("Code")]
        [StringLength(50, ErrorMessage = "Maximum length is 50 characters")]
        public string Code { get; set; }

        [Required(ErrorMessage = "Description is required!")]
        [StringLength(500, ErrorMessage = "Maximum length is 500 characters")]
        [DataType(DataType.MultilineText)]
        [DisplayName("Description")]
        public string Description { get; set; }

        [Required(ErrorMessage="Survey Type is required")]
        [DisplayName("Evaluation Type")]
        public System.Guid EvaluationTypeId { get; set; }

        /// <summary>
        /// Range compares the decimal with both bounds inclusively, so 0.1 and 1.0 pass while 0.05
        /// or 1.2 fail with the message below.
        /// </summary>
        [Range(0.1, 1.0, ErrorMessage = "Bias must be between .1-1.0")]
        [DisplayName("Bias")]
        [Required(ErrorMessage = "Bias is required")]
        public decimal Bias { get; set; }

        [Range(0.1, 1.0, ErrorMessage = "Correlation must be between .1-1.0")]
        [Required(ErrorMessage="Correlation is required")]
        [DisplayName("Correlation")]
        public decimal Correlation { get; set; }


        [DisplayName("Is Editable")]
        public bool IsEditable { get; set; }


        /// <summary>
        /// Version and Release have no attributes, so any decimal value, zero included, passes
        /// validation.
        /// </summary>
        public decimal Version { get; set; }

        public decimal Release { get; set; }

        [DisplayName("Replaces Evaluation")]
        public Guid? ReplacesEvaluationId { get; set; }

        [DataType(DataType.Date)]
        [DisplayName("Modified Date")]
        public DateTime ModifiedDate { get; set; }

        [DisplayName("Modified By")]
        [DataType(DataType.Text)]
        public string ModifiedBy { get; set; }


        public EvaluationType EvaluationType { get; set; }


        /// <summary>
        /// Both arrays may be null, since nothing on this form requires them.
        /// </summary>
        public CriterionAuthorForm[] CriterionAuthorForm { get; set; }
        public CriterionForm[] CriterionForm { get; set; }

        public string[] EvaluationCriterionTypes { get; set; }
    }
}

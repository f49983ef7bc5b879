/*
 * Holds an evaluation type's editable fields, deriving from Core.ValueObject over its own type,
 * with labels, editor hints and validation limits declared as DataAnnotations attributes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Survey.Web.Models.Forms
{
    public class EvaluationTypeForm : Core.ValueObject<EvaluationTypeForm>
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Code is required and limited to 50 characters.
        /// </summary>
        [Required(ErrorMessage = "Code is required"), StringLength(50, ErrorMessage = "Maximum length is 50 characters")]
        [DisplayName("Code"), DataType(DataType.Text)]
        public string Code { get; set; }

        [StringLength(500, ErrorMessage = "Maximum length is 500 characters"), DataType(DataType.MultilineText)]
        [DisplayName("Description")]
        public string Description { get; set; }

        /// <summary>
        /// The range is inclusive, so 0.1 and 1.0 pass while 0.05 or 1.2 fail with the range
        /// message.
        /// </summary>
        [DisplayName("Bias"), Required(ErrorMessage = "Bias is required"), Range(.1, 1, ErrorMessage = "Bias must be between .1-1.0")]
        public decimal Bias { get; set; }

        /// <summary>
        /// Correlation uses the same inclusive 0.1 to 1.0 bounds as Bias.
        /// </summary>
        [DisplayName("Correlation"), Range(.1, 1, ErrorMessage = "Correlation must be between .1-1.0"), Required(ErrorMessage = "Correlation is required")]
        public decimal Correlation { get; set; }

        [DisplayName("Modified Date"), DataType(DataType.Date)]
        public DateTime ModifiedDate { get; set; }

        /// <summary>
        /// The audit fields carry labels and editor hints only, with no validation.
        /// </summary>
        [DisplayName("Modified By"), DataType(DataType.Text)]
        public string ModifiedBy { get; set; }
    }
}

/*
 * Holds the fields of a participant evaluation form for an MVC view, with data annotations that
 * supply labels and validation rules during model binding. It carries the chosen evaluation,
 * participant, supervisor, case and jurisdiction, plus completion and count figures. Three list
 * properties build dropdown choices by resolving a service from the StructureMap container and
 * loading every record each time they are read. The nested response arrays and submit form carry
 * the participant's answers alongside the header fields.
 */
namespace Survey.Web.Models.Forms
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Web;
    using System.Web.Mvc;
    using System.ComponentModel;
    using Core;
    using Core.Domain;
    using Core.Domain.Model;
    using Service;
    using StructureMap;
    public class ParticipantEvaluationForm : ValueObject<ParticipantEvaluationForm>
    {
       
        public Guid Id { get; set; }
        [DisplayName("Program Assignment")]
        [Required(ErrorMessage = "Program Assignment is required")]
        public Guid EvaluationId { get; set; }
        [DisplayName("Evaluation")]
        public Evaluation Evaluation { get; set; }
        public Guid EvaluatorId { get; set; }
        [Required(ErrorMessage = "Supervisor Name is required"), DataType(DataType.Text), DisplayName("Supervisor's Name")]
        public string SupervisorName { get; set; }
        [Required(ErrorMessage = "Most Recent Caseworkers is required"), DataType(DataType.Text), DisplayName("Most Recent Caseworkers Name")]
        public string ParticipantName { get; set; }
        [DisplayName("User Id")]
        [Required(ErrorMessage = "User is required")]
        public Guid ParticipantId { get; set; }
        [DisplayName("State System Client/Provider ID#")]
        [DataType(DataType.Text)]
        [Required(ErrorMessage = "Provider Id is required")]
        [Range(1, 9999999999, ErrorMessage = "Provider ID must be greater than 0")]
        public int? CaseId { get; set; }
        [DisplayName("Jurisdiction")]
        public Guid JurisdictionId { get; set; }
         [DisplayName("Is Case part of the State Sample?")]
        public bool? IsSample { get; set; }
        /// <summary>
        /// Kept as a string, so the raw text is posted back as typed rather than parsed into a
        /// DateTime.
        /// </summary>
        [DataType(DataType.Date,ErrorMessage="Case Opening Date must be a valid date")]
        [DisplayName("Date of case opening (mm/dd/yyyy)")]
        public string CaseOpeningDate { get; set; }
       [DataType(DataType.Date)]
        [DisplayName("Modified Date")]
        public DateTime ModifiedDate { get; set; }
        [DataType(DataType.Text)]
        [DisplayName("Modified By")]
        public string ModifiedBy { get; set; }
        [DisplayName("Final Submission Date")]
        [DataType(DataType.Text)]
        public string FinalSubmissionDate { get; set; }
        [DisplayName("Jurisdiction")]
        public Jurisdiction Jurisdiction { get; set; }
        [DisplayName("Review Period End")]
        public string ReviewPeriodEnd { get; set; }
        [DataType(DataType.Date, ErrorMessage = "Review Period Start must be a valid date"), DisplayName("Review Period Start")]
        public string ReviewPeriodStart { get; set; }
        [DisplayName("Completed")]
        public bool IsCompleted { get; set; }
        [DisplayName("Question Count")]
        public int QuestionCount { get; set; }
        [DisplayName("Response Count")]
        public int ResponseCount { get; set; }
        /// <summary>
        /// Each read resolves IJurisdictionService and calls GetAll again, so referencing this
        /// twice in a view loads the data twice. Items use Id as the option value and Code as the
        /// text, with JurisdictionId preselected.
        /// </summary>
        public SelectList JurisdictionList
        {
            get
            {
                var jurisdictionService = ObjectFactory.GetInstance<IJurisdictionService>();
                Jurisdiction[] jurisdictions = jurisdictionService.GetAll();
                return new SelectList(jurisdictions, "Id", "Code", JurisdictionId);
            }
        }
        public SelectList EvaluationList
        {
            get
            {
                var evaluationService = ObjectFactory.GetInstance<IEvaluationService>();
                Evaluation[] evaluations = evaluationService.GetAll();
                // EvaluationId is passed as the selected value, so the currently bound evaluation
                // is shown as chosen.
                return new SelectList(evaluations, "Id", "Code", EvaluationId);
            }
        }
        public SelectList CriterionTypeList
        {
            get
            {
                var criterionTypeService = ObjectFactory.GetInstance<ICriterionTypeService>();
                CriterionType[] criterionTypes = criterionTypeService.GetAll();
                // No selected value is passed, so no criterion type starts selected.
                return new SelectList(criterionTypes, "Id", "Code");
            }
        }
        /// <summary>
        /// The ParticipantResponse and ParticipantResponseForm arrays can each be null if the
        /// binder or caller never sets them.
        /// </summary>
        public ParticipantResponse[] ParticipantResponse { get; set; }
        public ParticipantResponseForm[] ParticipantResponseForm { get; set; }
        public ParticipantSubmitResponseForm ParticipantSubmitResponseForm { get; set; }
    }
}

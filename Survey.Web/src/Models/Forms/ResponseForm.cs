using System;

namespace Survey.Web.Models.Forms
{
    /// <summary>
    /// An answer option of a question; the survey page also keeps the participant's answer to it.
    /// </summary>
    public class ResponseForm
    {
        public Guid Id { get; set; }
        public string Code { get; set; }
        public Guid CriterionId { get; set; }
        public string Description { get; set; }
        public bool DisablesCriterion { get; set; }
        public bool IsSecondaryResponse { get; set; }
        public int Points { get; set; }
        public int Tuple { get; set; }
        public bool RequiresElaboration { get; set; }
        public bool RequiresAdditionalResponse { get; set; }
        public bool RequiresAdditionalSurvey { get; set; }
        public string TextualResponse { get; set; }
        public bool? BooleanResponse { get; set; }
        public int? IntegerResponse { get; set; }
    }
}

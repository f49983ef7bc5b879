using System;

namespace Survey.Web.Models.Forms
{
    /// <summary>
    /// A list of participant evaluations, with the evaluation and jurisdiction it is filtered by.
    /// </summary>
    public class ParticipantEvaluationIndexForm
    {
        public Guid EvaluationId { get; set; }
        public Guid JurisdictionId { get; set; }
        public ParticipantEvaluationForm[] ParticipantEvaluationForms { get; set; }
    }
}

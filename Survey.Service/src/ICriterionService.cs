using System;
using System.Collections.Generic;

using Survey.Core.Domain.Model;
using Survey.Core.Domain;

namespace Survey.Service
{
    /// <summary>
    /// Criteria with their Responses; cached by the implementation.
    /// </summary>
    public interface ICriterionService : ICriterionRepository
    {
        /// <summary>
        /// Returns the criterion as stored, without its Responses.
        /// </summary>
        Criterion GetCriterion(Guid id);

        /// <summary>
        /// Returns the criteria of the given evaluation.
        /// </summary>
        Criterion[] GetAllForEvaluation(Evaluation evaluation);
    }
}

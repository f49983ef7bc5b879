using System;
using System.Collections.Generic;

using Survey.Core.Domain.Model;
using Survey.Core.Domain;

namespace Survey.Service
{
    /// <summary>
    /// Evaluations with their criterion types; cached by the implementation.
    /// </summary>
    public interface IEvaluationService : IEvaluationRepository
    {
        /// <summary>
        /// Returns the evaluations of the given type.
        /// </summary>
        Evaluation[] GetAllForEvaluationType(EvaluationType model);
    }
}

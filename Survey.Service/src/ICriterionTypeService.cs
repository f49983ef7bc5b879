/*
 * Extends the criterion type repository contract with one query that returns criterion types for
 * an evaluation.
 */
using System.Collections.Generic;

using Survey.Core.Domain.Model;
using Survey.Core.Domain;

using Tarantino.Core.Commons.Model;

namespace Survey.Service
{
    public interface ICriterionTypeService : ICriterionTypeRepository
    {
        #region Methods

        List<CriterionType> GetDistinctForEvaluation(Evaluation evaluation);

        #endregion
    }
}

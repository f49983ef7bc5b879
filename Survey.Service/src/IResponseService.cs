/*
 * Extends the response repository contract with one query that returns the responses for a
 * criterion identifier.
 */
using System;
using System.Collections.Generic;

using Survey.Core.Domain.Model;
using Survey.Core.Domain;

using Tarantino.Core.Commons.Model;

namespace Survey.Service
{
    public interface IResponseService : IResponseRepository
    {
        #region Methods

        /// <summary>
        /// Returns the responses inside a Criterion
        /// </summary>
        List<Response> GetByCriterion(Guid criterionId);

        #endregion
    }
}

using System;
using System.Collections.Generic;

using Survey.Core.Domain.Model;
using Survey.Core.Domain;

namespace Survey.Service
{
    /// <summary>
    /// The history of submitted answers.
    /// </summary>
    public interface ISurveyHistoricalService : ISurveyHistoricalRepository
    {
    }
}

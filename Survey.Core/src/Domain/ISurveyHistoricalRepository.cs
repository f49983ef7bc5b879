/*
 * Repository contract for SurveyHistorical records, adding a save for a whole list, a Guid lookup
 * and access to the underlying SqlDataContext.
 */
using System.Collections.Generic;
using Survey.Core.Domain.Model;
using Survey.Core.Repository;

namespace Survey.Core.Domain
{
    public interface ISurveyHistoricalRepository : IKeyedRepository<SurveyHistorical>
    {
        /// <summary>
        /// Saves each record of the list.
        /// </summary>
        void Save(List<SurveyHistorical> records);

        SurveyHistorical GetSurveyHistorical(System.Guid id);

        SqlDataContext GetDataContext();
    }
}

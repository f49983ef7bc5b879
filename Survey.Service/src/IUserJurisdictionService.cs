using System;
using System.Collections.Generic;

using Survey.Core.Domain.Model;
using Survey.Core.Domain;

namespace Survey.Service
{
    /// <summary>
    /// Links of users to jurisdictions.
    /// </summary>
    public interface IUserJurisdictionService : IUserJurisdictionRepository
    {
    }
}

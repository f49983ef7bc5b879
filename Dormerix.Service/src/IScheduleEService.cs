using System;
using Dormerix.Core.Domain;
using Dormerix.Core.Domain.Model;

namespace Dormerix.Service
{
    /// <summary>
    /// The schedule operations of the repository, served through the cache.
    /// </summary>
    public interface IScheduleEService : IScheduleERepository
    {
        ScheduleE GetScheduleE(Guid id);
    }
}

using System;
using System.Collections.Generic;

using Survey.Core.Domain.Model;
using Survey.Core.Domain;

namespace Survey.Service
{
    /// <summary>
    /// Response types; cached by the implementation.
    /// </summary>
    public interface IResponseTypeService : IResponseTypeRepository
    {
    }
}

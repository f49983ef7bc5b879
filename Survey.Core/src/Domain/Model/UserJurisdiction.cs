using System;
using Tarantino.Core.Commons.Model;

namespace Survey.Core.Domain.Model
{
    /// <summary>
    /// Links a user to a jurisdiction.
    /// </summary>
    public class UserJurisdiction : PersistentObject
    {
        public virtual Guid UserId { get; set; }

        public virtual Guid JurisdictionId { get; set; }
    }
}

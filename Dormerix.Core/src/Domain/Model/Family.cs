using System;
using Tarantino.Core.Commons.Model;

namespace Dormerix.Core.Domain.Model
{
    /// <summary>
    /// The family a worksheet is for; ModifyingUser is the Id of the user who last changed it.
    /// </summary>
    public class Family : PersistentObject
    {
        public virtual Guid ModifyingUser { get; set; }
    }
}

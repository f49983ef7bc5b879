using System;
using Tarantino.Core.Commons.Model;

namespace Dormerix.Core.Domain.Model
{
    /// <summary>
    /// A child of the family that a worksheet is for.
    /// </summary>
    public class Child : PersistentObject
    {
        public virtual string Name { get; set; }

        public virtual DateTime? Dob { get; set; }
    }
}

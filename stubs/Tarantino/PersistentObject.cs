// Stand-in for Tarantino's PersistentObject (the Tarantino library is not served by NuGet):
// only the members that this solution calls.
using System;

namespace Tarantino.Core.Commons.Model
{
    /// <summary>
    /// Base of every persisted domain object: a Guid identity, equal by Id once persisted.
    /// </summary>
    public abstract class PersistentObject
    {
        public virtual Guid Id { get; set; }

        public virtual bool IsPersistent
        {
            get { return Id != Guid.Empty; }
        }

        public override bool Equals(object obj)
        {
            var other = obj as PersistentObject;
            if (other == null || !IsPersistent || !other.IsPersistent)
                return ReferenceEquals(this, obj);
            return Id == other.Id && GetType() == other.GetType();
        }

        public override int GetHashCode()
        {
            return IsPersistent ? Id.GetHashCode() : base.GetHashCode();
        }
    }
}

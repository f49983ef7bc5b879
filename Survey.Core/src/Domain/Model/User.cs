using Tarantino.Core.Commons.Model;

namespace Survey.Core.Domain.Model
{
    /// <summary>
    /// A signed-in user: Id and Username are the membership user's, FullName and Jurisdiction
    /// come from the profile.
    /// </summary>
    public class User : PersistentObject
    {
        public virtual string Username { get; set; }

        public virtual string FullName { get; set; }

        public virtual Jurisdiction Jurisdiction { get; set; }
    }
}

using Tarantino.Core.Commons.Model;

namespace Dormerix.Core.Domain.Model
{
    /// <summary>
    /// A party named on a worksheet (plaintiff or defendant); Position is the legal position.
    /// </summary>
    public class Person : PersistentObject
    {
        public virtual string Name { get; set; }
        public virtual string Address { get; set; }
        public virtual string City { get; set; }
        public virtual string State { get; set; }
        public virtual string Zip { get; set; }
        public virtual string Telephone { get; set; }
        public virtual string Position { get; set; }
        public virtual string Role { get; set; }
    }
}

using Tarantino.Core.Commons.Model;

namespace Survey.Core.Domain.Model
{
    public class Jurisdiction : PersistentObject
    {
        public virtual string Code { get; set; }

        public virtual string Description { get; set; }

        /// <summary>
        /// A read-only jurisdiction is left out of the summary of submitted cases.
        /// </summary>
        public virtual bool IsReadOnly { get; set; }
    }
}

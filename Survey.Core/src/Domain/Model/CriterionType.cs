using System;
using Tarantino.Core.Commons.Model;

namespace Survey.Core.Domain.Model
{
    /// <summary>
    /// A section (tab) of an evaluation's criteria.
    /// </summary>
    public class CriterionType : PersistentObject
    {
        public virtual string Code { get; set; }

        public virtual string Description { get; set; }

        public virtual Guid EvaluationTypeId { get; set; }

        public virtual bool ForceCompletionBeforeContinuation { get; set; }

        public virtual DateTime ModifiedDate { get; set; }

        public virtual string ModifiedBy { get; set; }

        /// <summary>
        /// The code, as an evaluation's list of criterion types is shown.
        /// </summary>
        public override string ToString()
        {
            return Code;
        }
    }
}

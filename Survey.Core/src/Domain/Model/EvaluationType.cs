/*
 * Holds an evaluation type's stored columns, all of which EvaluationTypeRepository reads and
 * writes; Bias and Correlation are decimal values kept as given.
 */
using System;
using Tarantino.Core.Commons.Model;

namespace Survey.Core.Domain.Model
{
    public class EvaluationType : PersistentObject
    {
        public virtual string Code { get; set; }

        public virtual string Description { get; set; }

        public virtual decimal Bias { get; set; }

        public virtual decimal Correlation { get; set; }

        public virtual DateTime ModifiedDate { get; set; }

        public virtual string ModifiedBy { get; set; }
    }
}

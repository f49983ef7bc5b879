/*
 * Holds a survey definition: the columns that EvaluationRepository stores and reads, plus two
 * object-valued properties it leaves alone.
 */
using System;
using System.Collections.Generic;
using Tarantino.Core.Commons.Model;

namespace Survey.Core.Domain.Model
{
    /// <summary>
    /// A survey definition. The evaluation service fills EvaluationCriterionTypes.
    /// </summary>
    public class Evaluation : PersistentObject
    {
        public virtual string Code { get; set; }

        public virtual string Description { get; set; }

        public virtual Guid EvaluationTypeId { get; set; }

        /// <summary>
        /// Null on models that EvaluationRepository reads; only EvaluationTypeId above is saved.
        /// </summary>
        public virtual EvaluationType EvaluationType { get; set; }

        public virtual bool IsEditable { get; set; }

        public virtual decimal Release { get; set; }

        public virtual decimal Version { get; set; }

        /// <summary>
        /// A nullable Guid, so null links this definition to no other one.
        /// </summary>
        public virtual Guid? ReplacesEvaluationId { get; set; }

        public virtual DateTime ModifiedDate { get; set; }

        public virtual string ModifiedBy { get; set; }

        public virtual List<CriterionType> EvaluationCriterionTypes { get; set; }
    }
}

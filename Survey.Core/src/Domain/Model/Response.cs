/*
 * A persistent answer option; ResponseRepository copies every property between this model and its
 * table row, and reads Id but never writes it.
 */
using System;
using Tarantino.Core.Commons.Model;

namespace Survey.Core.Domain.Model
{
    /// <summary>
    /// One answer option of a criterion; Tuple orders the options.
    /// </summary>
    public class Response : PersistentObject
    {
        /// <summary>
        /// Id of the owning criterion; ResponseRepository.GetByKey does not filter on it.
        /// </summary>
        public virtual Guid CriterionId { get; set; }

        public virtual string Code { get; set; }

        public virtual string Description { get; set; }

        public virtual int Tuple { get; set; }

        public virtual int Points { get; set; }

        public virtual bool DisablesCriterion { get; set; }

        public virtual bool IsSecondaryResponse { get; set; }

        public virtual bool RequiresElaboration { get; set; }

        public virtual bool RequiresAdditionalResponse { get; set; }

        public virtual bool RequiresAdditionalSurvey { get; set; }

        /// <summary>
        /// Stored exactly as the model holds it; nothing here sets it on save.
        /// </summary>
        public virtual DateTime ModifiedDate { get; set; }

        public virtual string ModifiedBy { get; set; }
    }
}

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Tarantino.Core.Commons.Model;

namespace Dormerix.Core.Domain.Model
{
    /// <summary>
    /// Schedule E model
    /// </summary>
    public class ScheduleE : PersistentObject
    {
        /// <summary>
        /// Monthly income
        /// </summary>
        [Required(ErrorMessage = "Monthly Income is required")]
        public virtual int MonthlyIncome
        {
            // As a non-nullable int this always has a value, so Required also passes for 0.
            get;
            set;
        }

        /// <summary>
        /// Number of children
        /// </summary>
        [Required(ErrorMessage = "Number Of Children is required")]
        public virtual int NumberOfChildren
        {
            // Stored in the NumberChildren column. Sync and GetIQueryableCollection translate
            // between the two names.
            get;
            set;
        }

        /// <summary>
        /// Amount
        /// </summary>
        [Required(ErrorMessage = "Amount is required")]
        public virtual int Amount { get; set; }

        /// <summary>
        /// Effective date
        /// </summary>
        [Required(ErrorMessage="Effective Date is required")]
        [DataType(DataType.Date)]
        public virtual DateTime EffectiveDate { get; set; }

        /// <summary>
        /// The date this row was updated
        /// </summary>
        [DataType(DataType.Date)]
        [DisplayName("Modified Date")]
        public DateTime ModifiedDate { get; set; } 

        /// <summary>
        /// Modified by
        /// </summary>
        [DataType(DataType.Text)]
        [DisplayName("Modified By")]
        public string ModifiedBy { get; set; }
    }
}

using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dormerix.Web.Models.Forms
{
    /// <summary>
    /// One Schedule E row: the support amount for a number of children at a monthly income.
    /// </summary>
    public class ScheduleEForm
    {
        public Guid Id { get; set; }

        [DisplayName("Monthly Income")]
        public int MonthlyIncome { get; set; }

        [DisplayName("Number Of Children")]
        public int NumberOfChildren { get; set; }

        public int Amount { get; set; }

        [DisplayName("Effective Date"), DataType(DataType.Date)]
        public DateTime EffectiveDate { get; set; }

        [DisplayName("Modified Date"), DataType(DataType.Date)]
        public DateTime ModifiedDate { get; set; }

        [DisplayName("Modified By")]
        public string ModifiedBy { get; set; }
    }
}

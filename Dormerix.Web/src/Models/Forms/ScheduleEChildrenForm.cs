using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dormerix.Web.Models.Forms
{
    /// <summary>
    /// The Schedule E rows of one monthly income, one per number of children.
    /// </summary>
    public class ScheduleEChildrenForm
    {
        [DisplayName("Monthly Income")]
        public int MonthlyIncome { get; set; }

        [DisplayName("Effective Date"), DataType(DataType.Date)]
        public DateTime EffectiveDate { get; set; }

        /// <summary>
        /// One row per number of children; the view posts their Amount and NumberOfChildren as
        /// parallel lists. Null when the form comes back from a post.
        /// </summary>
        public ScheduleEForm[] Children { get; set; }
    }
}

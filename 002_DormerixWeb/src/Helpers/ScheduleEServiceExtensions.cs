using System.Linq;
using Dormerix.Core.Domain.Model;
using Dormerix.Service;
using Dormerix.Web.Models.Forms;

namespace Dormerix.Web.Helpers
{
    /// <summary>
    /// The obligation forms of the schedule service; they live here because the forms are the Web's.
    /// </summary>
    public static class ScheduleEServiceExtensions
    {
        /// <summary>
        /// The rows of one income (all rows share it) as one form.
        /// </summary>
        public static ScheduleEChildrenForm GetObligationForIncome(this IScheduleEService service, ScheduleE[] schedules)
        {
            return service.GetObligationForIncome(schedules.FirstOrDefault() ?? new ScheduleE());
        }

        public static ScheduleEChildrenForm GetObligationForIncome(this IScheduleEService service, ScheduleE schedule)
        {
            return new ScheduleEChildrenForm { MonthlyIncome = schedule.MonthlyIncome, EffectiveDate = schedule.EffectiveDate };
        }
    }
}

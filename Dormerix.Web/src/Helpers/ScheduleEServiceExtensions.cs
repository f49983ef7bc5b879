using System.Configuration;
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
        /// The rows of one income (all rows share it) as one form, a row per schedule given.
        /// </summary>
        public static ScheduleEChildrenForm GetObligationForIncome(this IScheduleEService service, ScheduleE[] schedules)
        {
            var first = schedules.FirstOrDefault() ?? new ScheduleE();
            return new ScheduleEChildrenForm
            {
                MonthlyIncome = first.MonthlyIncome,
                EffectiveDate = first.EffectiveDate,
                Children = AutoMapper.Mapper.Map<ScheduleE[], ScheduleEForm[]>(schedules)
            };
        }

        /// <summary>
        /// A form to enter the schedule's income: an empty row for each number of children, from 1
        /// to the "NumberOfChildren" setting (6 when it is missing, as for a family's children).
        /// </summary>
        public static ScheduleEChildrenForm GetObligationForIncome(this IScheduleEService service, ScheduleE schedule)
        {
            int numberOfChildren;
            if (!int.TryParse(ConfigurationManager.AppSettings["NumberOfChildren"], out numberOfChildren))
                numberOfChildren = 6;
            return new ScheduleEChildrenForm
            {
                MonthlyIncome = schedule.MonthlyIncome,
                EffectiveDate = schedule.EffectiveDate,
                Children = Enumerable.Range(1, numberOfChildren)
                    .Select(children => new ScheduleEForm { MonthlyIncome = schedule.MonthlyIncome, NumberOfChildren = children })
                    .ToArray()
            };
        }
    }
}

/*
 * Contract for mapping ScheduleE records to ScheduleEForm, one at a time or as arrays, and for
 * getting the obligation form for one schedule or several.
 */
using Dormerix.Core.Domain;
using Dormerix.Core.Domain.Model;
using Dormerix.Web.Models.Forms;

namespace Dormerix.Web.Helpers.Mappers
{
    public interface IScheduleEMapper : IMapper<ScheduleE, ScheduleEForm>
    {
        ScheduleEForm Map(ScheduleE schedule);
        ScheduleEForm[] Map(ScheduleE[] schedules);
        ScheduleEChildrenForm GetObligationForIncome(ScheduleE[] schedules);
        ScheduleEChildrenForm GetObligationForIncome(ScheduleE schedule);
    }
}

/*
 * Maps between ScheduleEForm and the ScheduleE model and forwards obligation lookups. Form to
 * model builds a new ScheduleE and copies six fields, the audit fields among them. Model to form
 * uses the inherited generic Map, for one schedule or an array. The two GetObligationForIncome
 * overloads add no logic and pass their input straight to IScheduleEService, which returns the
 * children form.
 */
using Dormerix.Core.Domain;
using Dormerix.Core.Domain.Model;
using Dormerix.Service;
using Dormerix.Web.Models.Forms;

namespace Dormerix.Web.Helpers.Mappers
{
    public class ScheduleEMapper : AutoFormMapper<ScheduleE, ScheduleEForm>, IScheduleEMapper
    {
        private readonly IScheduleEService scheduleEService;

        public ScheduleEMapper(IScheduleERepository repository, IScheduleEService scheduleEService)
            : base(repository)
        {
            this.scheduleEService = scheduleEService;
        }

        protected override void MapToModel(ScheduleEForm message, ScheduleE model)
        {
            model.MonthlyIncome = message.MonthlyIncome;
            model.NumberOfChildren = message.NumberOfChildren;
            model.Amount = message.Amount;
            model.EffectiveDate = message.EffectiveDate;
            // ModifiedDate and ModifiedBy are taken from the form as submitted. This mapper does
            // not stamp them itself, so the caller has to fill them in before mapping.
            model.ModifiedDate = message.ModifiedDate;
            model.ModifiedBy = message.ModifiedBy;
        }

        public ScheduleEForm Map(ScheduleE schedule)
        {
            return Map<ScheduleE, ScheduleEForm>(schedule);
        }

        public ScheduleEForm[] Map(ScheduleE[] schedules)
        {
            return Map<ScheduleE[], ScheduleEForm[]>(schedules);
        }

        /// <summary>
        /// Forwards the whole array in one service call, with no mapping or filtering applied here.
        /// </summary>
        public ScheduleEChildrenForm GetObligationForIncome(ScheduleE[] schedules)
        {
            return scheduleEService.GetObligationForIncome(schedules);
        }

        public ScheduleEChildrenForm GetObligationForIncome(ScheduleE schedule)
        { 
            return scheduleEService.GetObligationForIncome(schedule);
        }


        /// <summary>
        /// Each call creates a new ScheduleE. No existing record is looked up by id before the
        /// fields are copied.
        /// </summary>
        public override ScheduleE Map(ScheduleEForm form)
        {
            ScheduleE model = new ScheduleE();
            MapToModel(form, model);
            return model;
        }
    }
}

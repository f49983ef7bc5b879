/*
 * Keyed repository of ScheduleE rows that adds a queryable view, lookups by monthly income alone
 * or with a child count, and the bounds of income and child count.
 */
using System.Linq;
using Dormerix.Core.Domain.Model;

namespace Dormerix.Core.Domain
{
    public interface IScheduleERepository : IKeyedRepository<ScheduleE>
    {
        IQueryable<ScheduleE> GetIQueryableCollection();

        ScheduleE[] GetByIncome(int monthlyIncome);

        ScheduleE GetByIncomeAndChildren(int income, int numberOfChildren);

        int GetMinMonthlyIncome();

        int GetMaxMonthlyIncome();

        int GetMaxNumberOfChildren();
    }
}

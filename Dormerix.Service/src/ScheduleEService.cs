using System;
using System.Linq;
using System.Web;
using Dormerix.Core.Domain;
using Dormerix.Core.Domain.Model;

namespace Dormerix.Service
{
    /// <summary>
    /// Wraps the schedule repository and caches the whole schedule list in the ASP.NET cache under
    /// the key "ScheduleE".
    /// </summary>
    public class ScheduleEService : IScheduleEService
    {
        private IScheduleERepository _repository;

        public ScheduleEService(IScheduleERepository repository)
        {
            _repository = repository;
            if (_repository == null)
                throw new InvalidOperationException("Repository cannot be null");
        }

        public void Save(ScheduleE model)
        {
            try
            {
                // The cached list is dropped after the write, so the next read reloads it from
                // the repository, and a list that a read cached during the write is dropped too.
                this._repository.Save(model);
                HttpContext.Current.Cache.Remove("ScheduleE");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void Delete(ScheduleE model)
        {
            try
            {
                // Same rule as Save: drop the cached list after the delete so later reads do not
                // return the deleted row.
                this._repository.Delete(model);
                HttpContext.Current.Cache.Remove("ScheduleE");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public IQueryable<ScheduleE> GetIQueryableCollection()
        {
            // The cache entry must hold a List of ScheduleE; any other type reads as null and
            // triggers a reload.
            var result = HttpContext.Current.Cache.Get("ScheduleE") as System.Collections.Generic.List<ScheduleE>;
            if (result == null)
            {
                result = this._repository.GetIQueryableCollection().ToList();
                // Reads and writes the cache through HttpContext.Current, so this only works
                // inside a web request.
                HttpContext.Current.Cache["ScheduleE"] = result;
            }
            return result.AsQueryable();
        }

        public ScheduleE GetById(Guid id)
        {
            return this._repository.GetById(id);
        }

        public ScheduleE[] GetAll()
        {
            // The second OrderBy sorts the whole list again by number of children. The sort is
            // stable, so rows with the same number of children stay in income order.
            return GetIQueryableCollection().OrderBy(x=>x.MonthlyIncome).OrderBy(x=>x.NumberOfChildren).ToArray();
        }

        public ScheduleE GetScheduleE(Guid id)
        {
            return this._repository.GetById(id);
        }


        public ScheduleE GetByKey(string key)
        {
            return _repository.GetByKey(key);
        }

        /// <summary>
        /// The income lookups go straight to the repository and never use the cached list.
        /// </summary>
        public ScheduleE[] GetByIncome(int monthlyIncome)
        {
            return this._repository.GetByIncome(monthlyIncome);
        }

        public ScheduleE GetByIncomeAndChildren(int income, int numberOfChildren)
        {
            return this._repository.GetByIncomeAndChildren(income, numberOfChildren);
        }

        public int GetMaxNumberOfChildren()
        {
            return _repository.GetMaxNumberOfChildren();
        }

        public int GetMaxMonthlyIncome()
        {
            return _repository.GetMaxMonthlyIncome();
        }

        public int GetMinMonthlyIncome()
        {
            return _repository.GetMinMonthlyIncome();
        }
    }
}

/*
 * Reads and writes Schedule E rows by translating between the LINQ to SQL entity in
 * Dormerix.Core.Repository and the domain ScheduleE, whose NumberOfChildren maps to the
 * NumberChildren column. All reads build on GetIQueryableCollection over the instance's _context,
 * so each query is composed and run on the database before rows become domain objects. Save and
 * Delete instead open and dispose their own SqlDataContext per call, so writes never go through
 * _context.
 */
using System;
using System.Linq;
using Dormerix.Core.Domain.Model;
using Dormerix.Core.Repository;
using ScheduleE = Dormerix.Core.Domain.Model.ScheduleE;


namespace Dormerix.Core.Domain
{
    public class ScheduleERepository : IScheduleERepository
    {
        /// <summary>
        /// Built from the configured connection string; the constructor taking a context replaces
        /// it after this initializer has already run.
        /// </summary>
        private SqlDataContext _context = new SqlDataContext();

        public ScheduleERepository()
        {

        }

        public ScheduleERepository(SqlDataContext context)
        {
            _context = context;
        }


        /// <summary>
        /// Projects into new domain objects, so results are not tracked by the context, and editing
        /// one changes nothing in the database until it is passed to Save.
        /// </summary>
        public IQueryable<ScheduleE> GetIQueryableCollection()
        {

            var table = _context.ScheduleEs;
            return from entity in table
                   select new ScheduleE
                   {
                       Amount = entity.Amount,
                       NumberOfChildren = entity.NumberChildren,
                       EffectiveDate = entity.EffectiveDate,
                       MonthlyIncome = entity.MonthlyIncome,
                       ModifiedDate = entity.ModifiedDate,
                       ModifiedBy = entity.ModifiedBy,
                       Id = entity.Id
                   };
        }

        public void Save(ScheduleE model)
        {
            if (model != null)
            {
                using (var context = new SqlDataContext())
                {
                    Core.Repository.ScheduleE entity;
                    try
                    {
                        // The lookup ignores model.Id: the row whose income and child count both
                        // match is updated, and a new entity with an empty Id is created when none
                        // match. SingleOrDefault throws if two rows share the pair.
                        entity =
                            context.ScheduleEs.Where(e => e.MonthlyIncome == model.MonthlyIncome)
                                        .Where(e => e.NumberChildren == model.NumberOfChildren).SingleOrDefault()
                                        ?? new Core.Repository.ScheduleE();
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                    entity = Sync(entity, model);
                    // An empty Id marks the new entity; a found entity is already tracked by this
                    // context, so SubmitChanges updates it without an insert call.
                    if (entity.Id == System.Guid.Empty)
                        context.ScheduleEs.InsertOnSubmit(entity);
                    try
                    {
                        context.SubmitChanges();
                        // The Id column is database-generated with AutoSync on insert, so after
                        // SubmitChanges the entity holds the new Guid and it is copied onto the
                        // model.
                        model.Id = entity.Id;
                    }
                    catch (Exception exception)
                    {
                        throw;
                    }
                }
            }
        }
        public void Delete(ScheduleE model)
        {
            if (model != null)
            {
                using (var context = new SqlDataContext())
                {
                    try
                    {
                        // A model with an empty Id, or whose row no longer exists, is skipped
                        // without error.
                        if (model.Id != System.Guid.Empty)
                        {
                            var entity = (from e in context.ScheduleEs where e.Id == model.Id select e).SingleOrDefault();
                            if (entity != null)
                            {
                                context.ScheduleEs.DeleteOnSubmit(entity);
                                context.SubmitChanges();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                }
            }
        }
        public ScheduleE[] GetAll()
        {
            return GetIQueryableCollection().ToArray();
        }

        public ScheduleE GetById(System.Guid id)
        {
            return GetIQueryableCollection().Where(x => x.Id == id).FirstOrDefault();
        }

        public ScheduleE[] GetByIncome(int monthlyIncome)
        {
            return GetIQueryableCollection().Where(x => x.MonthlyIncome == monthlyIncome)
                .OrderBy(x => x.NumberOfChildren)
                .ToArray();
        }


        public ScheduleE GetByKey(string key)
        {
            // Matches on the text form of the income, so key "2500" finds the first row with
            // MonthlyIncome 2500.
            return GetIQueryableCollection().Where(x => x.MonthlyIncome.ToString() == key).FirstOrDefault();

        }

        public ScheduleE GetByIncomeAndChildren(int income, int numberOfChildren)
        {
            return GetIQueryableCollection().Where(x => x.MonthlyIncome == income)
                .Where(x => x.NumberOfChildren == numberOfChildren)
                .FirstOrDefault();
        }

        /// <summary>
        /// On an empty table SQL MIN returns NULL, which cannot become an int, so this throws; the
        /// same holds for both Max methods below.
        /// </summary>
        public int GetMinMonthlyIncome()
        {
            return GetIQueryableCollection().Min(x => x.MonthlyIncome);
        }

        public int GetMaxMonthlyIncome()
        {
            return GetIQueryableCollection().Max(x => x.MonthlyIncome);
        }

        public int GetMaxNumberOfChildren()
        {
            return GetIQueryableCollection().Max(x => x.NumberOfChildren);
        }

        public SqlDataContext GetDataContext()
        {
            return _context;
        }

        /// <summary>
        /// Copies every mapped field except Id and returns the same entity instance.
        /// </summary>
        private static Repository.ScheduleE Sync(Core.Repository.ScheduleE entity, Model.ScheduleE model)
        {
            entity.Amount = model.Amount;
            entity.EffectiveDate = model.EffectiveDate;
            entity.MonthlyIncome = model.MonthlyIncome;
            entity.NumberChildren = model.NumberOfChildren;
            entity.ModifiedBy = model.ModifiedBy;
            entity.ModifiedDate = model.ModifiedDate;
            return entity;
        }



    }
}

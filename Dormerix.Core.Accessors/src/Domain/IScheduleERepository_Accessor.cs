/*
 * Shadow of the ScheduleE repository, which inherits both the keyed and the plain repository
 * shadows over ScheduleE and redeclares their members with concrete ScheduleE types, hiding the
 * inherited ones, before adding a queryable collection.
 */
namespace Dormerix.Core.Domain {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Dormerix.Core.Domain.Model;
    using System.Linq;

    [ShadowingAttribute("Dormerix.Core.Domain.IScheduleERepository")]
    public interface IScheduleERepository_Accessor : IKeyedRepository_Accessor<ScheduleE>, IRepository_Accessor<ScheduleE> {
        [ShadowingAttribute("Save@1")]
        void Save(Dormerix.Core.Domain.Model.ScheduleE entity);
        [ShadowingAttribute("Delete@1")]
        void Delete(Dormerix.Core.Domain.Model.ScheduleE entity);
        [ShadowingAttribute("GetAll@0")]
        Dormerix.Core.Domain.Model.ScheduleE[] GetAll();
        [ShadowingAttribute("GetById@1")]
        Dormerix.Core.Domain.Model.ScheduleE GetById(System.Guid id);
        /// <summary>
        /// Unlike the array from GetAll, an IQueryable result lets callers compose further LINQ
        /// operators before the query runs.
        /// </summary>
        [ShadowingAttribute("GetIQueryableCollection@0")]
        System.Linq.IQueryable<Dormerix.Core.Domain.Model.ScheduleE> GetIQueryableCollection();
    }
}

/*
 * Shadow of the generic repository contract: lookup by Guid, save, delete and fetch-all as an
 * array; each tag's number after @ matches that member's parameter count.
 */
#pragma warning disable 1591

namespace Dormerix.Core.Domain {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    [ShadowingAttribute("Dormerix.Core.Domain.IRepository`1")]
    public interface IRepository_Accessor<T> {
        [ShadowingAttribute("GetById@1")]
        T GetById(System.Guid id);
        [ShadowingAttribute("Save@1")]
        void Save(T entity);
        [ShadowingAttribute("GetAll@0")]
        T[] GetAll();
        [ShadowingAttribute("Delete@1")]
        void Delete(T entity);
    }
}

#pragma warning restore 1591

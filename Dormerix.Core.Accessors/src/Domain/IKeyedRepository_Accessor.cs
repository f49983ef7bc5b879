/*
 * Shadow interface that extends the repository shadow with a lookup by string key; warning 1591 is
 * suppressed only around this declaration.
 */
#pragma warning disable 1591

namespace Dormerix.Core.Domain {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    [ShadowingAttribute("Dormerix.Core.Domain.IKeyedRepository`1")]
    public interface IKeyedRepository_Accessor<T> : Dormerix.Core.Domain.IRepository_Accessor<T> {
        [ShadowingAttribute("GetByKey@1")]
        T GetByKey(string key);
    }
}

#pragma warning restore 1591

/*
 * Shadow of a cryptographer: CreateSalt takes nothing, ComputeHash takes one value, and
 * GetPasswordHash combines a password with a salt; every member returns a string.
 */
#pragma warning disable 1591

namespace Dormerix.Core.Services {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Dormerix.Core;
    
    [ShadowingAttribute("Dormerix.Core.Services.ICryptographer")]
    public interface ICryptographer_Accessor {
        [ShadowingAttribute("CreateSalt@0")]
        string CreateSalt();
        [ShadowingAttribute("ComputeHash@1")]
        string ComputeHash(string valueToHash);
        [ShadowingAttribute("GetPasswordHash@2")]
        string GetPasswordHash(string password, string salt);
    }
}

#pragma warning restore 1591

/*
 * Shadow of a security context with a single parameterless member, GetCurrentUser, returning the
 * User model type from Dormerix.Core.Domain.Model.
 */
#pragma warning disable 1591

namespace Dormerix.Core.Services {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Dormerix.Core.Domain.Model;
    using Dormerix.Core;
    
    [ShadowingAttribute("Dormerix.Core.Services.ISecurityContext")]
    public interface ISecurityContext_Accessor {
        [ShadowingAttribute("GetCurrentUser@0")]
        Dormerix.Core.Domain.Model.User GetCurrentUser();
    }
}

#pragma warning restore 1591

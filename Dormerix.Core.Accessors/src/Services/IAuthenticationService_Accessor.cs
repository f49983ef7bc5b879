/*
 * Shadow of an authentication service whose only member, PasswordMatches, takes a User and a plain
 * string password and returns a bool.
 */
#pragma warning disable 1591

namespace Dormerix.Core.Services {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Dormerix.Core.Domain.Model;
    using Dormerix.Core.Domain;
    
    [ShadowingAttribute("Dormerix.Core.Services.IAuthenticationService")]
    public interface IAuthenticationService_Accessor {
        [ShadowingAttribute("PasswordMatches@2")]
        bool PasswordMatches(Dormerix.Core.Domain.Model.User user, string password);
    }
}

#pragma warning restore 1591

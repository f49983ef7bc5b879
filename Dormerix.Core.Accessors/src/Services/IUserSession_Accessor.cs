/*
 * Shadow of a user session: GetCurrentUser returns a User, LogIn takes a User and LogOut takes
 * nothing; the tag suffixes 0, 1 and 0 match these parameter counts.
 */
#pragma warning disable 1591

namespace Dormerix.Core.Services {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Dormerix.Core;
    
    [ShadowingAttribute("Dormerix.Core.Services.IUserSession")]
    public interface IUserSession_Accessor {
        [ShadowingAttribute("GetCurrentUser@0")]
        Dormerix.Core.Domain.Model.User GetCurrentUser();
        [ShadowingAttribute("LogIn@1")]
        void LogIn(Dormerix.Core.Domain.Model.User user);
        [ShadowingAttribute("LogOut@0")]
        void LogOut();
    }
}

#pragma warning restore 1591

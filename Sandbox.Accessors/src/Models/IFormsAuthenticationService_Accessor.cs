/*
 * Declares the sign-in and sign-out calls test code can make through this contract; each Shadowing
 * label pairs the member name with its parameter count.
 */
namespace Sandbox.Models
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Sandbox;
    using Sandbox.Models;
    
    
    /// <summary>
    ///Accessor type for IFormsAuthenticationService
    ///</summary>
    [Shadowing("Sandbox.Models.IFormsAuthenticationService")]
    public interface IFormsAuthenticationService_Accessor
    {
        
        #region Explicit Shadows

        [Shadowing("SignIn@2")]
        void SignIn(string userName, bool createPersistentCookie);

        [Shadowing("SignOut@0")]
        void SignOut();
        #endregion
    }
}

/*
 * Mirrors the membership contract for test code: a read-only minimum password length, credential
 * validation, account creation and password change. In every label, the number after @ equals the
 * parameter count.
 */
namespace Sandbox.Models
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Sandbox;
    using Sandbox.Models;
    
    
    /// <summary>
    ///Accessor type for IMembershipService
    ///</summary>
    [Shadowing("Sandbox.Models.IMembershipService")]
    public interface IMembershipService_Accessor
    {
        
        #region Properties

        [Shadowing("MinPasswordLength")]
        int MinPasswordLength
        {
            [Shadowing("get_MinPasswordLength@0")]
            get;
        }
        #endregion
        
        #region Explicit Shadows

        [Shadowing("ValidateUser@2")]
        bool ValidateUser(string userName, string password);

        /// <summary>
        /// Returns the ASP.NET MembershipCreateStatus enum, so the outcome is read from that value
        /// rather than a bool.
        /// </summary>
        [Shadowing("CreateUser@3")]
        System.Web.Security.MembershipCreateStatus CreateUser(string userName, string password, string email);

        [Shadowing("ChangePassword@3")]
        bool ChangePassword(string userName, string oldPassword, string newPassword);
        #endregion
    }
}

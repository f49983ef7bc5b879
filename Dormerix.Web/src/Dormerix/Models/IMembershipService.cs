/*
 * Contract for membership operations: the minimum password length, credential checks, account
 * creation that reports an ASP.NET MembershipCreateStatus, and password changes.
 */
using System.Web.Security;

namespace Dormerix.Models
{
    public interface IMembershipService
    {
        int MinPasswordLength { get; }

        bool ValidateUser(string userName, string password);
        MembershipCreateStatus CreateUser(string userName, string password, string email);
        bool ChangePassword(string userName, string oldPassword, string newPassword);
    }
}

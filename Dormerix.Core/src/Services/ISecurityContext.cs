/*
 * Gives the current user and tells whether that user is an administrator.
 */
using Dormerix.Core.Domain.Model;

namespace Dormerix.Core.Services
{
    public interface ISecurityContext
    {
        User GetCurrentUser();
        bool IsAdmin();
    }
}

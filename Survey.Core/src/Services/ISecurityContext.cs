/*
 * Gives the current signed-in user as a User model.
 */
using Survey.Core.Domain.Model;

namespace Survey.Core.Services
{
    public interface ISecurityContext
    {
        User GetCurrentUser();
    }
}

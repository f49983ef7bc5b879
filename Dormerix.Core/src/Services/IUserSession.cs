using Dormerix.Core.Domain.Model;

namespace Dormerix.Core.Services
{
    /// <summary>
    /// LogIn sets the user that GetCurrentUser returns, and LogOut clears it.
    /// </summary>
    public interface IUserSession
    {
        User GetCurrentUser();
        void LogIn(User user);
        void LogOut();
    }
}

using Survey.Core.Domain.Model;

namespace Survey.Core.Services
{
    /// <summary>
    /// The user of the current request; null for an anonymous request.
    /// </summary>
    public interface IUserSession
    {
        User GetCurrentUser();
    }
}

namespace Survey.Core.Domain
{
    /// <summary>
    /// Registered with the container; nothing asks anything of it.
    /// </summary>
    public interface IUserGroupRepository
    {
    }
}

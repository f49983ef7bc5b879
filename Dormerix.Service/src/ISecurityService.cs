namespace Dormerix.Service
{
    /// <summary>
    /// Renames membership users.
    /// </summary>
    public interface ISecurityService
    {
        /// <summary>
        /// 0 when renamed, 1 when no user has the old name, 2 when the new name is taken.
        /// </summary>
        int ChangeUserName(string appName, string oldUserName, string newUserName);
    }
}

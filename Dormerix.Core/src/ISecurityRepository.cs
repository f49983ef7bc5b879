namespace Dormerix.Core
{
    /// <summary>
    /// Changes to the membership users that the membership provider does not offer.
    /// </summary>
    public interface ISecurityRepository
    {
        /// <summary>
        /// Renames a user of the application: 0 when renamed, 1 when no user has the old name,
        /// 2 when the new name is taken.
        /// </summary>
        int ChangeUserName(string appName, string oldUserName, string newUserName);
    }
}

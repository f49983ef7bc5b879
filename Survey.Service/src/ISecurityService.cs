namespace Survey.Service
{
    /// <summary>
    /// Membership operations that the membership providers do not offer.
    /// </summary>
    public interface ISecurityService
    {
        /// <summary>
        /// Renames a membership user of the application; gives 0 when renamed.
        /// </summary>
        int ChangeUsername(string appName, string oldUserName, string newUserName);
    }
}

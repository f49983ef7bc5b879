namespace Survey.Core.Domain
{
    public interface ISecurityRepository
    {
        /// <summary>
        /// Renames a membership user of the application; gives 0 when renamed.
        /// </summary>
        int ChangeUsername(string appName, string oldUserName, string newUserName);
    }
}

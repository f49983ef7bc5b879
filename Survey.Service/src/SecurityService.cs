/*
 * Passes username changes straight to a security repository and returns the repository's integer
 * result unchanged.
 */
namespace Survey.Service
{
    using Survey.Core.Domain;

    public class SecurityService : ISecurityService
    {
        #region Private Fields

        private ISecurityRepository _repository;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the SecurityService class
        /// </summary>
        public SecurityService()
        {
            // The parameterless constructor creates its own repository, so it does not run the
            // null check that the other constructor makes.
            _repository = new SecurityRepository();
        }


        public SecurityService(ISecurityRepository repository)
        {
            // Setup the repository
            _repository = repository;

            if (null == this._repository)
            {
                throw new System.InvalidOperationException("Repository cannot be null");
            }
        }

        #endregion

        /// <summary>
        /// The application name and both user names are forwarded as given, with no checks of their
        /// own.
        /// </summary>
        public int ChangeUsername(string appName, string oldUserName, string newUserName)
        {
            return this._repository.ChangeUsername(appName, oldUserName, newUserName);
        }
    }
}

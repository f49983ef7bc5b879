// Stand-in for SqlRoleProvider (its aspnet_* stored procedures and SQL Server can't be had here): roles kept in
// the aspnet_Roles and aspnet_UsersInRoles tables of the site's own database.
using System;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Linq;
using System.Web.Security;

namespace MembershipStandIn
{
    /// <summary>
    /// Reads connectionStringName and applicationName from its provider entry. Role names compare case-insensitively.
    /// Register it under another name than AspNetSqlRoleProvider: on Unix, Mono's settings.map puts its own provider in
    /// place of an entry of that name.
    /// </summary>
    public class StandInRoleProvider : RoleProvider
    {
        private const string UsersInRoles = "FROM aspnet_UsersInRoles ur INNER JOIN aspnet_Users u ON u.UserId = ur.UserId " +
            "INNER JOIN aspnet_Roles r ON r.RoleId = ur.RoleId WHERE r.ApplicationId = @p0";

        private AspNetDatabase _db;
        private string _applicationName;

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name, config);
            _applicationName = config["applicationName"] ?? "/";
            _db = new AspNetDatabase(config, _applicationName);
        }

        public override string ApplicationName
        {
            get { return _applicationName; }
            // Throws here, whereas SqlRoleProvider lets the application name change at run time.
            set { throw new NotSupportedException("The application name is set in the provider entry."); }
        }

        public override void CreateRole(string roleName)
        {
            if (string.IsNullOrEmpty(roleName) || roleName.Contains(","))
                throw new ArgumentException("A role name must not be empty or hold a comma.", "roleName");
            if (RoleExists(roleName))
                throw new ProviderException("The role " + roleName + " already exists.");
            _db.Execute("INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName) VALUES (@p0, @p1, @p2, @p3)",
                _db.ApplicationId, Guid.NewGuid(), roleName, roleName.ToLowerInvariant());
        }

        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole)
        {
            Guid roleId = _db.GetRoleId(roleName);
            if (roleId == Guid.Empty)
                return false;
            if (throwOnPopulatedRole && GetUsersInRole(roleName).Length > 0)
                throw new ProviderException("The role " + roleName + " still has users.");
            _db.Execute("DELETE FROM aspnet_UsersInRoles WHERE RoleId = @p0; DELETE FROM aspnet_Roles WHERE RoleId = @p0", roleId);
            return true;
        }

        public override bool RoleExists(string roleName)
        {
            return _db.GetRoleId(roleName) != Guid.Empty;
        }

        public override string[] GetAllRoles()
        {
            return _db.Query("SELECT RoleName FROM aspnet_Roles WHERE ApplicationId = @p0 ORDER BY RoleName", _db.ApplicationId)
                .Select(r => (string)r[0]).ToArray();
        }

        public override void AddUsersToRoles(string[] usernames, string[] roleNames)
        {
            foreach (string roleName in roleNames)
            {
                Guid roleId = _db.GetRoleId(roleName);
                if (roleId == Guid.Empty)
                    throw new ProviderException("The role " + roleName + " was not found.");
                foreach (string username in usernames)
                {
                    Guid userId = _db.GetUserId(username);
                    if (userId == Guid.Empty)
                        throw new ProviderException("The user " + username + " was not found.");
                    if (IsUserInRole(username, roleName))
                        throw new ProviderException("The user " + username + " is already in role " + roleName + ".");
                    _db.Execute("INSERT INTO aspnet_UsersInRoles (UserId, RoleId) VALUES (@p0, @p1)", userId, roleId);
                }
            }
        }

        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames)
        {
            foreach (string roleName in roleNames)
                foreach (string username in usernames)
                    _db.Execute("DELETE FROM aspnet_UsersInRoles WHERE UserId = @p0 AND RoleId = @p1", _db.GetUserId(username), _db.GetRoleId(roleName));
        }

        public override bool IsUserInRole(string username, string roleName)
        {
            return _db.Query("SELECT u.UserName " + UsersInRoles + " AND u.LoweredUserName = @p1 AND r.LoweredRoleName = @p2",
                _db.ApplicationId, username.ToLowerInvariant(), roleName.ToLowerInvariant()).Count > 0;
        }

        public override string[] GetRolesForUser(string username)
        {
            return _db.Query("SELECT r.RoleName " + UsersInRoles + " AND u.LoweredUserName = @p1 ORDER BY r.RoleName",
                _db.ApplicationId, username.ToLowerInvariant()).Select(r => (string)r[0]).ToArray();
        }

        public override string[] GetUsersInRole(string roleName)
        {
            return _db.Query("SELECT u.UserName " + UsersInRoles + " AND r.LoweredRoleName = @p1 ORDER BY u.UserName",
                _db.ApplicationId, roleName.ToLowerInvariant()).Select(r => (string)r[0]).ToArray();
        }

        public override string[] FindUsersInRole(string roleName, string usernameToMatch)
        {
            // Always throws here, while SqlRoleProvider returns the role's users whose names match
            // the pattern.
            throw new NotSupportedException();
        }
    }
}

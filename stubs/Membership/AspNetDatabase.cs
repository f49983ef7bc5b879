// Stand-in for the aspnet_* stored procedures of SQL Server's ASP.NET providers (can't be had here): the
// plain parameterized SQL that the membership, role and profile stand-ins run on the site's own database.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Configuration.Provider;
using System.Data.Common;

namespace MembershipStandIn
{
    /// <summary>
    /// The aspnet_* tables of one application, reached through DbProviderFactories with the connection
    /// string that a provider entry names in its connectionStringName attribute.
    /// </summary>
    public class AspNetDatabase
    {
        private readonly ConnectionStringSettings _settings;
        private readonly string _applicationName;
        private Guid _applicationId;

        public AspNetDatabase(NameValueCollection config, string applicationName)
        {
            string name = config["connectionStringName"];
            _settings = string.IsNullOrEmpty(name) ? null : ConfigurationManager.ConnectionStrings[name];
            if (_settings == null)
                throw new ProviderException("The provider entry needs a connectionStringName that names a connection string.");
            _applicationName = applicationName;
        }

        public DbConnection Open()
        {
            DbConnection connection = DbProviderFactories.GetFactory(_settings.ProviderName).CreateConnection();
            connection.ConnectionString = _settings.ConnectionString;
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Runs a statement; the arguments fill @p0, @p1 ... in order.
        /// </summary>
        public int Execute(string sql, params object[] args)
        {
            using (DbConnection connection = Open())
                return Command(connection, sql, args).ExecuteNonQuery();
        }

        /// <summary>
        /// Runs a query and gives each row as an array of its column values (DBNull as null).
        /// </summary>
        public List<object[]> Query(string sql, params object[] args)
        {
            var rows = new List<object[]>();
            using (DbConnection connection = Open())
            using (DbDataReader reader = Command(connection, sql, args).ExecuteReader())
            {
                while (reader.Read())
                {
                    var row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    for (int i = 0; i < row.Length; i++)
                        if (row[i] is DBNull)
                            row[i] = null;
                    rows.Add(row);
                }
            }
            return rows;
        }

        private static DbCommand Command(DbConnection connection, string sql, object[] args)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < args.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = args[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// The id of the provider's application, whose row is added when it is missing.
        /// </summary>
        public Guid ApplicationId
        {
            get
            {
                if (_applicationId != Guid.Empty)
                    return _applicationId;
                const string select = "SELECT ApplicationId FROM aspnet_Applications WHERE LoweredApplicationName = @p0";
                List<object[]> rows = Query(select, _applicationName.ToLowerInvariant());
                if (rows.Count == 0)
                {
                    Execute("INSERT INTO aspnet_Applications (ApplicationName, LoweredApplicationName, ApplicationId) VALUES (@p0, @p1, @p2)",
                        _applicationName, _applicationName.ToLowerInvariant(), Guid.NewGuid());
                    rows = Query(select, _applicationName.ToLowerInvariant());
                }
                return _applicationId = ToGuid(rows[0][0]);
            }
        }

        /// <summary>
        /// The UserId of a user of this application, or Guid.Empty (also for an anonymous user's empty name).
        /// </summary>
        public Guid GetUserId(string userName)
        {
            if (string.IsNullOrEmpty(userName))
                return Guid.Empty;
            List<object[]> rows = Query("SELECT UserId FROM aspnet_Users WHERE ApplicationId = @p0 AND LoweredUserName = @p1",
                ApplicationId, userName.ToLowerInvariant());
            return rows.Count == 0 ? Guid.Empty : ToGuid(rows[0][0]);
        }

        /// <summary>
        /// Adds the aspnet_Users row of a user and gives its UserId.
        /// </summary>
        public Guid CreateUserRow(string userName, bool isAnonymous)
        {
            Guid userId = Guid.NewGuid();
            Execute("INSERT INTO aspnet_Users (ApplicationId, UserId, UserName, LoweredUserName, IsAnonymous, LastActivityDate) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                ApplicationId, userId, userName, userName.ToLowerInvariant(), isAnonymous, DateTime.UtcNow);
            return userId;
        }

        /// <summary>
        /// The RoleId of a role of this application, or Guid.Empty.
        /// </summary>
        public Guid GetRoleId(string roleName)
        {
            List<object[]> rows = Query("SELECT RoleId FROM aspnet_Roles WHERE ApplicationId = @p0 AND LoweredRoleName = @p1",
                ApplicationId, roleName.ToLowerInvariant());
            return rows.Count == 0 ? Guid.Empty : ToGuid(rows[0][0]);
        }

        /// <summary>
        /// A Guid as the provider hands it back: a Guid, its 16 bytes, or its text.
        /// </summary>
        public static Guid ToGuid(object value)
        {
            if (value is Guid)
                return (Guid)value;
            var bytes = value as byte[];
            return bytes != null ? new Guid(bytes) : new Guid(value.ToString());
        }

        /// <summary>
        /// A stored UTC time as local time.
        /// </summary>
        public static DateTime ToLocal(object value)
        {
            DateTime time = value == null ? DateTime.MinValue : Convert.ToDateTime(value);
            return DateTime.SpecifyKind(time, DateTimeKind.Utc).ToLocalTime();
        }
    }
}

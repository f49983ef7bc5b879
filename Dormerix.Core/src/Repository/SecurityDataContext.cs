using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

namespace Dormerix.Core.Repository
{
    /// <summary>
    /// LINQ to SQL context over the aspnet_* tables that the membership providers keep in the
    /// Dormerix database.
    /// </summary>
    [Database(Name = "Dormerix")]
    public class SecurityDataContext : DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Uses the connection string named "DormerixConnectionString"; its providerName picks the
        /// ADO.NET provider (DbProviderFactories) that makes the connection.
        /// </summary>
        public SecurityDataContext() :
                base(CreateConnection(ConfigurationManager.ConnectionStrings["DormerixConnectionString"]), mappingSource)
        {
        }

        /// <param name="connection">a connection that is <b>NOT</b> opened</param>
        public SecurityDataContext(IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        private static IDbConnection CreateConnection(ConnectionStringSettings settings)
        {
            var connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            connection.ConnectionString = settings.ConnectionString;
            return connection;
        }

        public Table<aspnet_Application> aspnet_Applications
        {
            get { return GetTable<aspnet_Application>(); }
        }

        public Table<aspnet_User> aspnet_Users
        {
            get { return GetTable<aspnet_User>(); }
        }

        /// <summary>
        /// Renames a user of the application, as the aspnet_Users_ChangeUsername procedure does:
        /// 0 when renamed, 1 when the application has no user of the old name, 2 when another of its
        /// users already has the new name. Names compare without case.
        /// </summary>
        public int aspnet_Users_ChangeUsername(string applicationName, string oldUserName, string newUserName)
        {
            string loweredApplicationName = applicationName.ToLowerInvariant();
            string loweredOldName = oldUserName.ToLowerInvariant();
            string loweredNewName = newUserName.ToLowerInvariant();
            aspnet_Application application = aspnet_Applications.SingleOrDefault(a => a.LoweredApplicationName == loweredApplicationName);
            if (application == null)
                return 1;
            Guid applicationId = application.ApplicationId;
            aspnet_User user = aspnet_Users.SingleOrDefault(u => u.ApplicationId == applicationId && u.LoweredUserName == loweredOldName);
            if (user == null)
                return 1;
            Guid userId = user.UserId;
            if (aspnet_Users.Any(u => u.ApplicationId == applicationId && u.LoweredUserName == loweredNewName && u.UserId != userId))
                return 2;
            user.UserName = newUserName;
            user.LoweredUserName = loweredNewName;
            SubmitChanges();
            return 0;
        }
    }

    /// <summary>
    /// An application of the membership providers; its users are kept under its ApplicationId.
    /// </summary>
    [Table(Name = "dbo.aspnet_Applications")]
    public class aspnet_Application
    {
        [Column(DbType = "NVarChar(256) NOT NULL", CanBeNull = false)]
        public string ApplicationName { get; set; }

        [Column(DbType = "NVarChar(256) NOT NULL", CanBeNull = false)]
        public string LoweredApplicationName { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public Guid ApplicationId { get; set; }

        [Column(DbType = "NVarChar(256)")]
        public string Description { get; set; }
    }

    /// <summary>
    /// A user of an application. LoweredUserName is the name the providers look users up by.
    /// </summary>
    [Table(Name = "dbo.aspnet_Users")]
    public class aspnet_User
    {
        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid ApplicationId { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public Guid UserId { get; set; }

        [Column(DbType = "NVarChar(256) NOT NULL", CanBeNull = false)]
        public string UserName { get; set; }

        [Column(DbType = "NVarChar(256) NOT NULL", CanBeNull = false)]
        public string LoweredUserName { get; set; }

        [Column(DbType = "NVarChar(16)")]
        public string MobileAlias { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsAnonymous { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public DateTime LastActivityDate { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string FirstName { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string MiddleName { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string LastName { get; set; }
    }
}

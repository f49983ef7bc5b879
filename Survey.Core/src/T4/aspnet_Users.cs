using System;
using System.Data.Linq.Mapping;

namespace Survey.Core.T4
{
    /// <summary>
    /// An application of the membership providers; its users are kept under its ApplicationId.
    /// Only the columns that this code reads are mapped.
    /// </summary>
    [Table(Name = "dbo.aspnet_Applications")]
    public class aspnet_Application
    {
        [Column(DbType = "NVarChar(256) NOT NULL", CanBeNull = false)]
        public string LoweredApplicationName { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public Guid ApplicationId { get; set; }
    }

    /// <summary>
    /// A user of an application. LoweredUserName is the name the providers look users up by.
    /// Only the columns that this code reads are mapped.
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
    }
}

using System;
using System.Data.Linq.Mapping;

namespace Survey.Core.T4
{
    /// <summary>
    /// LINQ to SQL entity for the link of a user to a jurisdiction.
    /// </summary>
    [Table(Name = "dbo.UserJurisdiction")]
    public class UserJurisdiction
    {
        /// <summary>
        /// The database generates the key; AutoSync reads it back after the insert.
        /// </summary>
        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public Guid Id { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid UserId { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid JurisdictionId { get; set; }
    }
}

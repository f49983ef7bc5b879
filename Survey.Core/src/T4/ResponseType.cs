using System;
using System.Data.Linq.Mapping;

namespace Survey.Core.T4
{
    /// <summary>
    /// LINQ to SQL entity for a response type; Code is a ResponseTypeCode name.
    /// </summary>
    [Table(Name = "dbo.ResponseType")]
    public class ResponseType
    {
        /// <summary>
        /// The database generates the key; AutoSync reads it back after the insert.
        /// </summary>
        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public Guid Id { get; set; }

        [Column(DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Code { get; set; }

        [Column(DbType = "NVarChar(500)")]
        public string Description { get; set; }
    }
}

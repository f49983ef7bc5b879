using System;
using System.Data.Linq.Mapping;

namespace Survey.Core.T4
{
    /// <summary>
    /// LINQ to SQL entity for a criterion type (a section of the criteria).
    /// </summary>
    [Table(Name = "dbo.CriterionType")]
    public class CriterionType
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

        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid EvaluationTypeId { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool ForceCompletionBeforeContinuation { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public DateTime ModifiedDate { get; set; }

        [Column(DbType = "NVarChar(256)")]
        public string ModifiedBy { get; set; }
    }
}

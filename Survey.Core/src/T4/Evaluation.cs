using System;
using System.Data.Linq.Mapping;

namespace Survey.Core.T4
{
    /// <summary>
    /// LINQ to SQL entity for an evaluation (a survey definition).
    /// </summary>
    [Table(Name = "dbo.Evaluation")]
    public class Evaluation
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
        public bool IsEditable { get; set; }

        [Column(DbType = "Decimal(18,4) NOT NULL")]
        public decimal Release { get; set; }

        [Column(DbType = "Decimal(18,4) NOT NULL")]
        public decimal Version { get; set; }

        [Column(DbType = "UniqueIdentifier")]
        public Guid? ReplacesEvaluationId { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public DateTime ModifiedDate { get; set; }

        [Column(DbType = "NVarChar(256)")]
        public string ModifiedBy { get; set; }
    }
}

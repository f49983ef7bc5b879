/*
 * Maps one row of dbo.Criterion for LINQ to SQL, with each property's column type given in DbType.
 * The criterion refers to its evaluation, criterion type and response type through plain Guid
 * columns, not association properties, so no related row is loaded through this class. Nullable
 * columns of value type appear as Guid?, and NOT NULL ones use plain types.
 */
using System;
using System.Data.Linq.Mapping;

namespace Survey.Core.T4
{
    /// <summary>
    /// LINQ to SQL entity for a criterion (a question of an evaluation).
    /// </summary>
    [Table(Name = "dbo.Criterion")]
    public class Criterion
    {
        /// <summary>
        /// The database generates the key; AutoSync reads it back after the insert.
        /// </summary>
        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public Guid Id { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid EvaluationId { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid CriterionTypeId { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid ResponseTypeId { get; set; }

        /// <summary>
        /// Unlike the nullable text columns below, Code is declared NOT NULL and holds at most 50
        /// characters.
        /// </summary>
        [Column(DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Code { get; set; }

        [Column(DbType = "NVarChar(1000)")]
        public string Description { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int Ordinal { get; set; }

        [Column(DbType = "NVarChar(1000)")]
        public string Elaboration { get; set; }

        [Column(DbType = "NVarChar(500)")]
        public string HelpLink { get; set; }

        [Column(DbType = "NVarChar(1000)")]
        public string SpecialInstructions { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsRequired { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsBranching { get; set; }

        /// <summary>
        /// Decimal(18,4) keeps only four decimal places and leaves room for 14 digits in the whole
        /// part.
        /// </summary>
        [Column(DbType = "Decimal(18,4) NOT NULL")]
        public decimal MinValue { get; set; }

        [Column(DbType = "Decimal(18,4) NOT NULL")]
        public decimal MaxValue { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string ValueType { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string GovernedBy { get; set; }

        [Column(DbType = "NVarChar(1000)")]
        public string GoverningResponse { get; set; }

        /// <summary>
        /// Both Guid? columns allow null, unlike the required Guid ids above.
        /// </summary>
        [Column(DbType = "UniqueIdentifier")]
        public Guid? SecondarySurvey { get; set; }

        [Column(DbType = "UniqueIdentifier")]
        public Guid? ParentCriterionId { get; set; }

        /// <summary>
        /// This column is NOT NULL, and a value left at default(DateTime) lies below the SQL
        /// DateTime range, so the insert fails.
        /// </summary>
        [Column(DbType = "DateTime NOT NULL")]
        public DateTime ModifiedDate { get; set; }

        [Column(DbType = "NVarChar(256)")]
        public string ModifiedBy { get; set; }
    }
}

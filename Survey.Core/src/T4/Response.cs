/*
 * Maps one row of dbo.Response, an answer option tied to a criterion by CriterionId, through LINQ
 * to SQL attributes; it only carries data and has no logic. Its flag columns are all NOT NULL
 * bits, so each reads back as a plain bool.
 */
using System;
using System.Data.Linq.Mapping;

namespace Survey.Core.T4
{
    /// <summary>
    /// LINQ to SQL entity for an answer option of a criterion.
    /// </summary>
    [Table(Name = "dbo.Response")]
    public class Response
    {
        /// <summary>
        /// The database generates the key; AutoSync reads it back after the insert.
        /// </summary>
        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public Guid Id { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid CriterionId { get; set; }

        /// <summary>
        /// CanBeNull = false makes LINQ to SQL treat Code as required, matching the NOT NULL
        /// column, so a null Code fails on insert or update.
        /// </summary>
        [Column(DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Code { get; set; }

        [Column(DbType = "NVarChar(500)")]
        public string Description { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int Tuple { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int Points { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool DisablesCriterion { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsSecondaryResponse { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool RequiresElaboration { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool RequiresAdditionalResponse { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool RequiresAdditionalSurvey { get; set; }

        /// <summary>
        /// A DateTime left at its default is earlier than the SQL datetime type accepts, so an
        /// insert fails unless this is set.
        /// </summary>
        [Column(DbType = "DateTime NOT NULL")]
        public DateTime ModifiedDate { get; set; }

        [Column(DbType = "NVarChar(256)")]
        public string ModifiedBy { get; set; }
    }
}

/*
 * Maps one row of dbo.ParticipantResponse through LINQ to SQL attributes and has no behaviour of
 * its own. Each Column's DbType gives the SQL type. Value-typed columns declared without NOT NULL
 * use nullable CLR types (Guid?, decimal?, bool?, int?), so a database NULL can be read back and
 * written again.
 */
using System;
using System.Data.Linq.Mapping;

namespace Survey.Core.T4
{
    /// <summary>
    /// LINQ to SQL entity for one answer of a participant evaluation.
    /// </summary>
    [Table(Name = "dbo.ParticipantResponse")]
    public class ParticipantResponse
    {
        /// <summary>
        /// The database generates the key; AutoSync reads it back after the insert.
        /// </summary>
        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public Guid Id { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid ParticipantEvaluationId { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid CriterionId { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string CriterionCode { get; set; }

        /// <summary>
        /// Guid? because the column allows NULL, unlike the other key columns; a null goes to the
        /// database as NULL rather than as an all-zero Guid.
        /// </summary>
        [Column(DbType = "UniqueIdentifier")]
        public Guid? ResponseId { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid ResponseTypeId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int Points { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsAnswered { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsCriterionBranchHidden { get; set; }

        /// <summary>
        /// NVarChar(1000) holds at most 1000 characters, and the database refuses a longer string
        /// on save; the same limit applies to TextualResponse.
        /// </summary>
        [Column(DbType = "NVarChar(1000)")]
        public string Explanation { get; set; }

        [Column(DbType = "NVarChar(1000)")]
        public string TextualResponse { get; set; }

        /// <summary>
        /// Decimal(18,4) keeps four places after the point and at most 14 before it.
        /// </summary>
        [Column(DbType = "Decimal(18,4)")]
        public decimal? DecimalResponse { get; set; }

        [Column(DbType = "Bit")]
        public bool? BooleanResponse { get; set; }

        [Column(DbType = "Int")]
        public int? IntegerResponse { get; set; }

        [Column(DbType = "NVarChar(256)")]
        public string ModifiedBy { get; set; }
    }
}

/*
 * Maps one row of dbo.ParticipantEvaluation, one case, for LINQ to SQL. On save,
 * ParticipantEvaluationRepository copies every column but Id from its model; on read, it joins
 * EvaluationId and JurisdictionId to their tables.
 */
using System;
using System.Data.Linq.Mapping;

namespace Survey.Core.T4
{
    /// <summary>
    /// LINQ to SQL entity for a participant evaluation (a case).
    /// </summary>
    [Table(Name = "dbo.ParticipantEvaluation")]
    public class ParticipantEvaluation
    {
        /// <summary>
        /// The database generates the key; AutoSync reads it back after the insert.
        /// </summary>
        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public Guid Id { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid EvaluationId { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid JurisdictionId { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid EvaluatorId { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid ParticipantId { get; set; }

        [Column(DbType = "NVarChar(256)")]
        public string ParticipantName { get; set; }

        [Column(DbType = "NVarChar(256)")]
        public string SupervisorName { get; set; }

        /// <summary>
        /// The case number is stored as an Int, and ParticipantEvaluationRepository.GetByKey
        /// matches it by its text.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int CaseId { get; set; }

        /// <summary>
        /// The two DateTime? columns may stay null, while the review period dates are required.
        /// </summary>
        [Column(DbType = "DateTime")]
        public DateTime? CaseOpeningDate { get; set; }

        /// <summary>
        /// A required DateTime left at its default lies below the SQL DateTime range, so the insert
        /// fails.
        /// </summary>
        [Column(DbType = "DateTime NOT NULL")]
        public DateTime ReviewPeriodStart { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public DateTime ReviewPeriodEnd { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? FinalSubmissionDate { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsSample { get; set; }

        /// <summary>
        /// Stored exactly as the model holds it; nothing here counts answers.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int CompletedResponses { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsCompleted { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public DateTime ModifiedDate { get; set; }

        [Column(DbType = "NVarChar(256)")]
        public string ModifiedBy { get; set; }
    }
}

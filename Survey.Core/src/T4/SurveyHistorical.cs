using System;
using System.Data.Linq.Mapping;

namespace Survey.Core.T4
{
    /// <summary>
    /// LINQ to SQL entity for an archived answer of a submitted case.
    /// </summary>
    [Table(Name = "dbo.SurveyHistorical")]
    public class SurveyHistorical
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

        [Column(DbType = "NVarChar(1000)")]
        public string CriterionDescription { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int Ordinal { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid ResponseId { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string ResponseCode { get; set; }
    }
}

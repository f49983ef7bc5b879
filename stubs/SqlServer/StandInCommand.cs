// Stand-in for SqlCommand (SQL Server can't be had here): runs LINQ to SQL's T-SQL on SQLite,
// rewriting only the forms that SQLite lacks.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Hands on to a Mono.Data.Sqlite command; the text is rewritten just before it runs.
    /// </summary>
    public sealed class StandInCommand : DbCommand
    {
        private readonly SqliteCommand _inner;
        private StandInConnection _connection;
        private StandInTransaction _transaction;

        public StandInCommand(SqliteCommand inner)
        {
            _inner = inner;
        }

        public override string CommandText { get; set; }

        public override int CommandTimeout
        {
            get { return _inner.CommandTimeout; }
            set { _inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return _inner.CommandType; }
            set { _inner.CommandType = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return _inner.UpdatedRowSource; }
            set { _inner.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set
            {
                _connection = (StandInConnection)value;
                _inner.Connection = _connection == null ? null : _connection.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection { get { return _inner.Parameters; } }

        protected override DbTransaction DbTransaction
        {
            get { return _transaction; }
            set
            {
                _transaction = (StandInTransaction)value;
                _inner.Transaction = _transaction == null ? null : _transaction.Inner;
            }
        }

        public override void Cancel()
        {
            _inner.Cancel();
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return _inner.CreateParameter();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Prepared().ExecuteReader(behavior);
        }

        public override int ExecuteNonQuery()
        {
            return Prepared().ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return Prepared().ExecuteScalar();
        }

        private SqliteCommand Prepared()
        {
            _inner.CommandText = Rewrite(CommandText);
            return _inner;
        }

        /// <summary>
        /// Turns the T-SQL forms that SQLite lacks into SQLite's own.
        /// </summary>
        private static string Rewrite(string sql)
        {
            sql = sql.Replace("[dbo].", "");
            // The generated-key insert reads the key back through a table variable.
            var output = Regex.Match(sql,
                @"^\s*DECLARE @output TABLE\(.*?\)\s*(INSERT INTO .*?)\s*OUTPUT (.*?) INTO @output\s*(.*?)\s*SELECT .*? FROM @output\s*$",
                RegexOptions.Singleline);
            if (output.Success)
                sql = output.Groups[1].Value + " " + output.Groups[3].Value + " RETURNING " + output.Groups[2].Value.Replace("INSERTED.", "");
            // The identity insert reads the key back in a second statement.
            sql = Regex.Replace(sql, @"\s*SELECT CONVERT\(\w+,\s*SCOPE_IDENTITY\(\)\)", ";\nSELECT last_insert_rowid()");
            // A number's text form, as int.ToString() is translated.
            sql = Regex.Replace(sql, @"CONVERT\(N?VarChar(?:\(\w+\))?,\s*([^()]+)\)", "CAST($1 AS TEXT)", RegexOptions.IgnoreCase);
            var top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s*\(?\s*([^\s\)]+)\s*\)?", RegexOptions.IgnoreCase);
            if (top.Success)
                sql = "SELECT" + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            return sql;
        }
    }
}

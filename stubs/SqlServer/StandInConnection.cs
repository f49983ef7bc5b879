// Stand-in for SqlConnection (SQL Server can't be had here): a connection to a SQLite file,
// given a SQLite connection string such as "Data Source=App_Data/Dormerix.db".
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Hands every call on to a Mono.Data.Sqlite connection; its commands rewrite T-SQL for SQLite.
    /// </summary>
    public sealed class StandInConnection : DbConnection
    {
        private readonly SqliteConnection _inner = new SqliteConnection();

        public override string ConnectionString
        {
            get { return _inner.ConnectionString; }
            set { _inner.ConnectionString = value; }
        }

        public override string Database { get { return _inner.Database; } }

        public override string DataSource { get { return _inner.DataSource; } }

        public override string ServerVersion { get { return _inner.ServerVersion; } }

        public override ConnectionState State { get { return _inner.State; } }

        public override void ChangeDatabase(string databaseName)
        {
            _inner.ChangeDatabase(databaseName);
        }

        public override void Open()
        {
            _inner.Open();
        }

        public override void Close()
        {
            _inner.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new StandInTransaction(this, _inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new StandInCommand(_inner.CreateCommand()) { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _inner.Dispose();
            base.Dispose(disposing);
        }

        internal SqliteConnection Inner { get { return _inner; } }
    }
}

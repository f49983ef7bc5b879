// Stand-in for SqlTransaction (SQL Server can't be had here): a SQLite transaction that names the
// stand-in connection as its own, as LINQ to SQL checks.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Hands every call on to a Mono.Data.Sqlite transaction.
    /// </summary>
    public sealed class StandInTransaction : DbTransaction
    {
        private readonly StandInConnection _connection;

        public StandInTransaction(StandInConnection connection, SqliteTransaction inner)
        {
            _connection = connection;
            Inner = inner;
        }

        internal SqliteTransaction Inner { get; private set; }

        protected override DbConnection DbConnection { get { return _connection; } }

        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }

        public override void Commit()
        {
            Inner.Commit();
        }

        public override void Rollback()
        {
            Inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}

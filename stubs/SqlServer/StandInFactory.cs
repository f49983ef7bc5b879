// Stand-in for SQL Server's ADO.NET provider (SQL Server can't be had here): the factory that
// DbProviderFactories hands out for providerName "SqlServerStandIn". Connections go to SQLite.
using System.Data.Common;

namespace SqlServerStandIn
{
    /// <summary>
    /// Creates the stand-in's connections, commands and parameters.
    /// </summary>
    public sealed class StandInFactory : DbProviderFactory
    {
        /// <summary>
        /// DbProviderFactories reads this field to get the factory.
        /// </summary>
        public static readonly StandInFactory Instance = new StandInFactory();

        public override DbConnection CreateConnection()
        {
            return new StandInConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new StandInCommand(new Mono.Data.Sqlite.SqliteCommand());
        }

        public override DbParameter CreateParameter()
        {
            return new Mono.Data.Sqlite.SqliteParameter();
        }
    }
}

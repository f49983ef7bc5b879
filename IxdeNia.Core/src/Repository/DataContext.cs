/*
 * LINQ to SQL context for the ISS_Core database. Its constructors supply a connection or a
 * connection string. All except those taking a MappingSource share one attribute-based mapping
 * source. Classrooms exposes the dbo.Classroom table as the queryable Table that
 * ClassroomRepository reads.
 */
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace IxdeNia.Core.Repository
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ISS_Core")]
	public class DataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// Shared so the metadata read from the Table and Column attributes is built once rather
        /// than for each context.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the "ISS_CoreConnectionString" entry from config. If the entry is absent, the
        /// indexer returns null and this constructor throws. Its providerName picks the ADO.NET
        /// provider (DbProviderFactories) that makes the connection.
        /// </summary>
        public DataContext()
            : base(CreateConnection(ConfigurationManager.ConnectionStrings["ISS_CoreConnectionString"]), mappingSource)
        {
        }

        private static IDbConnection CreateConnection(ConnectionStringSettings settings)
        {
            // GetFactory throws when the provider name is not registered; the connection is
            // returned unopened, and the DataContext opens it when it needs it.
            var connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            connection.ConnectionString = settings.ConnectionString;
            return connection;
        }

        public DataContext(string connection) :
            base(connection, mappingSource)
        {
        }

        public DataContext(IDbConnection connection) :
            base(connection, mappingSource)
        {
        }

        public DataContext(string connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        public DataContext(IDbConnection connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        public Table<Classroom> Classrooms
        {
            get
            {
                // Returns the table bound to this context, so entities loaded from it are tracked
                // by this context only.
                return GetTable<Classroom>();
            }
        }
    }
}

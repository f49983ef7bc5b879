using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace Dormerix.Core.Repository
{
    #region Contexts
    /// <summary>
    /// Database Context
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "Dormerix")]
    public class SqlDataContext : global::System.Data.Linq.DataContext
    {
        /// <summary>
        /// One static attribute mapping source is shared by every instance that does not pass its
        /// own, so the mapping is read from the ScheduleE attributes once rather than per context.
        /// </summary>
        static global::System.Data.Linq.Mapping.MappingSource mappingSource 
            = new global::System.Data.Linq.Mapping.AttributeMappingSource();

        #region Constructors
        /// <summary>
        /// default constructor which uses connectionstring named: "DormerixConnectionString"
        /// <para>your config file should contain a connectionstring named "DormerixConnectionString"</para>
        /// <para>you may configure this connectionstring to point to any database you wish</para>
        /// <para>its providerName picks the ADO.NET provider (DbProviderFactories) that makes the connection</para>
        /// </summary>
        public SqlDataContext() :
                base(CreateConnection(ConfigurationManager.ConnectionStrings["DormerixConnectionString"]), mappingSource)
        {
        }

        private static IDbConnection CreateConnection(ConnectionStringSettings settings)
        {
            var connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            connection.ConnectionString = settings.ConnectionString;
            return connection;
        }

        /// <summary>
        /// allows the user to specify the database connection string
        /// </summary>
        /// <param name="connection"></param>
        public SqlDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// allows the user to specify the database connection
        /// </summary>
        /// <param name="connection">a connection that is <b>NOT</b> opened</param>
        public SqlDataContext(IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// allows the user to specify the database connection string and a mapping source
        /// </summary>
        /// <param name="connection">the connection string</param>
        /// <param name="mappingSource">the mapping source</param>
        public SqlDataContext(string connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        /// <summary>
        /// allows the user to specify a mapping source to work with database structures known at runtime
        /// </summary>
        /// <param name="connection">a connection that is <b>NOT</b> opened</param>
        /// <param name="mappingSource">the desired mapping source</param>
        public SqlDataContext(IDbConnection connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        #endregion
        #region Table<T> methods
        /// <summary>
        /// GetTable returns the same Table&lt;ScheduleE&gt; for this context on each read. Inserts
        /// and deletes queued through it are sent only by this context's SubmitChanges, so entities
        /// from another context must not be queued here.
        /// </summary>
        public global::System.Data.Linq.Table<ScheduleE> ScheduleEs
        {
            get
            {
                return this.GetTable<ScheduleE>();
            }
        }

   
    #endregion
    }
     #endregion

}

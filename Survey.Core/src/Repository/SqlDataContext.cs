using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Survey.Core.T4;

namespace Survey.Core.Repository
{
    /// <summary>
    /// Database Context of the Survey database: the T4 context with the tables of the entities in
    /// Survey.Core.T4.
    /// </summary>
    [Database(Name = "Survey")]
    public class SqlDataContext : DataClasses1DataContext
    {
        /// <summary>
        /// One static attribute mapping source is shared by every instance that does not pass its
        /// own, so the mapping is read from the entity attributes once rather than per context.
        /// </summary>
        static MappingSource mappingSource = new AttributeMappingSource();

        #region Constructors
        /// <summary>
        /// default constructor which uses connectionstring named: "SurveyConnectionString"
        /// <para>its providerName picks the ADO.NET provider (DbProviderFactories) that makes the connection</para>
        /// </summary>
        public SqlDataContext() :
                base(CreateConnection(ConfigurationManager.ConnectionStrings["SurveyConnectionString"]), mappingSource)
        {
        }

        private static IDbConnection CreateConnection(ConnectionStringSettings settings)
        {
            var connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            connection.ConnectionString = settings.ConnectionString;
            return connection;
        }

        /// <param name="connection">a connection that is <b>NOT</b> opened</param>
        public SqlDataContext(IDbConnection connection) :
                base(connection, mappingSource)
        {
        }
        #endregion

        #region Table<T> properties
        public Table<Criterion> Criteria { get { return GetTable<Criterion>(); } }

        public Table<CriterionType> CriterionTypes { get { return GetTable<CriterionType>(); } }

        public Table<Evaluation> Evaluations { get { return GetTable<Evaluation>(); } }

        public Table<EvaluationType> EvaluationTypes { get { return GetTable<EvaluationType>(); } }

        public Table<Jurisdiction> Jurisdictions { get { return GetTable<Jurisdiction>(); } }

        public Table<ParticipantEvaluation> ParticipantEvaluations { get { return GetTable<ParticipantEvaluation>(); } }

        public Table<ParticipantResponse> ParticipantResponses { get { return GetTable<ParticipantResponse>(); } }

        public Table<Response> Responses { get { return GetTable<Response>(); } }

        public Table<ResponseType> ResponseTypes { get { return GetTable<ResponseType>(); } }

        public Table<SurveyHistorical> SurveyHistoricals { get { return GetTable<SurveyHistorical>(); } }

        public Table<UserJurisdiction> UserJurisdictions { get { return GetTable<UserJurisdiction>(); } }

        public Table<aspnet_Application> aspnet_Applications { get { return GetTable<aspnet_Application>(); } }

        public Table<aspnet_User> aspnet_Users { get { return GetTable<aspnet_User>(); } }
        #endregion
    }
}

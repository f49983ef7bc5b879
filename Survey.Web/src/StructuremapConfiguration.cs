/*
 * Sets up the StructureMap container that supplies the web application's repositories, services,
 * mappers and authentication wrapper. Register calls ObjectFactory.Initialize with a list of
 * interface-to-class bindings, so a later request for any listed interface returns the named
 * concrete type, with its constructor dependencies resolved from the same bindings. The data
 * context is built by an explicit factory lambda instead of by concrete-type selection. Register
 * has to run before any code resolves these types from ObjectFactory.
 */
using Survey.Core.Domain;
using Survey.Core.Repository;
using Survey.Core.Services;
using Survey.Core.Services.Impl;
using Survey.Service;
using Survey.Web.Controllers;
using Survey.Web.Helpers;
using Survey.Web.Helpers.Mappers;
using StructureMap;

namespace Survey.Web
{
    public class StructuremapConfiguration
    {

        /// <summary>
        /// Static and stateless; call it during application start-up, because each call rebuilds
        /// the container from scratch.
        /// </summary>
        public static void Register()
        {
            // Initialize replaces any earlier container configuration rather than adding to it, so
            // every binding the site needs must be listed inside this one lambda.
            ObjectFactory.Initialize(x =>
            {
                // Each line binds one interface to one concrete class; an interface missing from
                // this list has no default and cannot be resolved by interface alone.
                x.ForRequestedType<ICriterionRepository>().TheDefaultIsConcreteType<CriterionRepository>();
                x.ForRequestedType<ICriterionTypeRepository>().TheDefaultIsConcreteType<CriterionTypeRepository>();
                x.ForRequestedType<IEvaluationRepository>().TheDefaultIsConcreteType<EvaluationRepository>();
                x.ForRequestedType<IEvaluationTypeRepository>().TheDefaultIsConcreteType<EvaluationTypeRepository>();
                x.ForRequestedType<IJurisdictionRepository>().TheDefaultIsConcreteType<JurisdictionRepository>();
                x.ForRequestedType<IParticipantEvaluationRepository>().TheDefaultIsConcreteType<ParticipantEvaluationRepository>();
                x.ForRequestedType<IParticipantResponseRepository>().TheDefaultIsConcreteType<ParticipantResponseRepository>();
                x.ForRequestedType<IResponseRepository>().TheDefaultIsConcreteType<ResponseRepository>();
                x.ForRequestedType<IResponseTypeRepository>().TheDefaultIsConcreteType<ResponseTypeRepository>();
                x.ForRequestedType<ISecurityContext>().TheDefaultIsConcreteType<SecurityContext>();
                x.ForRequestedType<ISurveyHistoricalRepository>().TheDefaultIsConcreteType<SurveyHistoricalRepository>();
                x.ForRequestedType<IUserGroupRepository>().TheDefaultIsConcreteType<UserGroupRepository>();
                x.ForRequestedType<IUserRepository>().TheDefaultIsConcreteType<UserRepository>();
                x.ForRequestedType<IUserJurisdictionRepository>().TheDefaultIsConcreteType<UserJurisdictionRepository>();
                x.ForRequestedType<IUserSession>().TheDefaultIsConcreteType<UserSession>();
                // The lambda runs whenever the container needs a new SqlDataContext and calls its
                // parameterless constructor, instead of letting StructureMap choose a constructor
                // and fill its arguments.
                x.ForRequestedType<SqlDataContext>().TheDefault.Is.ConstructedBy(() => new SqlDataContext());


                // Controllers
                x.ForRequestedType<IFormsAuthentication>().TheDefaultIsConcreteType<FormsAuthenticationWrapper>();

                // Services
                x.ForRequestedType<ICriterionService>().TheDefaultIsConcreteType<CriterionService>();
                x.ForRequestedType<ICriterionTypeService>().TheDefaultIsConcreteType<CriterionTypeService>();
                x.ForRequestedType<IEvaluationService>().TheDefaultIsConcreteType<EvaluationService>();
                x.ForRequestedType<IEvaluationTypeService>().TheDefaultIsConcreteType<EvaluationTypeService>();
                x.ForRequestedType<IJurisdictionService>().TheDefaultIsConcreteType<JurisdictionService>();
                x.ForRequestedType<IParticipantEvaluationService>().TheDefaultIsConcreteType<ParticipantEvaluationService>();
                x.ForRequestedType<IParticipantResponseService>().TheDefaultIsConcreteType<ParticipantResponseService>();
                x.ForRequestedType<IResponseService>().TheDefaultIsConcreteType<ResponseService>();
                x.ForRequestedType<IResponseTypeService>().TheDefaultIsConcreteType<ResponseTypeService>();
                x.ForRequestedType<ISurveyHistoricalService>().TheDefaultIsConcreteType<SurveyHistoricalService>();
                x.ForRequestedType<IUserService>().TheDefaultIsConcreteType<UserService>();

                // Mappers
                x.ForRequestedType<ICriterionMapper>().TheDefaultIsConcreteType<CriterionMapper>();
                // CriterionAuthorMapper's constructor needs ICriterionRepository,
                // ICriterionService and IResponseMapper, all bound in this lambda, so the
                // container can build it without further setup.
                x.ForRequestedType<ICriterionAuthorMapper>().TheDefaultIsConcreteType<CriterionAuthorMapper>();
                x.ForRequestedType<IEvaluationMapper>().TheDefaultIsConcreteType<EvaluationMapper>();
                x.ForRequestedType<IParticipantEvaluationMapper>().TheDefaultIsConcreteType<ParticipantEvaluationMapper>();
                x.ForRequestedType<IParticipantResponseMapper>().TheDefaultIsConcreteType<ParticipantResponseMapper>();
                x.ForRequestedType<IResponseMapper>().TheDefaultIsConcreteType<ResponseMapper>();
            });
        }
    }
}

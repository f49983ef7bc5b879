/*
 * Builds the StructureMap container in a single ObjectFactory.Initialize call, which
 * DependencyRegistrar runs once under its lock. Each requested interface or data context gets one
 * default. That default is either a concrete type, whose constructor dependencies come from these
 * same registrations, or a lambda that builds the instance. ControllerFactory,
 * DependencyRegistrar.Resolve and ProfileCommon.GetMyProfile all draw from ObjectFactory, so they
 * need this to have run.
 */
using Dormerix.Core;
using Dormerix.Core.Domain;
using Dormerix.Core.Repository;
using Dormerix.Core.Services;
using Dormerix.Core.Services.Impl;
using Dormerix.Service;
using Dormerix.Web.Controllers;
using Dormerix.Web.Helpers;
using Dormerix.Web.Helpers.Mappers;
using Dormerix.Web.Helpers.ViewPage;
using Dormerix.Web.Services;
using StructureMap;

namespace Dormerix.Web
{
    public class StructuremapConfiguration
    {
        /// <summary>
        /// This must run before any ObjectFactory.GetInstance call; EnsureDependenciesRegistered
        /// makes that happen at application start and again on the first Resolve if needed.
        /// </summary>
        public static void Register()
        {
            // Each interface gets one default concrete type. Constructor dependencies are filled
            // from these same registrations; controllers are concrete and need none.
            ObjectFactory.Initialize(x =>
            {
                x.ForRequestedType<IScheduleERepository>().TheDefaultIsConcreteType<ScheduleERepository>();
                x.ForRequestedType<IWorksheetRepository>().TheDefaultIsConcreteType<WorksheetRepository>();
                x.ForRequestedType<ISecurityContext>().TheDefaultIsConcreteType<SecurityContext>();
                x.ForRequestedType<IUserSession>().TheDefaultIsConcreteType<UserSession>();
                x.ForRequestedType<IUserRepository>().TheDefaultIsConcreteType<UserRepository>();
                // With ConstructedBy, the container calls this lambda to build a SqlDataContext
                // instead of choosing a constructor itself.
                x.ForRequestedType<SqlDataContext>().TheDefault.Is.ConstructedBy(() => new SqlDataContext());
                x.ForRequestedType<ISecurityRepository>().TheDefaultIsConcreteType<SecurityRepository>();
                // SecurityDataContext is built the same way, through its own lambda.
                x.ForRequestedType<SecurityDataContext>().TheDefault.Is.ConstructedBy(() => new SecurityDataContext());

                // Controllers and views
                x.ForRequestedType<IFormsAuthentication>().TheDefaultIsConcreteType<FormsAuthenticationWrapper>();
                x.ForRequestedType<IUrlService>().TheDefaultIsConcreteType<UrlService>();
                x.ForRequestedType<IInputBuilderFactory>().TheDefaultIsConcreteType<InputBuilderFactory>();
                x.ForRequestedType<IDisplayErrorMessages>().TheDefaultIsConcreteType<DisplayErrorMessages>();

                // Services
                x.ForRequestedType<IScheduleEService>().TheDefaultIsConcreteType<ScheduleEService>();
                x.ForRequestedType<ISecurityService>().TheDefaultIsConcreteType<SecurityService>();

                // Mappers
                x.ForRequestedType<IScheduleEMapper>().TheDefaultIsConcreteType<ScheduleEMapper>();
                x.ForRequestedType<IWorkSheetMapper>().TheDefaultIsConcreteType<WorkSheetMapper>();
                x.ForRequestedType<IChildMapper>().TheDefaultIsConcreteType<ChildMapper>();
                x.ForRequestedType<IParentMapper>().TheDefaultIsConcreteType<ParentMapper>();
                x.ForRequestedType<IPersonMapper>().TheDefaultIsConcreteType<PersonMapper>();
                // An interface registered twice here would have its later registration replace the
                // earlier default, so each interface appears once.
                x.ForRequestedType<IFamilyMapper>().TheDefaultIsConcreteType<FamilyMapper>();
                // Children are not stored yet (ChildMapper builds each Child from its form), so
                // ChildMapper gets no repository.
                x.ForRequestedType<IChildRepository>().TheDefault.Is.ConstructedBy(() => null);
            });
        }
    }
}

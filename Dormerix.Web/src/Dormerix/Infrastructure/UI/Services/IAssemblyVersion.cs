/*
 * Contract for a service that returns an assembly version as a string.
 */
namespace Dormerix.Infrastructure.UI.Services
{
    public interface IAssemblyVersion
    {
        string GetAssemblyVersion();
    }
}

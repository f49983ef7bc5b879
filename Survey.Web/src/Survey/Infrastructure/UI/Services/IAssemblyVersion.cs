/*
 * Returns the assembly's version as a string.
 */
namespace Survey.Infrastructure.UI.Services
{
    public interface IAssemblyVersion
    {
        string GetAssemblyVersion();
    }
}

/*
 * Contract that exposes the referring URL of the current request.
 */
namespace Dormerix.Web.Services
{
    public interface IUrlService
    {
        string UrlReferrer { get; }
    }
}

/*
 * Exposes the referring URL of the current request as a string.
 */
namespace Survey.Web.Services
{
    public interface IUrlService
    {
        string UrlReferrer { get; }
    }
}

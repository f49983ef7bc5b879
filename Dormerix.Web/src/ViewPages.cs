/*
 * Holds the name constant for the not-authorized view.
 */
namespace Dormerix.Web
{
    public class ViewPages
    {
        public const string NotAuthorized = "NotAuthorized";
    }
}

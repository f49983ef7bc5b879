/*
 * Holds view names as string constants, here the not-authorized view.
 */
namespace Survey.Web
{
    public class ViewPages
    {
        public const string NotAuthorized = "NotAuthorized";
    }
}

/*
 * Constant view names, kept in one place so that every caller uses the same spelling.
 */
namespace Dormerix.Infrastructure.UI.Services.Impl
{
    public static class ViewNames
    {
        public const string Edit = "edit";
        public const string Response404 = "404";
        public const string Empty = "empty";
        public const string Default = "";
    }
}

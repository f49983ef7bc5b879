/*
 * String constants naming shared views, for use in place of literal view names.
 */
namespace Survey.Infrastructure.UI.Services.Impl
{
    public static class ViewNames
    {
        public const string Edit = "edit";
        public const string Response404 = "404";
        public const string Empty = "empty";
        /// <summary>
        /// Empty string, for places where no view name is given.
        /// </summary>
        public const string Default = "";
    }
}

/// <summary>
/// Every generated link in Links.Content passes through here, so a change to path handling changes
/// all of them at once.
/// </summary>
internal static class T4MVCHelpers {
    
    public static string ProcessVirtualPath(string virtualPath) {
        
        // Converts the app-relative path (e.g. ~/Content/img.png) to an absolute one (e.g. /appname/Content/img.png).
        return System.Web.VirtualPathUtility.ToAbsolute(virtualPath);
    }
}

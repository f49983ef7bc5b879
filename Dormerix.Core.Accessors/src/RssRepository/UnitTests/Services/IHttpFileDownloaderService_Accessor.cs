/*
 * Shadow of a downloader service with one member, GetStringFromUrl, which takes a URL string and
 * returns a string.
 */
#pragma warning disable 1591

namespace RssRepository.UnitTests.Services {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    [ShadowingAttribute("RssRepository.UnitTests.Services.IHttpFileDownloaderService")]
    public interface IHttpFileDownloaderService_Accessor {
        [ShadowingAttribute("GetStringFromUrl@1")]
        string GetStringFromUrl(string url);
    }
}

#pragma warning restore 1591

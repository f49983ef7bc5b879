using System;
using System.Web;

namespace Dormerix.Web.Helpers
{
    // added to track views and tabs on a given form
    public class Tab
    {
        /// <summary>
        /// Plain data holder with no logic, so an unset Index is 0 and unset strings are null.
        /// </summary>
        public string Key { get; set; }
        public string Label { get; set; }
        public string Title { get; set; }
        public int Index { get; set; }
        public string Class { get; set; }
        public bool ForceCompletionBeforeContinuation { get; set; }
        public bool SkipLoadofSubsequentTabs { get; set; }
        public bool IsCompleted { get; set; }
    }
}

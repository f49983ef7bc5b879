/*
 * Plain data holder for one tab: four strings, an integer position and three flags, all publicly
 * settable, with no logic.
 */
using System.ComponentModel.DataAnnotations;

namespace Survey.Web.Helpers
{
    public class Tab
    {
        public string Key { get; set; }
        public string Label { get; set; }
        public string Title { get; set; }
        public int Index { get; set; }
        public string Class { get; set; }

        /// <summary>
        /// These flags are only stored here; this class neither reads nor enforces them.
        /// </summary>
        public bool ForceCompletionBeforeContinuation { get; set; }
        public bool SkipLoadofSubsequentTabs { get; set; }
        public bool IsCompleted { get; set; }
    }
}

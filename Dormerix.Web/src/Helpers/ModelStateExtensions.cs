/*
 * Extension methods on MVC's ModelStateDictionary: validity checks phrased as negations, one of
 * them limited to keys with a given prefix, and bulk copying of key-to-message dictionaries into
 * model state as errors.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace Dormerix.Web.Helpers
{
    public static class ModelStateExtensions
    {
        public static bool IsInvalid(this ModelStateDictionary state)
        {
            return !state.IsValid;
        }

        public static bool IsInvalid(this ModelStateDictionary state, string prefix)
        {
            if (state.IsValid)
                return false;
            // The prefix test is a plain StartsWith on the key, so it is not limited to dotted
            // segments. For example, if the only errors are under "ParentIncome", then
            // IsInvalid(state, "Parent") is true.
            return state.Count(kvp => kvp.Key.StartsWith(prefix) && kvp.Value.Errors.Count > 0) > 0;
        }

        public static void AddModelErrors(this ModelStateDictionary state, IDictionary<string, string> bag)
        {
            foreach (var key in bag.Keys)
            {
                state.AddModelError(key, bag[key]);
            }
        }

        public static void AddModelErrors(this ModelStateDictionary state, IDictionary<string, string[]> bag)
        {
            foreach (var key in bag.Keys)
            {
                // Each message in the array becomes its own error under the same key, so one key
                // can collect several errors.
                foreach (var errorMessage in bag[key])
                {
                    state.AddModelError(key, errorMessage);
                }
            }
        }
    }
}

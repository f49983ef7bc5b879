// Stand-in for Tarantino's Commons.Utility helpers (not served by NuGet): only what this solution calls.
using System.Collections.Generic;

namespace Tarantino.Core.Commons.Utility
{
    /// <summary>
    /// A list of values offered for an input; InputSpecification treats a value of this type as a choice list.
    /// </summary>
    public class PossibleValues : List<object>
    {
    }
}

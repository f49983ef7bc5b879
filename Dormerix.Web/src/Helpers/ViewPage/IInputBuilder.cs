/*
 * Contract for a builder that says whether it accepts a specification and renders that
 * specification as HTML.
 */
using System.Web.Mvc;

namespace Dormerix.Web.Helpers.ViewPage
{
    public interface IInputBuilder
    {
        string Build(IInputSpecification specification);
        bool IsSatisfiedBy(IInputSpecification specification);
    }
}

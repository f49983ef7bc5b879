/*
 * Contract for choosing the input builder that handles a given specification.
 */
namespace Dormerix.Web.Helpers.ViewPage
{
    public interface IInputBuilderFactory
    {
        IInputBuilder FindInputBuilderFor(IInputSpecification inputSpecification);
    }
}

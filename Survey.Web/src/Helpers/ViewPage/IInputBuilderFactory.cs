namespace Survey.Web.Helpers.ViewPage
{
    /// <summary>
    /// Factory for locating instances of IInputBuilder.
    /// </summary>
    public interface IInputBuilderFactory
    {
        /// <summary>
        /// Returns the input builder chosen for this specification.
        /// </summary>
        IInputBuilder FindInputBuilderFor(IInputSpecification inputSpecification);
    }
}

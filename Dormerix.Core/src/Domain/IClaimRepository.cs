namespace Dormerix.Core.Domain
{
    /// <summary>
    /// The claims of a family; FamilyMapper takes one but calls nothing on it.
    /// </summary>
    public interface IClaimRepository
    {
    }
}

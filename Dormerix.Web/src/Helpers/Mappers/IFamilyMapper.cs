/*
 * Contract for mapping a FamilyForm to a Family, producing a new family form, and supplying child
 * form rows.
 */
using Dormerix.Core.Domain;
using Dormerix.Core.Domain.Model;
using Dormerix.Web.Models.Forms;

namespace Dormerix.Web.Helpers.Mappers
{
    public interface IFamilyMapper : IMapper<Family, FamilyForm>
    {
        FamilyForm GetNewFamily();
        Family Map(FamilyForm form);
        ChildForm[] GetChildren();
    }
}

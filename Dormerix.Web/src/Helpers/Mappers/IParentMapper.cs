/*
 * Contract for mapping both ways between a Parent model and its ParentForm.
 */
using Dormerix.Core.Domain;
using Dormerix.Core.Domain.Model;
using Dormerix.Web.Models.Forms;

namespace Dormerix.Web.Helpers.Mappers
{
    public interface IParentMapper : IMapper<Parent, ParentForm>
    {
        ParentForm Map(Parent parent);
        Parent Map(ParentForm form);
    }
}

/*
 * Contract for mapping children between Child models and ChildForm rows, one at a time or as
 * arrays. Arrays of forms map back to a List.
 */
using System.Collections.Generic;
using Dormerix.Core.Domain;
using Dormerix.Core.Domain.Model;
using Dormerix.Web.Models.Forms;

namespace Dormerix.Web.Helpers.Mappers
{
    public interface IChildMapper : IMapper<Child, ChildForm>
    {
        ChildForm Map(Child child);
        ChildForm[] Map(Child[] children);
        Child Map(ChildForm form);
        List<Child> Map(ChildForm[] childForms);
    }
}

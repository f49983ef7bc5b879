/*
 * Contract for mapping both ways between Worksheet and WorksheetForm, creating a blank worksheet
 * form, and supplying child form rows.
 */
using Dormerix.Core.Domain;
using Dormerix.Core.Domain.Model;
using Dormerix.Web.Models.Forms;

namespace Dormerix.Web.Helpers.Mappers
{
    public interface IWorkSheetMapper : IMapper<Worksheet, WorksheetForm>
    {
        WorksheetForm GetNewWorkSheet();
        Worksheet Map(WorksheetForm form);
        WorksheetForm Map(Worksheet worksheet);
        ChildForm[] GetChildren();
    }
}

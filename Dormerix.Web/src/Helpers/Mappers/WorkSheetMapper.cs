using System;
using System.Linq;
using Dormerix.Core.Domain;
using Dormerix.Core.Domain.Model;
using Dormerix.Web.Models.Forms;

namespace Dormerix.Web.Helpers.Mappers
{
    /// <summary>
    /// Worksheet totals are copied from the form onto a new Worksheet, and child mapping is left to
    /// IChildMapper.
    /// </summary>
    public class WorkSheetMapper : AutoFormMapper<Worksheet, WorksheetForm>, IWorkSheetMapper
    {
        private readonly IChildMapper childMapper;
        private readonly IWorksheetRepository WorkSheetRep;

        public WorkSheetMapper(IWorksheetRepository repository, IChildMapper childMap)
            : base(repository)
        {
            WorkSheetRep = repository;
            childMapper = childMap;
        }

        /// <summary>
        /// A blank worksheet: empty plaintiff and defendant, and the blank children rows of
        /// GetChildren.
        /// </summary>
        public WorksheetForm GetNewWorkSheet()
        {
            return new WorksheetForm
                       {
                           Plaintiff = new PersonForm(),
                           Defendant = new PersonForm(),
                           Family = new FamilyForm {Children = GetChildren()}
                       };
        }

        protected override void MapToModel(WorksheetForm message, Worksheet model)
        {
            // Only these eight totals are copied. Any other Worksheet fields keep their defaults.
            model.TotalMonthlyResponsibility = message.TotalMonthlyResponsibility;
            model.IncomeAvailableNetChildSupportOrigAlter = message.IncomeAvailableNetChildSupportOrigAlter;
            model.GuidelineTotalChildSupportAmount = message.GuidelineTotalChildSupportAmount;
            model.GuidelineChildSupportAmount = message.GuidelineChildSupportAmount;
            model.GuidelineSupportAmount = message.GuidelineSupportAmount;
            model.TotalChildSupportObligation = message.TotalChildSupportObligation;
            model.NonCustodialParentChildSupportObligation = message.NonCustodialParentChildSupportObligation;
            model.CustodialParentChildSupportObligation = message.CustodialParentChildSupportObligation;
        }


        /// <summary>
        /// This always creates a new Worksheet; nothing is looked up by id.
        /// </summary>
        public override Worksheet Map(WorksheetForm form)
        {
            Worksheet worksheet = new Worksheet();
            MapToModel(form, worksheet);
            worksheet.Children = childMapper.Map(form.Family.Children);
            return worksheet;
        }

        /// <summary>
        /// The children come back as form rows, padded with blank ones as in GetChildren.
        /// </summary>
        public WorksheetForm Map(Worksheet worksheet)
        {
            WorksheetForm form = Map<Worksheet, WorksheetForm>(worksheet);
            form.Family = new FamilyForm {Children = childMapper.Map(worksheet.Children.ToArray())};
            return form;
        }

        /// <summary>
        /// An empty Child array is mapped, so the result is the blank rows that ChildMapper pads to the NumberOfChildren setting.
        /// </summary>
        public ChildForm[] GetChildren()
        {
            return childMapper.Map(new Child[]{});
        }
    }
}
